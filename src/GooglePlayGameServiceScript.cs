/*
 * Keeps a static handle to this component and a PlayerSave holding forty-six achievement flags,
 * Achievement_0 to Achievement_45. Awake sets Instance, so a newly built component replaces the
 * old handle. Each new component starts with its own PlayerSave, with every flag false.
 */
using UnityEngine;

/// <summary>
/// Holds the player's saved-state object. Nothing of Google Play itself is here.
/// </summary>
public class GooglePlayGameServiceScript : MonoBehaviour
{
    public static GooglePlayGameServiceScript Instance;

    /// <summary>
    /// Made together with the component and not loaded from anywhere in this file. The achievement
    /// tests expect flag n to be set once achievement n has been opened.
    /// </summary>
    public PlayerSave PSobject = new PlayerSave();

    void Awake()
    {
        Instance = this;
    }
}

/// <summary>
/// The player's saved state: one flag for each achievement reached.
/// </summary>
[System.Serializable]
public class PlayerSave
{
    /// <summary>
    /// The tests look these flags up by reflection as "Achievement_" plus the number, so renaming
    /// or renumbering a field breaks that lookup.
    /// </summary>
    public bool Achievement_0;
    public bool Achievement_1;
    public bool Achievement_2;
    public bool Achievement_3;
    public bool Achievement_4;
    public bool Achievement_5;
    public bool Achievement_6;
    public bool Achievement_7;
    public bool Achievement_8;
    public bool Achievement_9;
    public bool Achievement_10;

    public bool Achievement_11;
    public bool Achievement_12;
    public bool Achievement_13;
    public bool Achievement_14;
    public bool Achievement_15;
    public bool Achievement_16;
    public bool Achievement_17;
    public bool Achievement_18;
    public bool Achievement_19;
    public bool Achievement_20;

    public bool Achievement_21;
    public bool Achievement_22;
    public bool Achievement_23;
    public bool Achievement_24;
    public bool Achievement_25;
    public bool Achievement_26;
    public bool Achievement_27;
    public bool Achievement_28;
    public bool Achievement_29;
    public bool Achievement_30;

    public bool Achievement_31;
    public bool Achievement_32;
    public bool Achievement_33;
    public bool Achievement_34;
    public bool Achievement_35;
    public bool Achievement_36;
    public bool Achievement_37;
    public bool Achievement_38;
    public bool Achievement_39;
    public bool Achievement_40;

    public bool Achievement_41;
    public bool Achievement_42;
    public bool Achievement_43;
    public bool Achievement_44;
    public bool Achievement_45;
}

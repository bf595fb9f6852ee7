using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level's booster bar: one label for the amount of each booster.
/// </summary>
public class Booster : MonoBehaviour
{
    public static Booster instance;

    public Text singleAmount;
    public Text rowAmount;
    public Text columnAmount;
    public Text rainbowAmount;
    public Text ovenAmount;

    void Awake()
    {
        instance = this;
    }
}

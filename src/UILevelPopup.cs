using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A level's start popup with three start booster slots: five moves, rainbow and bomb breaker. Each
/// slot has a label for its count and an add button, and the popup keeps which slots are selected
/// for the level's start.
/// </summary>
public class UILevelPopup : MonoBehaviour
{
    public Text number1;
    public Text number2;
    public Text number3;

    public Button add1;
    public Button add2;
    public Button add3;

    public bool beginFiveMoves;
    public bool beginRainbow;
    public bool beginBombBreaker;

    public void BeginBoosterClick(int slot)
    {
        if (slot == 1)
        {
            beginFiveMoves = true;
        }
        else if (slot == 2)
        {
            beginRainbow = true;
        }
        else if (slot == 3)
        {
            beginBombBreaker = true;
        }
    }
}

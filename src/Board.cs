using UnityEngine;

/// <summary>
/// The board of the level in play; here only the moves left.
/// </summary>
public class Board : MonoBehaviour
{
    public static Board instance;

    public int moves;

    void Awake()
    {
        instance = this;
    }
}

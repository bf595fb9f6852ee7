using UnityEngine;

/// <summary>
/// The popup shown when a level runs out of moves.
/// </summary>
public class UILosePopup : MonoBehaviour
{
    public int extraMoves = 5;

    /// <summary>
    /// Grants the extra moves of a watched video to the level in play, then closes the popup.
    /// </summary>
    public void MovesOnVideoButton()
    {
        Board.instance.moves += extraMoves;
        Destroy(gameObject);
    }
}

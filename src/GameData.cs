/*
 * Wraps PlayerPrefs for nine integer counts: five boosters, coins and three start boosters. Each
 * Get reads, and each Save overwrites, the value stored under a key spelled like the count's name.
 * A key that was never saved reads as 0. A Save replaces the stored total, so adding a reward
 * means reading, adding and saving again.
 */
using UnityEngine;

/// <summary>
/// The player's saved data. Each count is saved in PlayerPrefs under its own name, and each field
/// holds the total that was last read or saved through this component.
/// </summary>
public class GameData : MonoBehaviour
{
    /// <summary>
    /// Awake sets this, so the most recently created GameData replaces any earlier one. The tests
    /// rely on this when they rebuild the scene.
    /// </summary>
    public static GameData instance;

    public int singleBreaker;
    public int rowBreaker;
    public int columnBreaker;
    public int rainbowBreaker;
    public int ovenBreaker;
    public int playerCoin;
    public int beginFiveMoves;
    public int beginRainbow;
    public int beginBombBreaker;

    void Awake()
    {
        instance = this;
    }

    public int GetSingleBreaker()
    {
        // The key must match the one in SaveSingleBreaker exactly. For example, saving 3 under
        // "singleBreaker" makes this return 3, and a misspelt key would read 0.
        return PlayerPrefs.GetInt("singleBreaker");
    }

    public void SaveSingleBreaker(int amount)
    {
        PlayerPrefs.SetInt("singleBreaker", amount);
    }

    public int GetRowBreaker()
    {
        return PlayerPrefs.GetInt("rowBreaker");
    }

    public void SaveRowBreaker(int amount)
    {
        PlayerPrefs.SetInt("rowBreaker", amount);
    }

    public int GetColumnBreaker()
    {
        return PlayerPrefs.GetInt("columnBreaker");
    }

    public void SaveColumnBreaker(int amount)
    {
        PlayerPrefs.SetInt("columnBreaker", amount);
    }

    public int GetRainbowBreaker()
    {
        return PlayerPrefs.GetInt("rainbowBreaker");
    }

    public void SaveRainbowBreaker(int amount)
    {
        PlayerPrefs.SetInt("rainbowBreaker", amount);
    }

    public int GetOvenBreaker()
    {
        return PlayerPrefs.GetInt("ovenBreaker");
    }

    public void SaveOvenBreaker(int amount)
    {
        PlayerPrefs.SetInt("ovenBreaker", amount);
    }

    public int GetPlayerCoin()
    {
        return PlayerPrefs.GetInt("playerCoin");
    }

    public void SavePlayerCoin(int amount)
    {
        PlayerPrefs.SetInt("playerCoin", amount);
    }

    public int GetBeginFiveMoves()
    {
        return PlayerPrefs.GetInt("beginFiveMoves");
    }

    public void SaveBeginFiveMoves(int amount)
    {
        PlayerPrefs.SetInt("beginFiveMoves", amount);
    }

    public int GetBeginRainbow()
    {
        return PlayerPrefs.GetInt("beginRainbow");
    }

    public void SaveBeginRainbow(int amount)
    {
        PlayerPrefs.SetInt("beginRainbow", amount);
    }

    public int GetBeginBombBreaker()
    {
        return PlayerPrefs.GetInt("beginBombBreaker");
    }

    public void SaveBeginBombBreaker(int amount)
    {
        PlayerPrefs.SetInt("beginBombBreaker", amount);
    }
}

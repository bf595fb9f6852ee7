// Replacement for the anti-cheat library's ObscuredPrefs (CodeStage.AntiCheat.ObscuredTypes): it
// saves bools through PlayerPrefs as 1 or 0 and obscures nothing.
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        public static bool GetBool(string key)
        {
            return PlayerPrefs.GetInt(key) == 1;
        }

        public static void SetBool(string key, bool value)
        {
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }
    }
}

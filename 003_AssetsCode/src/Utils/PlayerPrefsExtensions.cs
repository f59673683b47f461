using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Reads and writes a flag kept in PlayerPrefs under the string as key (1 for true, 0 for
    /// false).
    /// </summary>
    public static class PlayerPrefsExtensions
    {
        public static void SetBool(this string key, bool value)
        {
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }

        public static bool GetBool(this string key, bool defaultValue)
        {
            return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
        }
    }
}

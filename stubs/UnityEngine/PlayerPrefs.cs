// Stand-in for UnityEngine.PlayerPrefs: kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { lock (values) values[key] = value; }
        public static void SetString(string key, string value) { lock (values) values[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
        public static bool HasKey(string key) { lock (values) return values.ContainsKey(key); }
        /// <summary>
        /// Does nothing, unlike Unity, where Save writes the prefs to disk.
        /// </summary>
        public static void Save() { }

        private static T Get<T>(string key, T defaultValue)
        {
            lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }
    }
}

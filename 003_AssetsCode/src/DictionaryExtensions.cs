/*
 * Extension helpers for dictionaries: GetLog joins entries into a single log line, and the four
 * GetOrDefault overloads all call one core method that returns a fallback on a missing key and can
 * log an error.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class DictionaryExtensions {
    /// <summary>
    /// Each pair is written as key=value and the pairs are joined with semicolons in enumeration
    /// order, so {a:1, b:2} gives "a=1;b=2"; an empty dictionary gives an empty string.
    /// </summary>
    public static string GetLog(this IDictionary<string, string> dictionary) {
        return string.Join(";", dictionary
            .Select(x => x.Key + "=" + x.Value)
            .ToArray());
    }

    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue defaultValue,
        string error) {
        var result = defaultValue;
        if (!dict.TryGetValue(key, out result)) {
            // TryGetValue sets result to default(TValue) on a miss, so the caller's fallback has
            // to be assigned again here.
            result = defaultValue;
            // A null error means a miss is silent; the shorter overloads pass null for the error
            // or default(TValue) for the fallback.
            if (error != null) {
                Debug.LogError(error);
            }
        }

        return result;
    }

    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue defaultValue) {
        return GetOrDefault(dict, key, defaultValue, null);
    }

    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, string error) {
        return GetOrDefault(dict, key, default(TValue), error);
    }

    public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key) {
        return GetOrDefault(dict, key, default(TValue), null);
    }
}

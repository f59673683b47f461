/*
 * Parses the config text resource into one static dictionary on the first construction and serves
 * typed lookups with defaults from it; later instances reuse that dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code
{
    /// <summary>
    /// The build's settings: the text resource "config", one "key=value" a line; blank lines and
    /// lines starting with '#' are skipped. A missing resource or key reads as the default.
    /// </summary>
    public class ConfigFile
    {
        public const string RESOURCE_PATH = "config";

        private static Dictionary<string, string> values;

        public ConfigFile()
        {
            // values is static, so the resource is loaded once for all instances.
            if (values == null)
            {
                values = Parse(Resources.Load<TextAsset>(RESOURCE_PATH));
            }
        }

        public string GetString(string key, string defaultValue = "")
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public int GetInt(string key, int defaultValue)
        {
            int value;
            // Passing null as the default makes a missing key fail the parse, so "abc" and an
            // absent key both give defaultValue.
            return int.TryParse(GetString(key, null), out value) ? value : defaultValue;
        }

        public bool GetBool(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(GetString(key, null), out value) ? value : defaultValue;
        }

        private static Dictionary<string, string> Parse(TextAsset asset)
        {
            var result = new Dictionary<string, string>();
            if (asset == null)
            {
                return result;
            }
            // Trim also removes the '\r' that CRLF line ends leave behind.
            foreach (var rawLine in asset.text.Split('\n'))
            {
                var line = rawLine.Trim();
                int separator = line.IndexOf('=');
                // separator <= 0 skips lines without '=' and lines with an empty key such as "=x".
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal) || separator <= 0)
                {
                    continue;
                }
                // Only the first '=' splits, so "a = b=c" stores key "a" with value "b=c"; a
                // repeated key keeps its last value.
                result[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return result;
        }
    }
}

using System;
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    /// <summary>
    /// The texts of the current language, by lockit id. LockitManager hands them over with Setup
    /// once a language is loaded.
    /// </summary>
    public static class Lockit
    {
        private static readonly HashSet<string> RightToLeftLanguages = new HashSet<string> { "fa", "ar", "he", "ur" };

        private static Dictionary<string, string> texts = new Dictionary<string, string>();
        private static string language = "";

        public static bool IsRightToLeftLanguage
        {
            get { return RightToLeftLanguages.Contains(language); }
        }

        public static void Setup(string languageId, IEnumerable<global::Assets.Code.Model.Proto.Lockit> sentences)
        {
            language = (languageId ?? "").ToLowerInvariant();
            texts = new Dictionary<string, string>();
            foreach (var sentence in sentences)
            {
                texts[sentence.id] = sentence.value;
            }
        }

        public static bool HasLockit(string id)
        {
            return id != null && texts.ContainsKey(id);
        }

        /// <summary>
        /// The text of id with args put into its {0}, {1}... places. An id without a text gives
        /// the first arg as a fallback, or the id itself when there is no arg.
        /// </summary>
        public static string GetLockit(this string id, params object[] args)
        {
            string text;
            if (id == null || !texts.TryGetValue(id, out text))
            {
                return args.Length > 0 && args[0] != null ? args[0].ToString() : id;
            }

            if (args.Length == 0)
            {
                return text;
            }

            try
            {
                return string.Format(text, args);
            }
            catch (FormatException)
            {
                return text;
            }
        }

        /// <summary>
        /// Short texts of numbers shown beside icons.
        /// </summary>
        public static class Values
        {
            public static string GetMultiplyText(object value)
            {
                return "x" + value;
            }

            public static string GetAddText(object value)
            {
                return "+" + value;
            }

            public static string GetPercentText(object value)
            {
                return value + "%";
            }

            public static string GetAddPercentText(object value)
            {
                return "+" + value + "%";
            }

            public static string GetBiggerAmountText(object value)
            {
                return value + "+";
            }

            /// <summary>
            /// The number format that shows a modifier with about two significant digits:
            /// "0.##" below 1, "0.#" below 10, whole numbers above.
            /// </summary>
            public static string GetModifierFormat(float value)
            {
                float size = Math.Abs(value);
                return size < 1f ? "0.##" : size < 10f ? "0.#" : "0";
            }
        }
    }
}

using System.Collections.Generic;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Fills placeholders such as "{eg_points}" in a text. Each placeholder has a delegate that
    /// gives its value when a text is transformed, so the value is current then; placeholders
    /// without a delegate stay as they are.
    /// </summary>
    public class TextTransformer
    {
        public delegate string ReplaceDelegate();

        private readonly Dictionary<string, ReplaceDelegate> replacements = new Dictionary<string, ReplaceDelegate>();

        /// <summary>
        /// A placeholder added again takes the later delegate.
        /// </summary>
        public void Add(string placeholder, ReplaceDelegate replace)
        {
            replacements[placeholder] = replace;
        }

        public string Transform(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            foreach (var replacement in replacements)
            {
                // The delegate runs only for placeholders the text holds.
                if (text.Contains(replacement.Key))
                {
                    text = text.Replace(replacement.Key, replacement.Value());
                }
            }

            return text;
        }
    }
}

/*
 * Holds serialized default text options and a list of font definitions, and looks up a definition
 * by font type. The lookup dictionary is built from the fonts array on the first request only, so
 * later edits to the array are not seen, and duplicate font types make ToDictionary throw.
 */
namespace Dallato
{
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    /**
        * Default text options and font definitions per font type
        */
    public class DefaultTextContentOptions : MonoBehaviour
    {
        [SerializeField]
        TextContentOptions options;

        [SerializeField]
        FontDefinition[] fonts;

        Dictionary<FontType, FontDefinition> fontDoDefinition;

        public TextContentOptions Options
        {
            get
            {
                return options;
            }
        }

        /**
            * Get font definition, falls back to the default font type
            */
        public FontDefinition GetFontDefinition(FontType fontType, string errorMessage)
        {
            if (fontDoDefinition == null)
            {
                fontDoDefinition = fonts.ToDictionary(f => f.fontType, f => f);
            }

            FontDefinition definition;
            // An unknown type logs the caller's message and falls back to the definition for the
            // default options' font type, which must itself be in the array or the indexer throws.
            if (!fontDoDefinition.TryGetValue(fontType, out definition))
            {
                Debug.LogError(errorMessage);
                definition = fontDoDefinition[options.FontType];
            }

            return definition;
        }

        [System.Serializable]
        public class FontDefinition
        {
            public FontType fontType;
            public Font font;
            public int fontSize;
            public bool useShadowByDefault;
            public Color shadowColor = Color.black;
            public Vector2 shadowShift = new Vector2(0.5f, 0.5f);
            public float fontToCharacterSize = 6.0f;
        }
    }
}

/*
 * Converts between Unity colours and six-digit RRGGBB hex text, and copies a colour with a new
 * alpha.
 */
using UnityEngine;
using Dallato;
using System.Globalization;

namespace Assets.Code.Utils
{
    public static class ColorHelper
    {
        public static string ToHex(Color32 color)
        {
            // Each channel becomes an uppercase two-digit pair, and alpha is dropped. For example,
            // (255, 128, 0) gives "FF8000".
            return color.r.ToString("X2") + color.g.ToString("X2") + color.b.ToString("X2");
        }

        public static Color FromHex(string hex)
        {
            return FromHex(hex, Color.white);
        }

        public static Color FromHex(string hex, Color defaultColor)
        {
            // Null or whitespace-only text returns the default colour without parsing.
            if (hex == null || string.IsNullOrEmpty(hex.Trim()))
            {
                return defaultColor;
            }

            // Reads three pairs from index 0, in the layout ToHex produces. Characters after the
            // sixth are ignored, and shorter text makes Substring throw. Alpha is always 255.
            byte byteR = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
            byte byteG = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
            byte byteB = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);

            return new Color32(byteR, byteG, byteB, 255);
        }

        public static Color GetWithAlpha(this Color c, float a)
        {
            return new Color(c.r, c.g, c.b, a);
        }
    }
}

/*
 * Converts byte arrays to lowercase hex text, two characters per byte, and parses such text back
 * into bytes.
 */
using System;
using System.Text;

public class HexUtils
{
    public static string EncodeHex(byte[] ba)
    {
        StringBuilder hex = new StringBuilder(ba.Length * 2);
        foreach (byte b in ba)
            hex.AppendFormat("{0:x2}", b);

        return hex.ToString();
    }

    public static byte[] DecodeHex(string hex)
    {
        int NumberChars = hex.Length;
        // Reads the string in two-character pairs, so "0aff" gives {0x0a, 0xff}; with an odd
        // length the last Substring call throws.
        byte[] bytes = new byte[NumberChars / 2];
        for (int i = 0; i < NumberChars; i += 2)
            bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
        return bytes;
    }
}

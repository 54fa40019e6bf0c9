using System;
using System.Globalization;

namespace CANopenCommander
{
    /// <summary>
    /// Conversion of decimal or hexadecimal ("0x" prefixed) strings.
    /// </summary>
    public static class CustomConvert
    {
        /// <summary>
        /// Convert a decimal or "0x" prefixed hexadecimal string to int.
        /// </summary>
        public static int StrToInt(string str)
        {
            // A null str throws on StartsWith; values outside the int range throw
            // OverflowException from Convert.
            int value;
            if (str.StartsWith("0x"))
            {
                // Convert.ToInt32 with base 16 accepts the "0x" prefix itself, so the string is
                // passed without stripping it; for example "0x1F" gives 31.
                value = Convert.ToInt32(str, 16);
            }
            else
            {
                value = Convert.ToInt32(str, 10);
            }
            return value;
        }

        /// <summary>
        /// Try to convert a decimal or "0x" prefixed hexadecimal string to UInt32.
        /// </summary>
        public static bool TryParseStrToUint32(string s, out UInt32 result)
        {
            if (s.StartsWith("0x"))
            {
                // TryParse with HexNumber does not accept the "0x" prefix, so it is stripped
                // first; "0xFFFFFFFF" gives 4294967295.
                return UInt32.TryParse(s.Substring(2), NumberStyles.HexNumber, null, out result);
            }
            return UInt32.TryParse(s, out result);
        }

        /// <summary>
        /// Try to convert a decimal or "0x" prefixed hexadecimal string to byte.
        /// </summary>
        public static bool TryParseStrToByte(string s, out byte result)
        {
            if (s.StartsWith("0x"))
            {
                // "0xFF" gives 255, while "0x100" fails because it overflows a byte.
                return byte.TryParse(s.Substring(2), NumberStyles.HexNumber, null, out result);
            }
            return byte.TryParse(s, out result);
        }
    }
}

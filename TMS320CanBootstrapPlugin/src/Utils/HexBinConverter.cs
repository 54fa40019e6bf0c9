/*
 * Turns a list of ASCII hex characters into bytes, two valid digits per byte, skipping characters
 * that are not hex digits; bin is cleared first.
 */
using System;
using System.Collections.Generic;

namespace TMS320CanBootstrapPlugin.Utils
{
    internal static class HexBinConverter
    {
        public static void Convert(List<byte> hex, ref List<byte> bin)
        {
            bin.Clear();
            byte highNibble = 0;
            byte lowNibble = 0;

            int idx = 0;
            // Stopping at Count - 1 keeps the second read in range, so a lone last character is
            // never taken as a high nibble; for "4F\r\n" the result is the single byte 0x4F, and
            // the loop ends at idx 3.
            while (idx < (hex.Count - 1)) /* use "-1" to avoid exceptions at idx++ */
            {
                if (!asciiHexDigitToBinHexDigit(hex[idx++], ref highNibble))
                {
                    continue;
                }
                // A non-hex low digit drops the high nibble already read, and scanning resumes
                // after it.
                if (!asciiHexDigitToBinHexDigit(hex[idx++], ref lowNibble))
                {
                    continue;
                }

                byte value = (byte)(((highNibble << 4) & 0xf0) + (lowNibble & 0x0f));
                bin.Add(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Leaves output unchanged when returning false; 'c' and 'C' both give 12.
        /// </summary>
        private static Boolean asciiHexDigitToBinHexDigit(byte input, ref byte output)
        {
            /* input in range '0'-'9'? */
            if ((input >= '0') && (input <= '9'))
            {
                output = System.Convert.ToByte(input - '0');
            }
            /* input in range 'A'-'F'? */
            else if ((input >= 'A') && (input <= 'F'))
            {
                output = System.Convert.ToByte((input - 'A') + 10);
            }
            /* input in range 'a'-'f'? */
            else if ((input >= 'a') && (input <= 'f'))
            {
                output = System.Convert.ToByte((input - 'a') + 10);
            }
            else
            {
                /* input not in valid range */
                return false;
            }

            return true;
        }
    }
}

/*
 * Turns a list of ASCII hex characters into bytes, two characters per byte, writing into the list
 * the caller passes, which is emptied first.
 */
using System;
using System.Collections.Generic;

namespace FirmwareUpdatePlugin.Utils
{
    internal static class HexBinConverter
    {
        public static void Convert(List<byte> hex, ref List<byte> bin)
        {
            bin.Clear();

            byte firstByte = 0;
            byte secondByte = 0;

            int index = 0;
            // Stops before the last character, so an odd trailing character is dropped; the
            // second-digit read stays in range because index is at most Count - 2 when the body
            // starts.
            while(index < (hex.Count - 1) )
            {
                // A non-hex first character consumes only itself, so "x1A" still yields 0x1A; if
                // the second character is invalid, both are consumed and no byte is added.
                if (true == asciiHexDigitToBinHexDigit(hex[index++], ref firstByte))
                {
                    if (true == asciiHexDigitToBinHexDigit(hex[index++], ref secondByte))
                    {
                        // For example, '3' and 'F' give 3 and 15, so (0x30 & 0xF0) + 0x0F = 0x3F.
                        bin.Add(System.Convert.ToByte((((firstByte << 4) & 0xF0) + (secondByte & 0x0F))));
                    }
                }
            }
        }

        private static Boolean asciiHexDigitToBinHexDigit(Byte input, ref Byte output)
        {
            if ((input >= 0x30) && (input <= 0x39)) //input is ASCII 0-9
            {
        		output = System.Convert.ToByte((input - 0x30));
            }
        	else if ((input >= 0x41) && (input <= 0x46)) //if input is ASCII A-F
            {
                output = System.Convert.ToByte(((input - 0x41) + 0xA));
            }
        	else if ((input >= 0x61) && (input <= 0x66)) //if input is ASCII a-f
            {
		        output = System.Convert.ToByte(((input - 0x61) + 0xA));
            }
            else
            {
        		return false;
            }

            return true;
        }
    }
}

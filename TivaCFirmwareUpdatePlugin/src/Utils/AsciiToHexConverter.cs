/*
 * Parses fixed-width ASCII hexadecimal text into binary values, most significant digit first: two
 * characters into a byte, or four into a 16-bit value. Both public methods check each character
 * with a shared digit helper. They return false as soon as one check fails and write the ref
 * output only after every digit has parsed, so on failure the caller's variable keeps its old
 * value.
 */
using System;

namespace TivaCFirmwareUpdatePlugin.Utils
{
    public static class AsciiToHexConverter
    {
        public static bool Convert4AsciiBytesToUInt16(byte[] input, ref UInt16 output)
        {
            // Only the first four bytes are read and any extra bytes are ignored. For example
            // "1A2F" builds 0x1000, then 0x1A00, then 0x1A20, and finally 0x1A2F.
            if (input.Length < 4) return false;

            UInt16 tempOutput;
            byte hexDigit = 0;
            if (!asciiHexDigitToBinHexDigit(input[0], ref hexDigit)) return false;
            tempOutput = (UInt16)(hexDigit << 12);
            if (!asciiHexDigitToBinHexDigit(input[1], ref hexDigit)) return false;
            tempOutput = (UInt16)(tempOutput | (hexDigit << 8));
            if (!asciiHexDigitToBinHexDigit(input[2], ref hexDigit)) return false;
            tempOutput = (UInt16)(tempOutput | (hexDigit << 4));
            if (!asciiHexDigitToBinHexDigit(input[3], ref hexDigit)) return false;
            tempOutput = (UInt16)(tempOutput | hexDigit);

            output = tempOutput;
            return true;
        }

        public static bool Convert2AsciiBytesToByte(byte[] input, ref byte output)
        {
            // Only the first two bytes are read. For example "7f" gives 0x70 | 0xF = 0x7F.
            if (input.Length < 2) return false;

            byte tempOutput, hexDigit = 0;

            if (!asciiHexDigitToBinHexDigit(input[0], ref hexDigit)) return false;
            tempOutput = (byte)(hexDigit << 4);
            if (!asciiHexDigitToBinHexDigit(input[1], ref hexDigit)) return false;
            tempOutput = (byte)(tempOutput | hexDigit);

            output = tempOutput;
            return true;
        }

        private static bool asciiHexDigitToBinHexDigit(byte input, ref byte output)
        {
            // Accepts the ASCII codes for 0-9, A-F and a-f, so case does not matter: 'c' (99) maps
            // to 99 - 97 + 10 = 12. Any other byte returns false without touching output.
            if (input >= 48 && input <= 57)
            {
                output = Convert.ToByte(input - 48);
            }
            else if (input >= 65 && input <= 70)
            {
                output = Convert.ToByte((input - 65 + 10));
            }
            else if (input >= 97 && input <= 102)
            {
                output = Convert.ToByte((input - 97 + 10));

            }
            else
            {
                return false;
            }
            return true;
        }
    }

}

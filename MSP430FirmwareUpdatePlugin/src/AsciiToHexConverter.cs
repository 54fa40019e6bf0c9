using System; 

namespace MSP430FirmwareUpdatePlugin
{
    // This class provides some helper methods for conversion of ASCII data consisting of hex digits [0-9a-f] to binary values
    static class AsciiToHexConverter
    {

        /**
         * @return true if successful, false otherwise. If the input array does not contain enough data, false is returned. 
         **/
        public static bool Convert4AsciiBytesToUInt16(byte[] input, ref UInt16 output)
        {
            // Only the first four bytes are read; longer arrays are accepted and the rest is
            // ignored.
            if (input.Length < 4)
            {
                return false;
            }

            byte digit = 0x00; 
            UInt16 value; 

            // Digits are most significant first, so "1A2F" gives 0x1A2F; output is left unchanged
            // on any failure.
            if(!asciiHexDigitToBinHexDigit(input[0], ref digit))
            {
                return false; 
            }
            value = (UInt16)(digit << 12);
            
            if (!asciiHexDigitToBinHexDigit(input[1], ref digit))
            {
                return false;
            }
            value |= (UInt16)(digit << 8);
            
            if (!asciiHexDigitToBinHexDigit(input[2], ref digit))
            {
                return false;
            }
            value |= (UInt16)(digit << 4);
            
            if (!asciiHexDigitToBinHexDigit(input[3], ref digit))
            {
                return false;
            }
            value |= digit;

            output = value;

            return true; 
        
        }
        /**
        * @return true if successful, false otherwise. If the input array does not contain enough data, false is returned. 
        **/
        public static bool Convert2AsciiBytesToByte(byte[] input, ref byte output)
        {
            // Example: "7F" gives 0x7F; a non-hex character returns false and leaves output
            // unchanged.
            if (input.Length < 2)
            {
                return false;
            }

            byte digit = 0x00;
            byte value;

            if (!asciiHexDigitToBinHexDigit(input[0], ref digit))
            {
                return false;
            }
            value = (byte)(digit << 4);

            if (!asciiHexDigitToBinHexDigit(input[1], ref digit))
            {
                return false;
            }
            value |= digit;

            output = value;
        
            return true;
        }

        /// <summary>
        /// Accepts upper and lower case A-F; every other byte, including whitespace, is rejected.
        /// </summary>
        private static bool asciiHexDigitToBinHexDigit(byte input, ref byte output)
        {
            if ((input >= '0') && (input <= '9'))
            {
                output = System.Convert.ToByte(input - '0');
            }
            else if ((input >= 'A') && (input <= 'F'))
            {
                output = System.Convert.ToByte(input - 'A' + 10);
            }
            else if ((input >= 'a') && (input <= 'f'))
            {
                output = System.Convert.ToByte(input - 'a' + 10);
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}

using System;
using System.ComponentModel;

namespace DortaLix.Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// Convert a byte to a hex string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(sbyte value)
        {
            // For an sbyte, X02 formats the two's-complement bits, so -1 gives "0xFF", not
            // "-0x01".
            return "0x" + value.ToString("X02");
        }

        /// <summary>
        /// Convert a byte to a hex string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(byte value)
        {
            return "0x" + value.ToString("X02");
        }

        /// <summary>
        /// Convert a short to a hex string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(short value)
        {
            // For a negative short, X04 keeps the width at four digits, so -2 gives "0xFFFE".
            return "0x" + value.ToString("X04");
        }

        /// <summary>
        /// Convert a ushort to a hex string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(ushort value)
        {
            return "0x" + value.ToString("X04");
        }

        /// <summary>
        /// Convert an int to a hex string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(int value)
        {
            // For an int, X08 always gives eight digits, so 255 gives "0x000000FF" and -1 gives
            // "0xFFFFFFFF".
            return "0x" + value.ToString("X08");
        }

        /// <summary>
        /// Convert a uint to a hex string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetHexString(uint value)
        {
            return "0x" + value.ToString("X08");
        }

        /// <summary>
        /// Convert an int in a string to an int.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int GetInt(string value)
        {
            // Int32Converter also accepts a "0x" hex prefix, so "0x10" gives 16. An input it
            // cannot parse throws, and null gives an Int32Converter result that the int cast does
            // not accept.
            return (int)new Int32Converter().ConvertFromString(value);
        }

        /// <summary>
        /// Convert an integer to a string or to 0x... string if (int.MinValue == value)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetPositionString(int value)
        {
            // int.MinValue is shown as hex, "0x80000000", instead of as a number, so it is easy to
            // tell apart from real positions.
            if (value == int.MinValue)
                return "0x" + value.ToString("X08");

            // All other values are shown in plain decimal and keep their minus sign, so -150 gives
            // "-150".
            return value.ToString();
        }

        /// <summary>
        /// Convert FwVersion & FwBuild to a version string
        /// </summary>
        /// <param name="fwVersion"></param>
        /// <param name="fwBuild"></param>
        /// <returns></returns>
        public static string GetFirmwareVersionString(UInt16 fwVersion, byte fwBuild)
        {
            // The high byte is the major number and the low byte the minor number. For example,
            // 0x0203 gives 2 and 3.
            int fwv1 = fwVersion >> 8;
            int fwv2 = fwVersion & 0xFF;
            string fwv3;
            // A non-zero build byte is added as one character. For example, version 0x0203 with
            // build 0x61 gives "2.3a", and build 0 gives "2.3".
            if (fwBuild != 0)
                fwv3 = ((char)fwBuild).ToString();
            else
                fwv3 = string.Empty;

            return fwv1.ToString() + "." + fwv2.ToString() + fwv3;
        }

        /// <summary>
        /// Convert the build variant number to a build variant string
        /// </summary>
        /// <param name="fwBuildVar"></param>
        /// <returns></returns>
        public static string GetFirmwareBuildVariant(UInt16 fwBuildVar)
        {
            // D03 pads to at least three digits, so 7 gives "B007". Values from 1000 up keep all
            // their digits, so 1234 gives "B1234".
            return "B" + fwBuildVar.ToString("D03");
        }

    }
}

using System;

namespace PRIRIVIA
{
    /// <summary>
    /// A static class that provides helper conversion functionality to turn
    /// the raw version bytes and build variant bytes into displayable strings.
    /// </summary>
    public static class StringHelper
    {
        public static string GetRawU16String(UInt16 val)
        {
            // Always four uppercase hex digits, so 26 gives "0x001A".
            return "0x" + val.ToString("X04");
        }

        /// <summary>
        /// Converts the raw hardware version and build variant bytes into
        /// a string representation.
        /// </summary>
        /// <param name="hwVers">Raw hardware version byte.</param>
        /// <param name="fwBuildVar">Raw firmware build variant byte.</param>
        /// <returns>The hardware version string.</returns>
        public static string GetHardwareVersion(UInt16 hwVers, UInt16 fwBuildVar)
        {
            string val = "PRT.";

            // Only variants 1 and 2 map to a part number; any other value shows "XXXX".
            switch (fwBuildVar)
            {
                case 1:
                    val += "5238.";
                    break;
                case 2:
                    val += "5248.";
                    break;
                default:
                    val += "XXXX.";
                    break;
            }

            // The revision letter counts up from 'A', so 0 gives "A" and 2 gives "C"; no range
            // check is made.
            val += "010" + (char)('A' + hwVers);

            return val;
        }

        /// <summary>
        /// Converts the firmware version into its string representation.
        /// </summary>
        /// <param name="fwVers">Firmware version.</param>
        /// <param name="fwBuild">Firmware build number.</param>
        /// <returns>The firmware version string.</returns>
        public static string GetFirmwareVersion(UInt16 fwVers, Byte fwBuild)
        {
            // High byte is the major number, low byte the two-digit minor: 0x0203 gives "v2.03".
            // The build number, when present, is appended with no separator.
            string val = "v" + (fwVers >> 8) + "." + (fwVers & 0xFF).ToString("D02");

            if (fwBuild != 0)
            {
                val += fwBuild.ToString();
            }

            return val;
        }

        /// <summary>
        /// Converts the firmware build variant number into its string representation.
        /// </summary>
        /// <param name="fwBuildVar">Build variant number.</param>
        /// <returns>The build variant string.</returns>
        public static string GetFirmwareBuildVariant(UInt16 fwBuildVar)
        {
            // Zero-padded to three digits, so 7 gives "B007"; values above 999 print all their
            // digits.
            return "B" + fwBuildVar.ToString("D03");
        }
    }
}

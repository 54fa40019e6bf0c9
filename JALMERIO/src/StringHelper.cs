/*
 * Formats raw 16-bit device fields as display strings: hex values, a hardware part name, a dotted
 * firmware version and a build-variant tag.
 */
namespace JALMERIO
{
    public static class StringHelper
    {
        public static string GetRawU16String(ushort val)
        {
            return "0x" + val.ToString("X04");
        }

        public static string GetHardwareVersion(ushort hwVers, ushort fwBuildVar)
        {
            string hw_vers = "PRT.";

            switch (fwBuildVar)
            {
                case 1:
                    hw_vers += "5238.";
                    break;
                case 2:
                    hw_vers += "5248.";
                    break;
                default:
                    hw_vers += "XXXX.";
                    break;
            }

            // The revision letter is 'A' plus hwVers, so hwVers 0 with variant 1 gives
            // "PRT.5238.010A", and hwVers 2 gives "...010C".
            hw_vers += "010" + ((char)('A' + hwVers)).ToString();
            return hw_vers;
        }

        public static string GetFirmwareVersion(ushort fwVers, byte fwBuild)
        {
            // The high byte is the major number and the low byte a two-digit minor number, so
            // 0x0105 gives "v1.05".
            string fw_vers = "v" + ((fwVers >> 8).ToString()) + "." + ((fwVers & 0xFF).ToString("D02"));

            if (fwBuild != 0x00)
            {
                // A nonzero build number is appended with no separator, so build 3 turns "v1.05"
                // into "v1.053".
                fw_vers += fwBuild.ToString();
            }

            return fw_vers;
        }

        public static string GetFirmwareBuildVariant(ushort fwBuildVar)
        {
            // The variant is zero-padded to three digits, so 7 gives "B007".
            string fw_build = "B" + fwBuildVar.ToString("D03");
            return fw_build;
        }
    }
}

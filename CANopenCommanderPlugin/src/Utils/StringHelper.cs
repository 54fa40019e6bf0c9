namespace CANopenCommanderPlugin.Utils
{
    /// <summary>
    /// Display texts of device values: versions as "major.minor", the rest as hex text.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// A non-zero build byte is added as one character: version 0x0130 with build 0x61 gives
        /// "1.48a".
        /// </summary>
        public static string GetFirmwareVersionString(ushort fwVersion, byte fwBuild)
        {
            return GetVersionString(fwVersion) + (fwBuild != 0 ? ((char)fwBuild).ToString() : string.Empty);
        }

        public static string GetHardwareVersionString(ushort hwVersion)
        {
            return GetVersionString(hwVersion);
        }

        public static string GetVersionString(ushort version)
        {
            return FirmwareVersionHelper.GetVersionString(version);
        }

        public static string GetEncoderBuildString(ushort build)
        {
            return "0x" + build.ToString("X4");
        }

        public static string GetDeviceType(ulong productCode, ushort calrenorDevId)
        {
            return "0x" + productCode.ToString("X8") + " / 0x" + calrenorDevId.ToString("X4");
        }
    }
}

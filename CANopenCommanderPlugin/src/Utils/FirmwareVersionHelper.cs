/*
 * Builds a version word from a major and a minor number and compares it with plain integer
 * comparisons, so any higher major outranks every minor. GetVersionString splits the word back
 * into text.
 */
namespace CANopenCommanderPlugin.Utils
{
    /// <summary>
    /// Compares version words: the high byte is the major and the low byte the minor number, so
    /// 1.46 is 0x012E.
    /// </summary>
    public static class FirmwareVersionHelper
    {
        public static ushort AssembleVersion(int major, int minor)
        {
            // The minor isn't masked, so major 1 with minor 300 gives 0x012C, the same word as
            // 1.44.
            return (ushort)((major << 8) | minor);
        }

        public static bool IsOlderVersion(ushort version, int major, int minor)
        {
            // For example, version 0x012E checked against 1, 48 gives 0x012E < 0x0130, so the
            // result is true.
            return version < AssembleVersion(major, minor);
        }

        public static bool IsEqualVersion(ushort version, int major, int minor)
        {
            return version == AssembleVersion(major, minor);
        }

        public static bool IsEqualOrOlderVersion(ushort version, int major, int minor)
        {
            return version <= AssembleVersion(major, minor);
        }

        public static bool IsEqualOrNewerVersion(ushort version, int major, int minor)
        {
            return version >= AssembleVersion(major, minor);
        }

        public static string GetVersionString(ushort version)
        {
            // The minor is printed in decimal without padding, so 0x0105 gives 1.5 and 0x0132
            // gives 1.50.
            return (version >> 8) + "." + (version & 0xFF);
        }
    }
}

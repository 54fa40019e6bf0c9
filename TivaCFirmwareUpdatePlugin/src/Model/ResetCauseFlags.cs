/*
 * Decodes a 32-bit reset cause word into one boolean per known cause. Each boolean is true when
 * its mask bit is set, so several can be true at once, and bits outside ResetCauseMask are
 * ignored.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public class ResetCauseFlags
    {
        /// <summary>
        /// Each mask is a single bit: bits 0 to 5, 12 and 16.
        /// </summary>
        public enum ResetCauseMask : uint
        {
            ExtMask = 0x00000001,
            PorMask = 0x00000002,
            BorMask = 0x00000004,
            Wdt0Mask = 0x00000008,
            SwMask = 0x00000010,
            Wdt1Mask = 0x00000020,
            HssrMask = 0x00001000,
            MoscfMask = 0x00010000,
        }

        public bool Ext { get; }
        public bool Por { get; }
        public bool Bor { get; }
        public bool Wdt0 { get; }
        public bool Sw { get; }
        public bool Wdt1 { get; }
        public bool Hssr { get; }
        public bool Moscf { get; }

        public ResetCauseFlags(uint flags)
        {
            // e.g. flags 0x00001003 sets Ext, Por and Hssr, and leaves the other five false.
            Ext = ((flags & (uint)ResetCauseMask.ExtMask) != 0);
            Por = ((flags & (uint)ResetCauseMask.PorMask) != 0);
            Bor = ((flags & (uint)ResetCauseMask.BorMask) != 0);
            Wdt0 = ((flags & (uint)ResetCauseMask.Wdt0Mask) != 0);
            Sw = ((flags & (uint)ResetCauseMask.SwMask) != 0);
            Wdt1 = ((flags & (uint)ResetCauseMask.Wdt1Mask) != 0);
            Hssr = ((flags & (uint)ResetCauseMask.HssrMask) != 0);
            Moscf = ((flags & (uint)ResetCauseMask.MoscfMask) != 0);
        }

    }
}

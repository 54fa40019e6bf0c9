using System.Collections.Generic;

namespace TMS320CanBootstrapPlugin.BootstrapBinary
{
    /// <summary>
    /// Memory map of the TMS320F28335: a boot stream may load into its on-chip RAM (M0, M1 and
    /// L0..L7 SARAM) only.
    /// </summary>
    public static class MemoryMap
    {
        private struct MemoryRegion
        {
            public string Name;
            public uint StartAddr;
            public uint EndAddr;
            public bool IsRam;

            public MemoryRegion(string name, uint startAddr, uint endAddr, bool isRam)
            {
                Name = name;
                StartAddr = startAddr;
                EndAddr = endAddr;
                IsRam = isRam;
            }
        }

        private static readonly MemoryRegion[] regions =
        {
            new MemoryRegion("M0 SARAM", 0x000000, 0x0003FF, true),
            new MemoryRegion("M1 SARAM", 0x000400, 0x0007FF, true),
            new MemoryRegion("outside RAM", 0x000800, 0x007FFF, false),
            new MemoryRegion("L0 SARAM", 0x008000, 0x008FFF, true),
            new MemoryRegion("L1 SARAM", 0x009000, 0x009FFF, true),
            new MemoryRegion("L2 SARAM", 0x00A000, 0x00AFFF, true),
            new MemoryRegion("L3 SARAM", 0x00B000, 0x00BFFF, true),
            new MemoryRegion("L4 SARAM", 0x00C000, 0x00CFFF, true),
            new MemoryRegion("L5 SARAM", 0x00D000, 0x00DFFF, true),
            new MemoryRegion("L6 SARAM", 0x00E000, 0x00EFFF, true),
            new MemoryRegion("L7 SARAM", 0x00F000, 0x00FFFF, true),
            new MemoryRegion("outside RAM", 0x010000, 0xFFFFFFFF, false),
        };

        /// <summary>
        /// Adds one line per memory region the block [addr, addr + wordSize - 1] touches; valid is
        /// true only if the whole block lies in RAM.
        /// </summary>
        public static void GetMemoryBlockInfo(uint addr, uint wordSize, ref List<string> lines, ref bool valid)
        {
            ulong endAddr = (ulong)addr + wordSize - 1;
            valid = true;
            foreach (MemoryRegion region in regions)
            {
                if ((region.EndAddr >= addr) && (region.StartAddr <= endAddr))
                {
                    lines.Add(region.Name + " 0x" + region.StartAddr.ToString("X6") + "-0x" + region.EndAddr.ToString("X6"));
                    if (!region.IsRam)
                    {
                        valid = false;
                    }
                }
            }
        }
    }
}

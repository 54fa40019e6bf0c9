/*
 * Holds a fixed table of ET1100 register categories, each with a start address, a length and a
 * text label, and serves them by index. Callers ask RegCatCount for the number of entries and
 * GetRegCatDescr for one entry. The first of either call checks that the table is in ascending,
 * non-overlapping order, then sets a static flag so later calls skip the check. A category's
 * position in the table is its index, so RegSettings builds one settings slot per entry in that
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EthercatDebugInfo
{
    /// <summary>
    /// Static, so the table and its validation flag are shared by every caller in the process.
    /// </summary>
    static class RegMap
    {
        /// <summary>
        /// Set only once the order check has passed; while it is false, each call to RegCatCount or
        /// GetRegCatDescr reruns the check, so a bad table throws on every call, not just the
        /// first.
        /// </summary>
        static private bool validMap = false;

        /// <summary>
        /// Read-only value describing one category: start address, length in the same units as the
        /// address, and a label; only the constructor sets the fields, so a copy handed out cannot
        /// be altered.
        /// </summary>
        public struct RegCatDescr
        {
            /// <summary>
            /// Nothing is checked per entry here; order and overlap are checked only across the
            /// whole table by ckeckValidRegisterMap.
            /// </summary>
            private readonly int addr;
            private readonly int size;
            private readonly string descr;

            public RegCatDescr(int addr, int size, string descr)
            {
                this.addr = addr;
                this.size = size;
                this.descr = descr;
            }

            public int Addr
            {
                get { return addr; }
            }

            /// <summary>
            /// Formats the address as uppercase hex padded to at least three digits, e.g. 0x10
            /// gives "0x010" and 0x14E gives "0x14E".
            /// </summary>
            public string AddrStr
            {
                get { return "0x" + addr.ToString("X03"); }
            }

            public int Size
            {
                get { return size; }
            }

            /// <summary>
            /// Decimal length, e.g. "16" for an FMMU entry.
            /// </summary>
            public string SizeStr
            {
                get { return size.ToString(); }
            }

            public string DescrStr
            {
                get { return descr; }
            }
        }

        /// <summary>
        /// Entries must be sorted by address, with each block ending at or before the next one
        /// starts; gaps are allowed, such as between the 2-byte entry at 0x008 and the one at
        /// 0x010. An entry's position is the category index RegSettings uses, so inserting or
        /// reordering entries shifts every later index.
        /// </summary>
        static private List<RegCatDescr> Et1100RegCatDescr = new List<RegCatDescr>
        {
            new RegCatDescr(0x000, 1, "Type"),
            new RegCatDescr(0x001, 1, "Revision"),
            new RegCatDescr(0x002, 2, "Build"),
            new RegCatDescr(0x004, 1, "FMMUs supported"),
            new RegCatDescr(0x005, 1, "SyncManagers supported"),
            new RegCatDescr(0x006, 1, "RAM Size"),
            new RegCatDescr(0x007, 1, "Port Descriptor"),
            new RegCatDescr(0x008, 2, "ESC Features supported"),

            new RegCatDescr(0x010, 2, "Configured Station Address"),	
            new RegCatDescr(0x012, 2, "Configured Station Alias"),

            new RegCatDescr(0x020, 1, "Write Register Enable"),
            new RegCatDescr(0x021, 1, "Write Register Protection"),

            new RegCatDescr(0x030, 1, "ESC Write Enable"),
            new RegCatDescr(0x031, 1, "ESC Write Protection"),

            new RegCatDescr(0x040, 1, "ESC Reset ECAT"),
            new RegCatDescr(0x041, 1, "ESC Reset PDI"),

            new RegCatDescr(0x100, 2, "ESC DL Control"),
            new RegCatDescr(0x102, 2, "Extended ESC DL Control"),
            new RegCatDescr(0x108, 2, "Physical Read/Write Offset"),
            new RegCatDescr(0x110, 2, "ESC DL Status"),

            new RegCatDescr(0x120, 2, "AL Control"),
            new RegCatDescr(0x130, 2, "AL Status"),
            new RegCatDescr(0x134, 2, "AL Status Code"),

            new RegCatDescr(0x138, 1, "RUN LED Override"),
            new RegCatDescr(0x139, 1, "ERR LED Override"),

            new RegCatDescr(0x140, 1, "PDI Control"),
            new RegCatDescr(0x141, 1, "ESC Configuration"),
            new RegCatDescr(0x14E, 2, "PDI Information"),
            new RegCatDescr(0x150, 1, "PDI Configuration"),
            new RegCatDescr(0x151, 1, "SYNC/LATCH[1:0] PDI Configuration"),
            new RegCatDescr(0x152, 2, "Extended PDI Configuration"),

            new RegCatDescr(0x200, 2, "ECAT Event Mask"),
            new RegCatDescr(0x204, 4, "AL Event Mask"),
            new RegCatDescr(0x210, 2, "ECAT Event Request"),
            new RegCatDescr(0x220, 4, "AL Event Request"),

            new RegCatDescr(0x300, 2, "Rx Error Counter 0"),
            new RegCatDescr(0x302, 2, "Rx Error Counter 1"),
            new RegCatDescr(0x304, 2, "Rx Error Counter 2"),
            new RegCatDescr(0x306, 2, "Rx Error Counter 3"),
            new RegCatDescr(0x308, 1, "Forwarded Rx Error Counter 0"),
            new RegCatDescr(0x309, 1, "Forwarded Rx Error Counter 1"),
            new RegCatDescr(0x30A, 1, "Forwarded Rx Error Counter 2"),
            new RegCatDescr(0x30B, 1, "Forwarded Rx Error Counter 3"),
            new RegCatDescr(0x30C, 1, "ECAT Processing Unit Error Counter"),
            new RegCatDescr(0x30D, 1, "PDI Error Counter"),
            new RegCatDescr(0x30E, 1, "PDI Error Code"),
            new RegCatDescr(0x310, 1, "Lost Link Counter 0"),
            new RegCatDescr(0x311, 1, "Lost Link Counter 1"),
            new RegCatDescr(0x312, 1, "Lost Link Counter 2"),
            new RegCatDescr(0x313, 1, "Lost Link Counter 3"),

            new RegCatDescr(0x400, 2, "Watchdog Divider"),
            new RegCatDescr(0x410, 2, "Watchdog Time PDI"),
            new RegCatDescr(0x420, 2, "Watchdog Time Process Data"),
            new RegCatDescr(0x440, 2, "Watchdog Status Process Data"),
            new RegCatDescr(0x442, 1, "Watchdog Counter Process Data"),
            new RegCatDescr(0x443, 1, "Watchdog Counter PDI"),

            new RegCatDescr(0x500, 1, "SII EEPROM Configuration"),
            new RegCatDescr(0x501, 1, "SII EEPROM PDI Access State"),
            new RegCatDescr(0x502, 2 ,"SII EEPROM Control/Status"),
            new RegCatDescr(0x504, 4, "SII EEPROM Address"),
            new RegCatDescr(0x508, 8, "SII EEPROM Data"),

            new RegCatDescr(0x510, 2, "MII Management Control/Status"),
            new RegCatDescr(0x512, 1, "PHY Address"),
            new RegCatDescr(0x513, 1, "PHY Register Address"),
            new RegCatDescr(0x514, 2, "PHY Data"),
            new RegCatDescr(0x516, 1, "MII Management ECAT Access State"),
            new RegCatDescr(0x517, 1, "MII Management PDI Access State"),
            new RegCatDescr(0x518, 4, "PHY Port Status"),

            new RegCatDescr(0x600, 16, "FMMU 0"),
            new RegCatDescr(0x610, 16, "FMMU 1"),
            new RegCatDescr(0x620, 16, "FMMU 2"),
            new RegCatDescr(0x630, 16, "FMMU 3"),
            new RegCatDescr(0x640, 16, "FMMU 4"),
            new RegCatDescr(0x650, 16, "FMMU 5"),
            new RegCatDescr(0x660, 16, "FMMU 6"),
            new RegCatDescr(0x670, 16, "FMMU 7"),

            new RegCatDescr(0x800, 8, "SyncManager 0"),
            new RegCatDescr(0x808, 8, "SyncManager 1"),
            new RegCatDescr(0x810, 8, "SyncManager 2"),
            new RegCatDescr(0x818, 8, "SyncManager 3"),
            new RegCatDescr(0x820, 8, "SyncManager 4"),
            new RegCatDescr(0x828, 8, "SyncManager 5"),
            new RegCatDescr(0x830, 8, "SyncManager 6"),
            new RegCatDescr(0x838, 8, "SyncManager 7"),

            new RegCatDescr(0x900, 4, "DC – Receive Times Port 0"),
            new RegCatDescr(0x904, 4, "DC – Receive Times Port 1"),
            new RegCatDescr(0x908, 4, "DC – Receive Times Port 2"),
            new RegCatDescr(0x90C, 4, "DC – Receive Times Port 3"),
            new RegCatDescr(0x910, 8, "DC – System Time"),
            new RegCatDescr(0x918, 8, "DC – Receive Time ECAT PU"),
            new RegCatDescr(0x920, 8, "DC – System Time Offset"),
            new RegCatDescr(0x928, 4, "DC – System Time Delay"),
            new RegCatDescr(0x92C, 4, "DC – System Time Diff"),
            new RegCatDescr(0x930, 2, "DC – Speed Counter Start"),
            new RegCatDescr(0x932, 2, "DC – Speed Counter Diff"),
            new RegCatDescr(0x934, 1, "DC – Sys Time Diff Filter Depth"),
            new RegCatDescr(0x935, 1, "DC – Speed Counter Filter Depth"),
            new RegCatDescr(0x936, 1, "DC – Receive Time Latch Mode"),

            new RegCatDescr(0x980, 1, "DC – Cyclic Unit Control"),
            new RegCatDescr(0x981, 1, "DC – SYNC Out Unit Activation"),
            new RegCatDescr(0x982, 2, "DC - Pulse Lenth of SyncSigs"),
            new RegCatDescr(0x984, 1, "DC – Activation Status"),
            new RegCatDescr(0x98E, 1, "DC – SYNC0 Status"),
            new RegCatDescr(0x98F, 1, "DC – SYNC1 Status"),
            new RegCatDescr(0x990, 8, "DC – STCO/N SYNC0 Pulse"),
            new RegCatDescr(0x998, 8, "DC – Next SYNC1 Pulse"),
            new RegCatDescr(0x9A0, 4, "DC – SYNC0 Cycle Time"),
            new RegCatDescr(0x9A4, 4, "DC – SYNC1 Cycle Time"),

            new RegCatDescr(0x9A8, 1, "DC – Latch0 Control"),
            new RegCatDescr(0x9A9, 1, "DC – Latch1 Control"),
            new RegCatDescr(0x9AE, 1, "DC – Latch0 Status"),
            new RegCatDescr(0x9AF, 1, "DC – Latch1 Status"),
            new RegCatDescr(0x9B0, 8, "DC - Latch0 Time Pos Edge"),
            new RegCatDescr(0x9B8, 8, "DC - Latch0 Time Neg Edge"),
            new RegCatDescr(0x9C0, 8, "DC - Latch1 Time Pos Edge"),
            new RegCatDescr(0x9C8, 8, "DC - Latch1 Time Neg Edge"),

            new RegCatDescr(0x9F0, 4, "DC – ECAT Buff Change Event Time"),
            new RegCatDescr(0x9F8, 4, "DC – PDI Buff Start Event Time"),
            new RegCatDescr(0x9FC, 4, "DC – PDI Buff Change Event Time"),

            new RegCatDescr(0xE00, 2, "ET1100 specific registers")
        };

        //Perform some checking of proper sorting of register map and relative indexes.
        static private void ckeckValidRegisterMap()
        {
            // Each entry's end, Addr plus Size, must not pass the next entry's start. For example
            // 0x508 with size 8 ends at 0x510, exactly where the next entry begins, so it passes;
            // a size of 9 there would throw. The loop stops one short of the end because the last
            // entry has no successor, and with zero or one entries nothing is compared.
            for (int i = 0; i < Et1100RegCatDescr.Count - 1; i++)
            {
                if (Et1100RegCatDescr[i].Addr + Et1100RegCatDescr[i].Size > Et1100RegCatDescr[i + 1].Addr)
                    throw new Exception("Invalid register map!");
            }

            // Reached only when no pair overlaps; an exception leaves the flag false.
            validMap = true;
        }

        static public int RegCatCount()
        {
            // Validates lazily on first use, so an invalid table surfaces as an exception from
            // here rather than when the static list is built.
            if (!validMap) ckeckValidRegisterMap();

            // This count is also the exclusive upper bound for indexes passed to GetRegCatDescr.
            return Et1100RegCatDescr.Count;
        }

        static public RegCatDescr GetRegCatDescr(int cat)
        {
            // Same lazy validation as RegCatCount, so whichever is called first pays for the
            // check.
            if (!validMap) ckeckValidRegisterMap();

            // Only the upper bound is tested here; a negative index reaches the list indexer,
            // which throws ArgumentOutOfRangeException instead.
            if (cat >= Et1100RegCatDescr.Count)
                throw new Exception("Invalid access to register descriptor list!");

            // Returns a copy of the struct, so nothing the caller does can change the table.
            return Et1100RegCatDescr[cat];
        }
    }
}

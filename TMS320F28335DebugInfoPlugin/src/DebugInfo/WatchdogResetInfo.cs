/*
 * Decodes a 4-word block at word address 0x54 into one 32-bit watchdog reset reason, taken from
 * its first two words with the low word first. SetData requires exactly four words, loads the
 * value through setVal, formats it as eight hex digits and maps two known values to a text. Words
 * 2 and 3 are not decoded.
 */
using System;
using System.Collections.Generic;

namespace CANopenCommanderPlugin.DebugInfo
{
    public class WatchdogResetInfo
    {
        private const string categoryStr = "Watchdog Reset Info";
        private const UInt32 categoryAddr = 0x00000054;
        private const UInt16 categoryLen = 0x4;
        /// <summary>
        /// Result of the last SetData call, which SetData also returns.
        /// </summary>
        private bool available;
        private MemMapEntry wdResetReason;

        public WatchdogResetInfo()
        {
            available = false;
            wdResetReason = new MemMapEntry(categoryAddr, 2, "Watchdog Reset Reason");
        }

        public string CategoryStr
        {
            get
            {
                return categoryStr;
            }
        }
        public UInt32 CategoryAddr
        {
            get
            {
                return categoryAddr;
            }
        }
        public UInt16 CategoryLen
        {
            get
            {
                return categoryLen;
            }
        }
        public MemMapEntry WdResetReason
        {
            get
            {
                return wdResetReason;
            }
        }

        /// <summary>
        /// The reason entry sits at offset 0, so it reads data[0] as the low half and data[1] as
        /// the high half. An address outside the block returns false and leaves Val unchanged.
        /// </summary>
        private bool setVal(ref List<UInt16> data, ref MemMapEntry entry)
        {
            // value available?
            if (entry.Addr < categoryAddr)
                return false;

            UInt32 offset = entry.Addr - categoryAddr;
            if (offset >= data.Count)
                return false;

            // read value
            UInt32 val = data[(int)offset];
            // value longer than 1 word, extend with MSW data
            if (entry.Len > 1)
                val += ((UInt32)data[(int)offset + 1] << 16);

            // set value
            entry.Val = val;

            return true;
        }

        public bool SetData(List<UInt16> data)
        {
            available = false;
            // Any count other than 4 makes the block unavailable, even though only two words are
            // decoded.
            if (data.Count == categoryLen)
            {
                bool rsiOk = true;

                rsiOk &= setVal(ref data, ref wdResetReason);

                available = rsiOk;
            }

            if (available)
            {
                wdResetReason.ValStr = "0x" + wdResetReason.Val.ToString("X08");
                // Matching uses the full 32-bit value: words 0x0D06 and 0x517F give 0x517F0D06,
                // the errata case, and two zero words give the watchdog reset case. Any other
                // value is shown as unknown.
                switch (wdResetReason.Val)
                {
                    case 0:
                        wdResetReason.InfoStr = "watchdog reset";
                        break;
                    case 0x517F0D06:
                        wdResetReason.InfoStr = "silicon errata workaround";
                        break;
                    default:
                        wdResetReason.InfoStr = "unknown";
                        break;
                }
            }
            else
            {
                // Val keeps its last decoded value; only the display strings are reset.
                wdResetReason.ValStr = "n/a";
                wdResetReason.InfoStr = "";
            }

            return available;
        }
    }
}

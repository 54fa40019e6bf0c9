/*
 * Decodes a 2-word block at word address 0x0033FFF6 into one 32-bit entry, with the first word as
 * its low half and the second word as its high half. SetData checks the block length, fills the
 * entry's Val through setVal, and formats it either as eight hex digits or as n/a.
 */
using System;
using System.Collections.Generic;

namespace CANopenCommanderPlugin.DebugInfo
{
    public class UagentEntry
    {
        private const string categoryStr = "Uagent Entry";
        private const UInt32 categoryAddr = 0x0033FFF6;
        private const UInt16 categoryLen = 2;
        private bool available;
        private MemMapEntry uaEntry;

        public UagentEntry()
        {
            available = false;
            uaEntry = new MemMapEntry(categoryAddr, 2, "UA Entry");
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
        public MemMapEntry UaEntry
        {
            get
            {
                return uaEntry;
            }
        }

        /// <summary>
        /// Uses the same offset arithmetic as the other decoders. Here the only entry sits at
        /// offset 0 and reads words 0 and 1.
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
            // The entry needs both words, so any list whose count is not exactly 2 leaves the
            // entry unavailable.
            if (data.Count == categoryLen)
            {
                bool ok = true;

                ok &= setVal(ref data, ref uaEntry);

                available = ok;
            }

            if (available)
            {
                // Words 0x1234 then 0x0000 give Val 0x00001234, shown as "0x00001234". The info
                // column stays empty in both branches.
                uaEntry.ValStr = "0x" + uaEntry.Val.ToString("X08");
                uaEntry.InfoStr = "";
            }
            else
            {
                // Val keeps its last decoded value; only the display strings change.
                uaEntry.ValStr = "n/a";
                uaEntry.InfoStr = "";
            }

            return available;
        }
    }
}

/*
 * Decodes a 16-word memory block starting at word address 0x0033FEF0 into three display entries: a
 * header marker, a version and a CRC. The constructor places each entry by absolute address and
 * word count. SetData takes the block's words in address order, copies each entry's words into its
 * Val through setVal, and then fills ValStr and InfoStr for display. The header marker alone
 * decides whether the other two entries are flagged invalid.
 */
using System;
using System.Collections.Generic;

namespace CANopenCommanderPlugin.DebugInfo
{
    public class UagentDescr
    {
        private const string categoryStr = "Uagent Descriptor";
        private const UInt32 categoryAddr = 0x0033FEF0;
        private const UInt16 categoryLen = 16;
        /// <summary>
        /// Result of the last SetData call, which SetData also returns; false until a complete
        /// block has been decoded.
        /// </summary>
        private bool available;
        private MemMapEntry uaHeaderMarker;
        private MemMapEntry uaVersion;
        private MemMapEntry uaCrc;

        public UagentDescr()
        {
            available = false;
            uaHeaderMarker = new MemMapEntry(categoryAddr, 2, "Uagent Header Marker");
            uaVersion      = new MemMapEntry(categoryAddr + 2, 2, "Uagent Version");
            // The CRC sits at offset 14 and spans words 14 and 15, the last two words of the
            // block; offsets 4 to 13 are not decoded.
            uaCrc          = new MemMapEntry(categoryAddr + 14, 2, "Uagent CRC");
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
        public MemMapEntry UaHeaderMarker
        {
            get
            {
                return uaHeaderMarker;
            }
        }
        public MemMapEntry UaVersion
        {
            get
            {
                return uaVersion;
            }
        }
        public MemMapEntry UaCrc
        {
            get
            {
                return uaCrc;
            }
        }

        /// <summary>
        /// Turns the entry's absolute address into an index into data and builds Val from one word,
        /// or from two words with the second as the high half. For example, words 0xFA47 then
        /// 0x693C at the entry's offset give 0x693CFA47. Returns false without touching Val when
        /// the address lies before the block or past its end.
        /// </summary>
        private bool setVal(ref List<UInt16> data, ref MemMapEntry entry)
        {
            // value available?
            if (entry.Addr < categoryAddr)
                return false;

            UInt32 offset = entry.Addr - categoryAddr;
            if(offset >= data.Count)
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
            // Any count other than exactly 16 words counts as unavailable, so a short or long list
            // shows every entry as n/a.
            if (data.Count == categoryLen)
            {
                bool uaOk = true;

                // With &= every setVal call still runs after a failure, and a single false result
                // makes the whole block unavailable.
                uaOk &= setVal(ref data, ref uaHeaderMarker);
                uaOk &= setVal(ref data, ref uaVersion);
                uaOk &= setVal(ref data, ref uaCrc);

                available = uaOk;
            }

            if (available)
            {
                bool uaValid = false;
                if (uaHeaderMarker.Val == 0x693CFA47)
                    uaValid = true;

                uaHeaderMarker.ValStr = "0x" + uaHeaderMarker.Val.ToString("X08");

                // version: decode v2.5.3
                byte uaVerMajor = (byte)((uaVersion.Val >> 24) & 0xff);
                // Major is the high byte and minor is the low byte of the second word, and the sub
                // version is the whole first word: words 0x0003 and 0x0205 give Val 0x02050003 and
                // "v2.5.3".
                byte uaVerMinor = (byte)((uaVersion.Val >> 16) & 0xff);
                UInt16 uaVerSub = (UInt16)(uaVersion.Val & 0xffff);
                uaVersion.ValStr = "v" + uaVerMajor.ToString() + "." + uaVerMinor;
                // A sub version of 0 is left out, so words 0x0000 and 0x0205 show as "v2.5".
                if (uaVerSub > 0)
                    uaVersion.ValStr += "." + uaVerSub.ToString();

                uaCrc.ValStr = "0x" + uaCrc.Val.ToString("X08");

                // Only the header marker is compared against a known value; the CRC is formatted
                // but not checked against the data.
                if (uaValid)
                {
                    uaHeaderMarker.InfoStr = "valid";
                    uaVersion.InfoStr = "";
                    uaCrc.InfoStr = "";
                }
                else
                {
                    uaHeaderMarker.InfoStr = "invalid";
                    uaVersion.InfoStr = "invalid";
                    uaCrc.InfoStr = "invalid";
                }
            }
            else
            {
                // Only the display strings are reset here; each Val keeps whatever the last
                // successful decode stored.
                uaHeaderMarker.ValStr = "n/a";
                uaHeaderMarker.InfoStr = "";

                uaVersion.ValStr = "n/a";
                uaVersion.InfoStr = "";

                uaCrc.ValStr = "n/a";
                uaCrc.InfoStr = "";
            }

            return available;
        }
    }
}

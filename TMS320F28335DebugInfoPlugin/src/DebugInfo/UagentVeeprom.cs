/*
 * Decodes the first six words of a 0x80-word (128-word) block at word address 0x0033FF00 into
 * product code, revision number and serial number. Each value is 32 bits, built from two
 * consecutive words with the low word first. SetData accepts only a full 128-word list, loads the
 * three values through setVal and shows them as eight-digit hex. Words 6 to 127 are taken in but
 * not shown. No value is compared against an expected value, so the info column stays empty.
 */
using System;
using System.Collections.Generic;

namespace CANopenCommanderPlugin.DebugInfo
{
    public class UagentVeeprom
    {
        private const string categoryStr = "Uagent VEEPROM";
        private const UInt32 categoryAddr = 0x0033FF00;
        private const UInt16 categoryLen = 0x80;
        /// <summary>
        /// Result of the last SetData call, which SetData also returns.
        /// </summary>
        private bool available;
        private MemMapEntry coProdCode;
        private MemMapEntry coRevNr;
        private MemMapEntry serialNr;

        public UagentVeeprom()
        {
            available = false;
            coProdCode = new MemMapEntry(categoryAddr, 2, "Product Code");
            coRevNr    = new MemMapEntry(categoryAddr + 2, 2, "Revision Number");
            serialNr   = new MemMapEntry(categoryAddr + 4, 2, "Serial Number");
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
        public MemMapEntry CoProdCode
        {
            get
            {
                return coProdCode;
            }
        }
        public MemMapEntry CoRevNr
        {
            get
            {
                return coRevNr;
            }
        }
        public MemMapEntry SerialNr
        {
            get
            {
                return serialNr;
            }
        }

        /// <summary>
        /// For a two-word entry at offset n, Val is data[n] + (data[n+1] &lt;&lt; 16). For example,
        /// the serial number at offset 4 with words 0x5678 and 0x1234 gives 0x12345678. Returns
        /// false when the address falls before or past the block.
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
            // A 6-word list would hold every decoded value, but the count must still equal 128 for
            // the block to count as available.
            if (data.Count == categoryLen)
            {
                bool ok = true;

                // With &= all three entries are loaded even if one fails, and a single failure
                // makes the block unavailable.
                ok &= setVal(ref data, ref coProdCode);
                ok &= setVal(ref data, ref coRevNr);
                ok &= setVal(ref data, ref serialNr);

                available = ok;
            }

            if (available)
            {
                coProdCode.ValStr = "0x" + coProdCode.Val.ToString("X08");
                coProdCode.InfoStr = "";

                coRevNr.ValStr = "0x" + coRevNr.Val.ToString("X08");
                coRevNr.InfoStr = "";

                serialNr.ValStr = "0x" + serialNr.Val.ToString("X08");
                serialNr.InfoStr = "";
            }
            else
            {
                // Only the strings change here; the Val fields keep their last decoded values.
                coProdCode.ValStr = "n/a";
                coProdCode.InfoStr = "";

                coRevNr.ValStr = "n/a";
                coRevNr.InfoStr = "";

                serialNr.ValStr = "n/a";
                serialNr.InfoStr = "";
            }

            return available;
        }
    }
}

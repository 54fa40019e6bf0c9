/*
 * Decodes the 0x18-word (24-word) parameter block at word address 0x58 into vendor ID, product
 * code, global flags, SCI-A init mode and XOR checksum entries. The constructor fixes each entry's
 * offset: vendor ID at words 0 and 1, product code at words 2 and 3, flags at word 8, init mode at
 * word 9 and the checksum at the last word, 0x17. SetData loads all five values through setVal,
 * then formats them and matches the vendor ID, flags and init mode against known values. The
 * checksum is recomputed over the raw words, so words 4 to 7 and 10 to 22, which no entry shows,
 * still affect its result.
 */
using System;
using System.Collections.Generic;

namespace CANopenCommanderPlugin.DebugInfo
{
    public class UagentParams
    {
        private const string categoryStr = "Uagent Params";
        private const UInt32 categoryAddr = 0x00000058;
        private const UInt16 categoryLen = 0x18;
        /// <summary>
        /// Result of the last SetData call, which SetData also returns.
        /// </summary>
        private bool available;
        private MemMapEntry fwVendorId;
        private MemMapEntry fwProdCode;
        private MemMapEntry globalFlags;
        private MemMapEntry sciaInitMode;
        private MemMapEntry xorChecksum;

        public UagentParams()
        {
            available = false;
            fwVendorId = new MemMapEntry(categoryAddr, 2, "FW Vendor ID");
            fwProdCode = new MemMapEntry(categoryAddr + 2, 2, "FW Product Code");
            globalFlags = new MemMapEntry(categoryAddr + 8, 1, "Global Flags");
            sciaInitMode = new MemMapEntry(categoryAddr + 8 + 1, 1, "SCI-A Init Mode");
            // This places the checksum on the block's last word: 0x58 + 0x18 - 1 = 0x6F, which is
            // offset 0x17.
            xorChecksum = new MemMapEntry(categoryAddr + categoryLen - 1, 1, "XOR Checksum");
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
        public MemMapEntry FwVendorId
        {
            get
            {
                return fwVendorId;
            }
        }
        public MemMapEntry FwProdCode
        {
            get
            {
                return fwProdCode;
            }
        }
        public MemMapEntry GlobalFlags
        {
            get
            {
                return globalFlags;
            }
        }
        public MemMapEntry SciaInitMode
        {
            get
            {
                return sciaInitMode;
            }
        }
        public MemMapEntry XorChecksum
        {
            get
            {
                return xorChecksum;
            }
        }

        /// <summary>
        /// Maps the entry's address to an index into data. One-word entries such as the flags read
        /// a single word, and two-word entries add the next word as the high half. Fails without
        /// touching Val when the address falls outside the block.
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
            // Only a complete block is decoded, because the checksum test needs all 0x18 words.
            if (data.Count == categoryLen)
            {
                bool paramsOk = true;

                // With &= every entry is still loaded after a failure, and any failure marks the
                // whole block unavailable.
                paramsOk &= setVal(ref data, ref fwVendorId);
                paramsOk &= setVal(ref data, ref fwProdCode);
                paramsOk &= setVal(ref data, ref globalFlags);
                paramsOk &= setVal(ref data, ref sciaInitMode);
                paramsOk &= setVal(ref data, ref xorChecksum);

                available = paramsOk;
            }

            if (available)
            {
                // Words 0x01A1 and 0x0000 give Val 0x000001A1. A nonzero high word makes the ID
                // invalid even when the low word is 0x01A1.
                fwVendorId.ValStr = "0x" + fwVendorId.Val.ToString("X08");
                // Only the vendor ID 0x1A1 is valid; a matching ID clears an earlier "invalid".
                if (fwVendorId.Val != 0x1a1)
                    fwVendorId.InfoStr = "invalid";
                else
                    fwVendorId.InfoStr = "";

                fwProdCode.ValStr = "0x" + fwProdCode.Val.ToString("X08");
                fwProdCode.InfoStr = "";

                // One-word values are formatted with four hex digits and two-word values with
                // eight.
                globalFlags.ValStr = "0x" + globalFlags.Val.ToString("X04");
                // Only flag value 1 has a name; every other value, 0 included, is shown as
                // unknown.
                switch (globalFlags.Val)
                {
                    case 0x1:
                        globalFlags.InfoStr = "stay in Uagent";
                        break;
                    default:
                        globalFlags.InfoStr = "unknown";
                        break;
                }

                sciaInitMode.ValStr = "0x" + sciaInitMode.Val.ToString("X04");
                // Values above 1 are shown as unknown.
                switch (sciaInitMode.Val)
                {
                    case 0:
                        sciaInitMode.InfoStr = "standard";
                        break;
                    case 1:
                        sciaInitMode.InfoStr = "PRT.5088 specific";
                        break;
                    default:
                        sciaInitMode.InfoStr = "unknown";
                        break;
                }

                xorChecksum.ValStr = "0x" + xorChecksum.Val.ToString("X04");
                // Starts at 0 because XOR with 0 leaves the first word unchanged.
                UInt16 xorCheck_calc = 0;
                // The XOR covers the words before the checksum word. For example, words 0x0001,
                // 0x0002 and a checksum of 0x0003 give 0x0001^0x0002 = 0x0003: "valid".
                for (UInt16 i = 0; i < data.Count - 1; i++)
                    xorCheck_calc ^= data[i];
                // The comparison uses the raw checksum word in Val, not its formatted string.
                if (xorCheck_calc != xorChecksum.Val)
                    xorChecksum.InfoStr = "invalid";
                else
                    xorChecksum.InfoStr = "valid";
            }
            else
            {
                // Only the display strings are reset here; each Val keeps the value from the last
                // successful decode.
                fwVendorId.ValStr = "n/a";
                fwVendorId.InfoStr = "";

                fwProdCode.ValStr = "n/a";
                fwProdCode.InfoStr = "";

                globalFlags.ValStr = "n/a";
                globalFlags.InfoStr = "";

                sciaInitMode.ValStr = "n/a";
                sciaInitMode.InfoStr = "";

                xorChecksum.ValStr = "n/a";
                xorChecksum.InfoStr = "";
            }

            return available;
        }
    }
}

/*
 * Loads a firmware image from disk and answers questions about its contents. ParseFile reads the
 * whole file into a byte list and, for a .hex file, takes the firmware blocks produced by
 * IntelHexDataParser. Those blocks are then checked against a FlashMemMap: IsFirmwareInValidRange
 * bounds every block, and ExtractFirmwareDescriptor finds and decodes the descriptor stored in the
 * image. IsFirmwareDescrValid and IsUaSignCrcUnassigned read that stored descriptor. So ParseFile
 * must run first, then the extraction, before the descriptor checks mean anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;


namespace MSP430FirmwareUpdatePlugin
{
    class FirmwareParser
    {
        /// <summary>
        /// Result codes of ParseFile and ExtractFirmwareDescriptor; OK is 0 and the others follow
        /// in declaration order.
        /// </summary>
        public enum RetCode
        { 
            OK = 0, 
            GEN_ERR, 
            INVALID_FILE, 
            READ_ERR, 
            FW_DESCR_NOT_FOUND 
        };

        private string filePath;
        private List<byte> fileData;
        /// <summary>
        /// Blocks from the last parsed .hex file, empty until then; the getters below hand out this
        /// live list and its elements, not copies.
        /// </summary>
        private List<FirmwareBlock> firmwareBlockList;
        /// <summary>
        /// Holds a default-constructed descriptor until ExtractFirmwareDescriptor finds one with
        /// the expected marker, and is reset to default when a search finds none.
        /// </summary>
        private HwSpec.FirmwareDescriptor firmwareDescr; 


        public FirmwareParser()
        {
            this.filePath = String.Empty;
            this.fileData = new List<byte>();
            this.firmwareBlockList = new List<FirmwareBlock>();
            this.firmwareDescr = new HwSpec.FirmwareDescriptor();
        }

        public RetCode ParseFile(string filePath)
        {
            RetCode retCode = RetCode.OK;

            // The path is stored only once the file exists, so a missing file leaves the
            // previously stored path unchanged.
            if (!File.Exists(filePath))
            {
                return RetCode.INVALID_FILE;
            }
            else
            {
                this.filePath = filePath;
            }

            // File found, check contents

            // read contents
            FileStream fileStream = new FileStream(this.filePath, FileMode.Open, FileAccess.Read);
            // The stream is opened before the try block, so an exception raised while opening
            // reaches the caller instead of becoming READ_ERR.
            BinaryReader fileReader = new BinaryReader(fileStream);

            try
            {
                // Each byte is appended to fileData, which is cleared first so that it holds only
                // this file's bytes.
                this.fileData.Clear();
                for (int i = 0; i < fileStream.Length; i++)
                {
                    this.fileData.Add(fileReader.ReadByte());
                }
            }
            catch (EndOfStreamException)
            {
                // no further data available
            }
            catch (Exception)
            {
                // Any other read failure yields READ_ERR; the bytes read so far stay in fileData
                // and the method returns before any parsing.
                retCode = RetCode.READ_ERR;
            }
            finally
            {
                fileReader.Close();
                fileStream.Close();
            }

            if (retCode != RetCode.OK)
            {
                return retCode;
            }

            // check extension and do further processing

            if (Path.GetExtension(filePath).ToLower() == ".hex")
            {
                // parse an Intel hex file
                IntelHexDataParser iHexDataParser = new IntelHexDataParser(this.fileData);

                // extract firmware blocks
                this.firmwareBlockList = iHexDataParser.FirmwareBlockList;
            }

            // The extension test is case-insensitive, and only .hex replaces the block list; other
            // extensions still return OK.
            return retCode;
        }

        public int GetFirmwareBlockCount()
        {
            return this.firmwareBlockList.Count;
        }

        /// <summary>
        /// Returns the stored block itself, so a caller's changes affect later range and descriptor
        /// checks; an index at or past the count gives null.
        /// </summary>
        public FirmwareBlock GetFirmwareBlock(int index)
        {
            if (index < this.firmwareBlockList.Count)
            {
                // return original
                return this.firmwareBlockList[index];
            }

            return null;
        }

        public List<FirmwareBlock> GetFirmwareBlockList()
        {
            // return original
            return this.firmwareBlockList;
        }

        /// <summary>
        /// Each block must lie within [FwStartAddr, FwStartAddr + FwSize), with its end exclusive.
        /// Example: FwStartAddr 0x4000 and FwSize 0x1000; a block at 0x4F00 of size 0x100 ends at
        /// 0x5000 and passes, while size 0x101 fails. An empty list returns true.
        /// </summary>
        public bool IsFirmwareInValidRange(FlashMemMap memMap)
        {
            foreach (FirmwareBlock fwBlock in this.firmwareBlockList)
            {
                if (fwBlock.StartAddr < memMap.FwStartAddr)
                {
                    return false;
                }

                if ((fwBlock.StartAddr + fwBlock.Size) > (memMap.FwStartAddr + memMap.FwSize))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Scans the blocks in order for the first one that fully contains
        /// FwDescrAddr..FwDescrAddr+FwDescrSize and whose bytes there start with the expected
        /// marker; a containing block with another marker is skipped and the search goes on.
        /// </summary>
        public RetCode ExtractFirmwareDescriptor(FlashMemMap memMap)
        {
            ushort offset;
            HwSpec.FirmwareDescriptor newFwDescr; 

            foreach (FirmwareBlock fwBlock in this.firmwareBlockList)
            {
                if (memMap.FwDescrAddr < fwBlock.StartAddr) continue;
                if ((memMap.FwDescrAddr + memMap.FwDescrSize) > (fwBlock.StartAddr + fwBlock.Size)) continue;

                // found desired firmware descriptor block

                // determine offset
                offset = (ushort)(memMap.FwDescrAddr - fwBlock.StartAddr);

                // offset is the descriptor's position inside the block, e.g. FwDescrAddr 0x1080 in
                // a block starting at 0x1000 gives 0x80; the decode below reads bytes offset to
                // offset+29.
                newFwDescr = new HwSpec.FirmwareDescriptor();

                // get new values
                newFwDescr.fwDescrMarker = Utils.Conv4BytesToUInt32(fwBlock.Data[offset + 3], fwBlock.Data[offset + 2], fwBlock.Data[offset + 1], fwBlock.Data[offset + 0]);
                // Each field's bytes go to the Utils converters from highest offset to lowest, and
                // the fields are packed back to back: marker 0–3, descriptor version 4–5, firmware
                // version 6–7, start address 8–11, vendor ID 12–15, product code 16–19, four
                // reserved words 20–27, CRC 28–29.
                newFwDescr.fwDescrVers = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 5], fwBlock.Data[offset + 4]);
                newFwDescr.fwVersion = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 7], fwBlock.Data[offset + 6]);
                newFwDescr.fwStartAddr = Utils.Conv4BytesToUInt32(fwBlock.Data[offset + 11], fwBlock.Data[offset + 10], fwBlock.Data[offset + 9], fwBlock.Data[offset + 8]);
                newFwDescr.vendorId = Utils.Conv4BytesToUInt32(fwBlock.Data[offset + 15], fwBlock.Data[offset + 14], fwBlock.Data[offset + 13], fwBlock.Data[offset + 12]);
                newFwDescr.productCode = Utils.Conv4BytesToUInt32(fwBlock.Data[offset + 19], fwBlock.Data[offset + 18], fwBlock.Data[offset + 17], fwBlock.Data[offset + 16]); 

                newFwDescr.reserved0 = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 21], fwBlock.Data[offset + 20]);
                newFwDescr.reserved1 = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 23], fwBlock.Data[offset + 22]);
                newFwDescr.reserved2 = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 25], fwBlock.Data[offset + 24]);
                newFwDescr.reserved3 = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 27], fwBlock.Data[offset + 26]);

                newFwDescr.uaSignCrc = Utils.Conv2BytesToUInt16(fwBlock.Data[offset + 29], fwBlock.Data[offset + 28]);

                // check new firmware descriptor
                if (newFwDescr.fwDescrMarker == HwSpec.NomFwDescrMarker)
                {
                    // Only the marker is checked before storing; the remaining fields are judged
                    // later by IsFirmwareDescrValid.
                    this.firmwareDescr = newFwDescr;
                    return RetCode.OK;
                }
            }

            // A failed search also discards any descriptor stored by an earlier successful call.
            this.firmwareDescr = new HwSpec.FirmwareDescriptor();
            return RetCode.FW_DESCR_NOT_FOUND;
        }

        public HwSpec.FirmwareDescriptor FirmwareDescr
        {
            get { return this.firmwareDescr; }
        }

        public bool IsFirmwareDescrValid(FlashMemMap memMap)
        {
            return IsFirmwareDescrValid(this.firmwareDescr, memMap);
        }

        /// <summary>
        /// Checks run in this order: marker, descriptor-version compatibility, start address equal
        /// to the map's FwStartAddr, then vendor ID. The first mismatch returns false; product code
        /// and CRC are not examined.
        /// </summary>
        public static bool IsFirmwareDescrValid(HwSpec.FirmwareDescriptor descr, FlashMemMap memMap)
        {
            if (descr.fwDescrMarker != HwSpec.NomFwDescrMarker)
            {
                return false;
            }

            if (!descr.IsCompatibleFwDescrVers())
            {
                return false;
            }

            if (descr.fwStartAddr != memMap.FwStartAddr)
            {
                return false;
            }

            if (descr.vendorId != HwSpec.CalrenorVendorId)
            {
                return false;
            }

            return true;
        }

        public bool IsUaSignCrcUnassigned()
        {
            // True only when the stored descriptor's CRC equals that descriptor's own
            // UnassignedUaSignCrc value.
            if (this.firmwareDescr.uaSignCrc != this.firmwareDescr.UnassignedUaSignCrc)
                return false;

            return true;
        }

    }
}

/*
 * Turns a text firmware file into 16-bit words and analyses their layout. ReadFwFile decodes hex
 * digits into the buffer. AnalyseBinaryStructure picks the processor address map, walks the
 * sections, locates the firmware or update-agent descriptor, fills a BinDescr and returns a
 * readable report. NeutralizeCrcSkipCommand then edits the descriptor at the position stored in
 * that BinDescr. The assumed layout: entry point in words 9 and 10, then from word 11 sections of
 * a length word, a high and a low address word and length data words, ended by a zero length word
 * or the buffer end.
 */
using System.IO;
using System.Collections.Generic;

using FirmwareUpdatePlugin.Resources;

namespace FirmwareUpdatePlugin.FirmwareBinary
{
    /// <summary>
    /// Parses a firmware.bin file.
    /// </summary>
    public class FirmwareParser
    {
        # region Private constants

        /// <summary>
        /// UNKNOWN means no descriptor address matched. AnalyseBinaryStructure then falls back to
        /// the TMS320F28xx map.
        /// </summary>
        private enum ProcessorType
        {
            UNKNOWN     = 0,
            TMS320F28xx = 1,
            TMS230F2833x = 2
        }

        /// <summary>
        /// The first two data words of a descriptor section, read low word first, must equal one of
        /// these.
        /// </summary>
        private const uint FW_HEADER_MARKER = 0x693CBE3E;
        private const uint UA_HEADER_MARKER = 0x693CFA47;

        /// <summary>
        /// Each processor places descriptors and regions at fixed word addresses, and all ranges
        /// are inclusive. On this map FW2 start and end are equal, which turns the fw+ range off.
        /// </summary>
        private const uint F28xx_UA_DESCR_ADDR      = 0x3F7EF0;
        private const uint F28xx_FW_DESCR_ADDR      = 0x3F3FF0;
        private const uint F28xx_FW_START_ADDR      = 0x3D8000;
        private const uint F28xx_FW_END_ADDR        = 0x3F3FFF;
        private const uint F28xx_FW2_START_ADDR     = 0x000000;
        private const uint F28xx_FW2_END_ADDR       = 0x000000;
        private const uint F28xx_UA_START_ADDR      = 0x3F4000;
        private const uint F28xx_UA_END_ADDR        = 0x3F7EFF;
        private const uint F28xx_UA2_START_ADDR     = 0x3F7F00;
        private const uint F28xx_UA2_END_ADDR       = 0x3F7FFF;
        private const uint F28xx_BOOTROM_START_ADDR = 0x3FF000;
        private const uint F28xx_BOOTROM_END_ADDR   = 0x3FFFBF;
        private const uint F28xx_VECTOR_START_ADDR  = 0x3FFFC0;
        private const uint F28xx_VECTOR_END_ADDR    = 0x3FFFFF;

        private const uint F2833x_UA_DESCR_ADDR      = 0x33FEF0;
        private const uint F2833x_FW_DESCR_ADDR      = 0x300000;
        private const uint F2833x_FW_START_ADDR      = 0x300000;
        private const uint F2833x_FW_END_ADDR        = 0x32FFFF;
        private const uint F2833x_FW2_START_ADDR     = 0x330000;
        private const uint F2833x_FW2_END_ADDR       = 0x337FFF;
        private const uint F2833x_UA_START_ADDR      = 0x338000;
        private const uint F2833x_UA_END_ADDR        = 0x33FEFF;
        private const uint F2833x_UA2_START_ADDR     = 0x33FF00;
        private const uint F2833x_UA2_END_ADDR       = 0x33FFFF;
        private const uint F2833x_BOOTROM_START_ADDR = 0x3FF000;
        private const uint F2833x_BOOTROM_END_ADDR   = 0x3FFFBF;
        private const uint F2833x_VECTOR_START_ADDR  = 0x3FFFC0;
        private const uint F2833x_VECTOR_END_ADDR    = 0x3FFFFF;
        # endregion
        
        #region Public methods

        /// <summary>
        /// Reads the whole file. A missing file throws ApplicationException, while a read error
        /// leaves the content empty and so fwBuffer empty.
        /// </summary>
        public void ReadFwFile(string fwFile, ref List<ushort> fwBuffer) 
        {
            fwBuffer.Clear();

            if (!File.Exists(fwFile)) 
            {
                throw new System.ApplicationException(LegacyStrings.FwFileNotExisting);
            }
            
            string fwFileContent = string.Empty;
            TextReader reader = new StreamReader(fwFile);
            try 
            {
                fwFileContent = reader.ReadToEnd();
            } 
            catch (System.Exception) 
            {
                
            } 
            finally 
            {
                reader.Close();
            }

            int i = 0, j = 0;

            // Each character yields at most one nibble, so the content length is always enough.
            byte[] tmpBuffer = new byte[fwFileContent.Length];

            while(i < fwFileContent.Length) 
            {
                // A ';' starts a comment that runs to the next carriage return. The '\r' itself is
                // then skipped by the else branch as a non-hex character.
                if(fwFileContent[i] == ';') 
                {
                    do
                    {
                        i++;
                        if (i >= fwFileContent.Length || fwFileContent[i] == '\r')
                        {
                            break;
                        }
                    }
                    while(i<fwFileContent.Length);
                }
                else 
                {
                    // Each hex digit, upper or lower case, becomes one nibble. Characters that are
                    // not hex digits, such as spaces and line breaks, are skipped.
                    if(byte.TryParse(fwFileContent.Substring(i, 1), System.Globalization.NumberStyles.HexNumber, null, out tmpBuffer[j]))
                    {
                        j++;
                    }
                    i++;
                }
            }

            // Four nibbles make a word, low byte first and each byte high nibble first: "3412"
            // gives nibbles 3, 4, 1, 2 and the word 0x1234. Leftover nibbles, when the count is
            // not a multiple of four, are dropped.
            for(int k = 0; k < j/4; k++) 
            {
                fwBuffer.Add((ushort)(tmpBuffer[(k * 4) + 1] | (tmpBuffer[(k* 4)] << 4) | (tmpBuffer[(k * 4) + 3] << 8) | (tmpBuffer[(k * 4) + 2] << 12)));
            }
        }

        /// <summary>
        /// This function clears the crc_skip bit in the firmware commands of the descriptor
        /// at the given position.
        /// </summary>
        public void NeutralizeCrcSkipCommand(List<ushort> fwBuffer, uint iterator)
        {
            // Precondition: iterator is a firmware descriptor position from
            // AnalyseBinaryStructure, so words iterator+2 and +3 are the low and high halves of
            // its commands.
            uint disableCrcSkipCommand = ~FirmwareUpdatePlugin.FirmwareBinary.BinDescr.FW_CMD_CRC_SKIP;
            // ~0x00000002 is 0xFFFFFFFD. The low word loses bit 1, and the high word, masked with
            // 0xFFFF, is left as it is.
            fwBuffer[(int)iterator + 2] &= (ushort)(disableCrcSkipCommand & 0xffff);     // low word
            fwBuffer[(int)iterator + 3] &= (ushort)((disableCrcSkipCommand>>16) & 0xffff); //high word
        }

        /// <summary>
        /// This function parses the given buffer on the search for key indicating the processor type.
        /// </summary>
        /// <param name="fwBuffer">The firmware</param>
        /// <returns>The processor type 0 = unknown; 1 = 28xx; 2 = 2833x;</returns>
        private ProcessorType getProcessorTypeFromBinary(List<ushort> fwBuffer)
        {
            // Sections start at word 11, right after the header words that end with the entry
            // point.
            int c = 11; 
            while (c < fwBuffer.Count && fwBuffer[c] != 0)
            {
                int length = fwBuffer[c];
                // The address is stored high word first; the tag is read low word first.
                int addr = fwBuffer[c + 1] * 65536 + fwBuffer[c + 2];
                uint tag = (uint)fwBuffer[c + 3] + ((uint)fwBuffer[c + 4] << 16);
                // The first section whose tag and start address both match a known descriptor
                // decides. A known tag at an unknown address is ignored, and the walk continues.
                if (tag == FW_HEADER_MARKER)
                {
                    if (addr == F28xx_FW_DESCR_ADDR)
                    {
                        return ProcessorType.TMS320F28xx;
                    }
                    else if (addr == F2833x_FW_DESCR_ADDR)
                    {

                        return ProcessorType.TMS230F2833x;
                    }
                }
                else if (tag == UA_HEADER_MARKER)
                {
                    if (addr == F28xx_UA_DESCR_ADDR)
                    {
                        return ProcessorType.TMS320F28xx;
                    }
                    else if (addr == F2833x_UA_DESCR_ADDR)
                    {
                        return ProcessorType.TMS230F2833x;
                    }
                }
                // Skips the three header words and the data.
                c = c + 3 + length;
            }
            return ProcessorType.UNKNOWN;
        }

        /// <summary>
        /// This function searches for descriptors in the given firmware.
        /// </summary>
        public string AnalyseBinaryStructure(List<ushort> fwBuffer, string fwPathFilename, ref BinDescr binDescr) 
        {
            // A buffer of fewer than 50 words is rejected by exception rather than reported as
            // BIN_TYPE_NODESC.
            if (fwBuffer.Count < 50) 
            {
                throw new System.ApplicationException("File doesn't contain firmware (< 50 WORDs)");
            }

            string fwString;

            // Check the descriptors with processor type
            uint ua_descriptor_addr, fw_descriptor_addr, fw_start_addr, fw_end_addr, fw2_start_addr, fw2_end_addr;
            uint ua_start_addr, ua_end_addr, ua2_start_addr, ua2_end_addr, bootrom_start_addr, bootrom_end_addr, vector_start_addr, vector_end_addr;
            uint fwEntryPoint;
            int i, iteratorOfDescriptorInsideBinary = 0;
            bool isUpdateAgentBinary;
            string sectionNames = "";
            ProcessorType processorType = this.getProcessorTypeFromBinary(fwBuffer);
            // The processor type only chooses the address map used for descriptor matching and
            // section names.
            switch (processorType)
            {
                case ProcessorType.TMS320F28xx:
                    ua_descriptor_addr = F28xx_UA_DESCR_ADDR;
                    fw_descriptor_addr = F28xx_FW_DESCR_ADDR;
                    fw_start_addr = F28xx_FW_START_ADDR;
                    fw_end_addr = F28xx_FW_END_ADDR;
                    fw2_start_addr = F28xx_FW2_START_ADDR;
                    fw2_end_addr = F28xx_FW2_END_ADDR;
                    ua_start_addr = F28xx_UA_START_ADDR;
                    ua_end_addr = F28xx_UA_END_ADDR;
                    ua2_start_addr = F28xx_UA2_START_ADDR;
                    ua2_end_addr = F28xx_UA2_END_ADDR;
                    bootrom_start_addr = F28xx_BOOTROM_START_ADDR;
                    bootrom_end_addr = F28xx_BOOTROM_END_ADDR;
                    vector_start_addr = F28xx_VECTOR_START_ADDR;
                    vector_end_addr = F28xx_VECTOR_END_ADDR;
                    break;
                case ProcessorType.TMS230F2833x:
                    ua_descriptor_addr = F2833x_UA_DESCR_ADDR;
                    fw_descriptor_addr = F2833x_FW_DESCR_ADDR;
                    fw_start_addr = F2833x_FW_START_ADDR;
                    fw_end_addr = F2833x_FW_END_ADDR;
                    fw2_start_addr = F2833x_FW2_START_ADDR;
                    fw2_end_addr = F2833x_FW2_END_ADDR;
                    ua_start_addr = F2833x_UA_START_ADDR;
                    ua_end_addr = F2833x_UA_END_ADDR;
                    ua2_start_addr = F2833x_UA2_START_ADDR;
                    ua2_end_addr = F2833x_UA2_END_ADDR;
                    bootrom_start_addr = F2833x_BOOTROM_START_ADDR;
                    bootrom_end_addr = F2833x_BOOTROM_END_ADDR;
                    vector_start_addr = F2833x_VECTOR_START_ADDR;
                    vector_end_addr = F2833x_VECTOR_END_ADDR;
                    break;
                // UNKNOWN uses the TMS320F28xx map, so the section names below then follow that
                // map.
                default:
                    ua_descriptor_addr = F28xx_UA_DESCR_ADDR;
                    fw_descriptor_addr = F28xx_FW_DESCR_ADDR;
                    fw_start_addr = F28xx_FW_START_ADDR;
                    fw_end_addr = F28xx_FW_END_ADDR;
                    fw2_start_addr = F28xx_FW2_START_ADDR;
                    fw2_end_addr = F28xx_FW2_END_ADDR;
                    ua_start_addr = F28xx_UA_START_ADDR;
                    ua_end_addr = F28xx_UA_END_ADDR;
                    ua2_start_addr = F28xx_UA2_START_ADDR;
                    ua2_end_addr = F28xx_UA2_END_ADDR;
                    bootrom_start_addr = F28xx_BOOTROM_START_ADDR;
                    bootrom_end_addr = F28xx_BOOTROM_END_ADDR;
                    vector_start_addr = F28xx_VECTOR_START_ADDR;
                    vector_end_addr = F28xx_VECTOR_END_ADDR;
                    break;
            }

            // Words 9 and 10 hold the entry point, high word first.
            fwEntryPoint = ((uint)fwBuffer[9] << 16) + (uint)fwBuffer[10];

            fwString =  "  Binary file         = " + Path.GetFileName(fwPathFilename) + "\r\n";
            fwString += "  Directory           = " + Path.GetDirectoryName(fwPathFilename) + "\r\n";
            fwString += "  Binary size         = " + fwBuffer.Count.ToString() + " WORD\r\n";
            fwString += "  FW entry point      = 0x" + fwEntryPoint.ToString("X08") + "\r\n";

            sectionNames = "  Binary sections:\r\n";
            sectionNames += "    Type  Address   WORD length  File offset\r\n";

            // find descriptor in all sections
            isUpdateAgentBinary = false;
            i = 11;
            // Same walk as getProcessorTypeFromBinary, but it visits every section. A later
            // descriptor match overrides an earlier one.
            while (i < fwBuffer.Count && fwBuffer[i] != 0)
            {
                int length = fwBuffer[i];
                int addr = fwBuffer[i + 1] * 65536 + fwBuffer[i + 2];
                uint tag = (uint)fwBuffer[i + 3] + ((uint)fwBuffer[i + 4] << 16);
                if (addr == fw_descriptor_addr && tag == FW_HEADER_MARKER)
                {
                    // The descriptor position is the section's first data word, three words after
                    // its length word.
                    iteratorOfDescriptorInsideBinary = i + 3;
                    isUpdateAgentBinary = false;
                }
                else if(addr == ua_descriptor_addr && tag == UA_HEADER_MARKER)
                {
	                iteratorOfDescriptorInsideBinary = i + 3;
	                isUpdateAgentBinary = true;
                }
                // A section is named by its start address only, and the first matching range wins.
                // For example, a section at 0x3F4000 on the 28xx map is listed as ua.
                if (addr >= fw_start_addr && addr <= fw_end_addr)
                {
                    sectionNames += "    fw    ";
                }
                else if (fw2_start_addr != fw2_end_addr && addr >= fw2_start_addr && addr <= fw2_end_addr)
                {
                    sectionNames += "    fw+   ";
                }
                else if (addr >= ua_start_addr && addr <= ua_end_addr)
                {
                    sectionNames += "    ua    ";
                }
                else if (addr >= ua2_start_addr && addr <= ua2_end_addr)
                {
                    sectionNames += "    ua+   ";
                }
                else if (addr >= bootrom_start_addr && addr <= bootrom_end_addr)
                {
                    sectionNames += "    brom  ";
                }
                else if (addr >= vector_start_addr && addr <= vector_end_addr)
                {
                    sectionNames += "    bvec  ";
                }
                else
	            {
                    sectionNames += "    ???   ";
	            }
                // Each row gives the address, the length in words and the word offset of the
                // section's length word.
                sectionNames += "0x" + addr.ToString("X06") + "  0x" + length.ToString("X06") + "     " + i.ToString() + "\r\n";

                i = i + 3 + length;
                // A section claiming more data than the buffer holds aborts with an exception. i
                // equal to the count is allowed and ends the loop.
                if (i > fwBuffer.Count)
                {
                    throw new System.ApplicationException("File parsing failed: section too long!");
                }
            }

            // fill bin_descr and output firmware informations
            binDescr.IteratorOfDescriptorInsideBinary = (uint)iteratorOfDescriptorInsideBinary;
            // 0 can stand for "not found" because any real position is at least 14.
            if (iteratorOfDescriptorInsideBinary == 0)
            {
                binDescr.BinaryType = BinDescr.BIN_TYPE_NODESC;
                binDescr.ProductCode = 0;
                binDescr.FwVersion = 0;
                binDescr.FirmwareCommands = 0;

                fwString += "  Binary descriptor not available!\r\n";
            }
            else
            {
                fwString += "  Descriptor position = " + iteratorOfDescriptorInsideBinary.ToString() + "\r\n";
                fwString += "  Processor type      = " + processorType.ToString() + "\r\n";
                if(isUpdateAgentBinary)
                {
                    // Update-agent descriptor: marker at +0/+1, version at +2/+3, features at
                    // +4/+5, each read low word first.
                    uint uaVersion  = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 2] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 3] << 16);
                    uint uaFeatures = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 4] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 5] << 16);

                    fwString += "  Binary type         = update agent\r\n"; 
                    fwString += "  UA version          = 0x" + uaVersion.ToString("X08") + "\r\n"; 
                    fwString += "  UA features         = 0x" + uaFeatures.ToString("X08") + "\r\n";

                    binDescr.BinaryType = BinDescr.BIN_TYPE_UAGENT; 
                    // Product code and commands are zeroed, so nothing from an earlier use of
                    // binDescr remains in them.
                    binDescr.ProductCode = 0;
                    binDescr.FwVersion = uaVersion;
                    binDescr.FirmwareCommands = 0;
                    binDescr.UaFeatures = uaFeatures;
                }
                else
                {
                    // Firmware descriptor: commands at +2/+3, version at +4/+5, product code at
                    // +6/+7, revision at +8/+9, each read low word first. The revision only goes
                    // into the report.
                    uint fwCmds         = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 2] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 3] << 16);
                    uint fwVersion      = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 4] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 5] << 16);
                    uint fwProdCode     = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 6] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 7] << 16);
                    uint fwRevision     = (uint)fwBuffer[iteratorOfDescriptorInsideBinary + 8] + ((uint)fwBuffer[iteratorOfDescriptorInsideBinary + 9] << 16);

                    fwString += "  Binary type         = firmware\r\n";
                    fwString += "  Commands            = 0x" + fwCmds.ToString("X08") + "\r\n";
                    fwString += "  FW version          = 0x" + fwVersion.ToString("X08") + "\r\n";
                    fwString += "  FW product code     = 0x" + fwProdCode.ToString("X08") + "\r\n";
                    fwString += "  FW revision         = 0x" + fwRevision.ToString("X08") + "\r\n";

                    binDescr.BinaryType = BinDescr.BIN_TYPE_FW;
                    binDescr.ProductCode = fwProdCode;
                    binDescr.FwVersion = fwVersion;
                    binDescr.FirmwareCommands = fwCmds;
                    binDescr.UaFeatures = 0;
                }
            }

            // i is the word offset where the walk stopped: the zero length word or the buffer end.
            fwString += "  End file offset     = " + i.ToString() + "\r\n";


            fwString += sectionNames;

            return fwString;
        }

        #endregion
    }
}

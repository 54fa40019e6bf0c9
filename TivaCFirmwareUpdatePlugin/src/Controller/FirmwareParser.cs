/*
 * Loads a .behx file into memory as raw bytes and passes them to EnhancedIntelHexDataParser, which
 * yields firmware blocks and an encryption init vector. The block list must be filled by ParseFile
 * before the range check or the descriptor search can find anything. ExtractFirmwareDescriptor
 * sets FwDescr, which is null until then, so ValidateFirmwareDescriptor and IsUaSignCrcAssigned
 * need that call first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using TivaCFirmwareUpdatePlugin.Model;
using TivaCFirmwareUpdatePlugin.Utils;

namespace TivaCFirmwareUpdatePlugin.Controller
{
    public class FirmwareParser
    {
        private const string FileExtension = ".behx";

        public enum FwParserRetCode
        {
            OK, GEN_ERR, INVALID_FILE, READ_ERR, FW_DESCR_NOT_FOUND, INVALID_FW_DESCR_MARKER, 
            FW_DESCR_VERS_NOT_SUPPORTED, INVALID_FW_START_ADDR
        }

        /// <summary>
        /// Holds every byte of the last file read; it is reused and cleared on each parse.
        /// </summary>
        private List<byte> _fileData;

        private List<FirmwareBlock> _fwBlockList;

        /// <summary>
        /// Stays 0 until a parse sets it through an out parameter.
        /// </summary>
        private uint _encrInitVector;

        public FirmwareDescriptor FwDescr { get; private set; }

        public List<FirmwareBlock> FirmwareBlockList { get { return _fwBlockList; } }

        public uint EncrInitVector
        {
            get { return _encrInitVector; }
        }

        public FirmwareParser()
        {
            _fileData = new List<byte>();
            _fwBlockList = new List<FirmwareBlock>();
            _encrInitVector = 0;
        }

        public FwParserRetCode ParseFile(string filePath)
        {
            FwParserRetCode ret = FwParserRetCode.OK;
            // Lowercasing lets ".BEHX" match the constant too; GetExtension includes the leading
            // dot.
            string fileExtension = Path.GetExtension((filePath)).ToLower();
            // A missing file or a wrong extension returns before any stream is opened.
            if ((!File.Exists(filePath)) || (fileExtension != FileExtension))
            {
                return FwParserRetCode.INVALID_FILE;
            }

            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader bin = new BinaryReader(fs);
            try
            {
                // Data from an earlier call is cleared, then the loop reads once per byte of the
                // file length.
                _fileData.Clear();
                for (int i = 0; i < fs.Length; i++)
                {
                    _fileData.Add(bin.ReadByte());
                }
            }
            catch (EndOfStreamException)
            {

            }
            catch (Exception)
            {
                // An EndOfStreamException, caught above, leaves ret as OK with the bytes read so
                // far, while any other exception gives READ_ERR.
                ret = FwParserRetCode.READ_ERR;
            }
            finally
            {
                // Runs on both success and failure, so the file handle is released either way.
                bin.Close();
                fs.Close();
            }

            if (ret != FwParserRetCode.OK)
            {
                return ret;
            }

            // parse Intel Hex file
            EnhancedIntelHexDataParser.ParseData(_fileData, out _fwBlockList, out _encrInitVector);

            // The parse call above replaces both the block list and the init vector through out
            // parameters.
            return ret;
        }

        /// <summary>
        /// An empty block list returns true. With FwStartAddr 0x4000 and FwSize 0x1000, a block at
        /// 0x4F00 of size 0x100 ends exactly at 0x5000 and passes, while size 0x101 fails.
        /// </summary>
        public bool IsFirmwareInValidRange(FlashMemMap memMap)
        {
            foreach (FirmwareBlock fwBlock in FirmwareBlockList)
            {
                // firmware section start address must be greater or equal than memory map firmware section start address
                if (fwBlock.StartAddr < memMap.FwStartAddr)
                {
                    return false;
                }

                // firmware section end address must be lesser than memory map firmware section end address
                if (fwBlock.StartAddr + fwBlock.FirmwareBlockSize > (memMap.FwStartAddr + memMap.FwSize))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Blocks are tried in list order, and the first one that contains the whole descriptor
        /// region and decodes to a valid marker wins. A containing block with an invalid decode
        /// does not stop the search.
        /// </summary>
        public FwParserRetCode ExtractFirmwareDescriptor(FlashMemMap memMap)
        {
            foreach (FirmwareBlock fwBlock in FirmwareBlockList)
            {
                // firmware section where firmware descriptor is located must fully contain firmware descriptor
                if ((memMap.FwDescrAddr >= fwBlock.StartAddr)
                    && ((memMap.FwDescrAddr + memMap.FwDescrSize) <= (fwBlock.StartAddr + fwBlock.FirmwareBlockSize)))
                {
                    // the block containing firmware descriptor is found
                    // calculate number of bytes from block start address to firmware description address
                    ushort offset = (ushort)(memMap.FwDescrAddr - fwBlock.StartAddr );

                    // Twelve words are read, which is 48 bytes from offset. With FwDescrAddr
                    // 0x4100 and block start 0x4000, offset is 0x100, so word 1 comes from
                    // Data[0x104..0x107], with the byte at the highest address passed first.
                    uint[] fwDescrWords = new uint[12];
                    for (int i = 0; i < 12; i++ )
                    {
                        fwDescrWords[i] = IntConverter.Conv4BytesToUInt32(
                            fwBlock.Data[offset + i * 4 + 3],
                            fwBlock.Data[offset + i * 4 + 2],
                            fwBlock.Data[offset + i * 4 + 1],
                            fwBlock.Data[offset + i * 4 + 0]);
                    }
                    FirmwareDescriptor newFwDescr = new FirmwareDescriptor(fwDescrWords);
                    if (newFwDescr.IsFwDescrValid())
                    {
                        FwDescr = newFwDescr;
                        return FwParserRetCode.OK;
                    }
                }
            }

            // Leaves a default descriptor rather than null, replacing any one found earlier.
            FwDescr = new FirmwareDescriptor();
            return FwParserRetCode.FW_DESCR_NOT_FOUND;
        }

        public FwParserRetCode ValidateFirmwareDescriptor(FlashMemMap memMap)
        {
            return validateFirmwareDescriptor(FwDescr, memMap);
        }

        /// <summary>
        /// Checks run as marker, then version, then start address, and the first failure's code is
        /// returned. Being static, it also accepts a descriptor that did not come from this parser.
        /// </summary>
        public static FwParserRetCode validateFirmwareDescriptor(FirmwareDescriptor fwDescr, FlashMemMap memMap)
        {
            if (!fwDescr.IsFwDescrValid())
            {
                return FwParserRetCode.INVALID_FW_DESCR_MARKER;
            }

            if (!fwDescr.IsFwDescrVersSupported())
            {
                return FwParserRetCode.FW_DESCR_VERS_NOT_SUPPORTED;
            }

            if (fwDescr.FwStartAddr != memMap.FwStartAddr)
            {
                return FwParserRetCode.INVALID_FW_START_ADDR;
            }

            return FwParserRetCode.OK;
        }

        public bool IsUaSignCrcAssigned()
        {
            return FwDescr.IsUaSignCrcAssigned();
        }

    }
}

/*
 * Reads an A00 file, turns it into bytes through HexBinConverter and fills an A00Data from them.
 * After 11 header words holding the key and entry point, blocks follow back to back. Each block is
 * a length word, a high and a low address word, then length data words; a length of zero ends the
 * list. The block table is built first, then the bytes become little-endian words. The image is
 * classed as update agent or firmware by a marker at a processor-specific descriptor address, and
 * the flash sectors that the blocks overlap are marked.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using FirmwareUpdatePlugin.Control;
using FirmwareUpdatePlugin.Utils;

namespace FirmwareUpdatePlugin.FirmwareBinary
{
    public class A00DataParser
    {
        #region Enums

        /// <summary>
        /// ParseA00File returns only OK, INVALID_A00_FILE, INVALID_ENCODING, INVALID_A00_SIZE and
        /// PARSER_ERR.
        /// </summary>
        public enum Status
        {
            OK = 0,
            ERR = 1,
            INVALID_A00_FILE = 2,
            INVALID_ENCODING = 3,
            INVALID_A00_SIZE = 4,
            INVALID_A00_KEYVALUE = 5,
            PARSER_ERR = 6
        }

        #endregion

        /// <summary>
        /// Bytes of the file being parsed. Every private reader below indexes into it, so it must
        /// be filled before they run.
        /// </summary>
        private List<byte> binFile;

        #region Constructor

        public A00DataParser()
        {
            binFile = new List<byte>();
        }
        #endregion

        #region Public methods

        public Status ParseA00File(String a00FilePath, ref A00Data a00Data)
        {
            if (!File.Exists(a00FilePath))
            {
                return Status.INVALID_A00_FILE;
            }
            else
            {
                // Cleared before the checks below, so BinData is empty after an encoding or size
                // failure.
                a00Data.BinData.Clear();

                FileStream   sreamFile    = File.Open(a00FilePath, FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(sreamFile);

                # region Read the file

                List<byte> fileBuffer = new List<byte>();
                int b;
                // Peek returns -1 at the end of the stream. The loop also stops at a character
                // whose code is 0.
                while((b = streamReader.Peek()) > 0)
                {
                    // A character above 0xFF cannot be stored as one byte. Both streams are closed
                    // before INVALID_ENCODING is returned.
                    if(b > 0xFF)
                    {
                        streamReader.Close();
                        sreamFile.Close();
                        return Status.INVALID_ENCODING;
                    }
                    fileBuffer.Add(Convert.ToByte(streamReader.Read()));
                }

                streamReader.Close();
                sreamFile.Close();

                # endregion
                
                # region Parse

                binFile.Clear();
                // Everything from here on reads binFile, not fileBuffer.
                HexBinConverter.Convert(fileBuffer, ref binFile);

                // An odd byte count cannot be split into 16-bit words.
                if ((binFile.Count%2 )!= 0)
                {
                    return Status.INVALID_A00_SIZE;
                }

                // Any exception below becomes PARSER_ERR, for example an index past the end of
                // binFile when a block is truncated or the zero length word is missing.
                try
                {
                    List<A00Data.BlockInfo> blockInfoList = new List<A00Data.BlockInfo>();
                    int blockIndex = 0;

                    // The first block starts right after the 22 header bytes. Each later start is
                    // derived from the previous block's length.
                    int startOfBlock = getStartOfNextBlock(0);
                    ushort blockSize;
                    while ((blockSize = getBlockSize(startOfBlock)) > 0)
                    {
                        blockIndex++;
                        uint address = getBlockAddr(startOfBlock);
                        A00Data.BlockInfo blockInfo = new A00Data.BlockInfo();
                        blockInfo.BlockAddress  = address;
                        blockInfo.BlockWordSize = blockSize;
                        // Halving the byte position gives the word index in BinData: byte 22
                        // becomes word 11.
                        blockInfo.PosInBinData  = startOfBlock >> 1;
                        blockInfoList.Add(blockInfo);

                        uint dataTest = getBlockDataDword(startOfBlock, 0);

                        startOfBlock = getStartOfNextBlock(startOfBlock);
                    }

                    for (int i = 0; i < (binFile.Count / 2); i++)
                    {
                        // The byte at the lower index is the low half of the word.
                        a00Data.BinData.Add((ushort)(binFile[i*2] + (binFile[(i*2)+1] << 8)));
                    }

                    a00Data.KeyValue            = getKeyValue();
                    a00Data.EntryPoint          = getEntryPoint();
                    a00Data.BlockInfoList       = blockInfoList;
                    // blockIndex was incremented once per block, so it equals the number of
                    // entries in blockInfoList.
                    a00Data.BlockCount          = blockIndex;
                    
                    // These defaults stay when no marker is found at any descriptor address.
                    a00Data.BinVariant          = A00Data.BinaryVariant.UNKNOWN;
                    a00Data.ProcData            = new ProcessorData(ProcessorData.ProcessorType.UNKNOWN);

                    ProcessorData pd28xx = new ProcessorData(ProcessorData.ProcessorType.TMS320F2812);
                    ProcessorData pd2833x = new ProcessorData(ProcessorData.ProcessorType.TMS320F28335);

                    // Blocks are scanned in file order, and each is tested against the four
                    // candidate addresses in the order below. The first marker found wins and ends
                    // the scan.
                    for (int i = 0; i < a00Data.BlockCount; i++)
                    {
                        int offset = 0;
                        uint hdr = 0;
                        # region Check for FW or UA headers
                        // Size 2 makes the address acceptable only if both words of the 32-bit
                        // marker lie in this block.
                        if (a00Data.IsAddressInBlock(i, pd28xx.UaDescrAddr, 2, ref offset))
                        {
                            if (a00Data.GetBlockData(i, offset, ref hdr))
                            {
                                if (hdr == UA_HEADER_MARKER)
                                {
                                    a00Data.BinVariant = A00Data.BinaryVariant.UA;
                                    a00Data.ProcData = pd28xx;
                                    break;
                                }
                            }
                        }
                        if (a00Data.IsAddressInBlock(i, pd28xx.FwDescrAddr, 2, ref offset))
                        {
                            if (a00Data.GetBlockData(i, offset, ref hdr))
                            {
                                if (hdr == FW_HEADER_MARKER)
                                {
                                    a00Data.BinVariant = A00Data.BinaryVariant.FW;
                                    a00Data.ProcData = pd28xx;
                                    break;
                                }
                            }
                        }
                        if (a00Data.IsAddressInBlock(i, pd2833x.UaDescrAddr, 2, ref offset))
                        {
                            if (a00Data.GetBlockData(i, offset, ref hdr))
                            {
                                if (hdr == UA_HEADER_MARKER)
                                {
                                    a00Data.BinVariant = A00Data.BinaryVariant.UA;
                                    a00Data.ProcData = pd2833x;
                                    break;
                                }
                            }
                        }
                        if (a00Data.IsAddressInBlock(i, pd2833x.FwDescrAddr, 2, ref offset))
                        {
                            if (a00Data.GetBlockData(i, offset, ref hdr))
                            {
                                if (hdr == FW_HEADER_MARKER)
                                {
                                    a00Data.BinVariant = A00Data.BinaryVariant.FW;
                                    a00Data.ProcData = pd2833x;
                                    break;
                                }
                            }
                        }
                        # endregion
                    }

                    # region Mark used flash sectors
                    a00Data.FlashSectorsUsed = 0;
                    int flashSectorCount = a00Data.ProcData.GetFlashSectorCount();
                    for (int block = 0; block < blockIndex; block++)
                    {
                        uint blockBeginAddr = blockInfoList[block].BlockAddress;
                        // Block ends are inclusive: a block at 0x3F5000 with 0x100 words ends at
                        // 0x3F50FF.
                        uint blockEndAddr = blockBeginAddr + blockInfoList[block].BlockWordSize - 1;
                        
                        for (int flashSector = 0; flashSector < flashSectorCount; flashSector++)
                        {
                            FlashSector fs = a00Data.ProcData.GetFlashSectorEntry(flashSector);
                            // A sector already marked by an earlier block is skipped.
                            if ((a00Data.FlashSectorsUsed & fs.SectorMask) == 0)
                            {
                                uint flashSectorStart = fs.StartAddr;
                                // Size is in KWords. 8 KWords at 0x3F4000 end at 0x3F4000 + 0x2000
                                // - 1 = 0x3F5FFF, which overlaps the block in the example above.
                                uint flashSectorEnd   = (uint)(fs.StartAddr + fs.SizeKWord*0x400 - 1);

                                // Does flash sector and block overlap? 
                                if ((flashSectorEnd >= blockBeginAddr) && (flashSectorStart <= blockEndAddr))
                                {
                                    a00Data.FlashSectorsUsed |= fs.SectorMask;
                                }
                            }
                        }
                    }
                    # endregion
                }
                catch(Exception)
                {
                    return Status.PARSER_ERR;
                }

                # endregion
            }

            return Status.OK;
        }
        #endregion

        #region Private Methods

        private ushort getKeyValue()
        {
            // Word 0 of the file, little-endian.
            return (ushort)(binFile[0] + (binFile[1] << 8));
        }

        private uint getEntryPoint()
        {
            // The entry point is stored high word first. Word 9 (bytes 18 and 19) gives bits 16 to
            // 31, and word 10 (bytes 20 and 21) gives bits 0 to 15.
            return (uint)binFile[20] + (((uint)binFile[21] << 8)) + (((uint)binFile[18] << 16)) + (((uint)binFile[19] << 24));
        }

        private ushort getBlockSize(int startOfBlock)
        {
            return (ushort)(binFile[startOfBlock] + (binFile[startOfBlock+1] << 8));
        }

        private uint getBlockAddr(int startOfBlock)
        {
            // Same high-word-first order as the entry point: bytes 2 and 3 of the block hold the
            // high word, bytes 4 and 5 the low word.
            return (uint)binFile[startOfBlock + 4] + (((uint)binFile[startOfBlock + 5]) << 8) + (((uint)binFile[startOfBlock + 2]) << 16) + ((uint)binFile[startOfBlock + 3] << 24);
        }

        private ushort getBlockDataWord(int startOfBlock, int wordIndex)
        {
            // Data words start 6 bytes after the block start, past the length and address words.
            return (ushort)(binFile[startOfBlock + 6 + (wordIndex*2)] + ((binFile[startOfBlock + 6 + (wordIndex*2) + 1]) << 8));
        }

        private uint getBlockDataDword(int startOfBlock, int wordIndex)
        {
            return (uint)getBlockDataWord(startOfBlock, wordIndex) + ((uint)getBlockDataWord(startOfBlock, wordIndex+1) << 16);
        }

        private int getStartOfNextBlock(int startOfCurrentBlock)
        {
            // Position 0 is the file start rather than a block, so it maps to the first block.
            if (startOfCurrentBlock == 0)
            {
                return 11 * 2;      // 11 WORDs key and entry point
            }

            // Skips the 6 header bytes plus two bytes per data word. A block at byte 22 with
            // length 0x10 is followed by one at 22 + 6 + 32 = 60.
            return startOfCurrentBlock + 2 /*byte */ + 4 /*addr */ + (getBlockSize(startOfCurrentBlock) * 2);
        }
        #endregion

        #region Private constants
        /// <summary>
        /// Compared with the two words at the descriptor address, read low word first.
        /// </summary>
        private const uint FW_HEADER_MARKER = 0x693CBE3E;
        private const uint UA_HEADER_MARKER = 0x693CFA47;
        #endregion
    }
}

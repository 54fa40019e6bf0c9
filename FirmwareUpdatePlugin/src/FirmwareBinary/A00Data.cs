/*
 * Holds one parsed A00 image, filled by A00DataParser: the file as little-endian 16-bit words, the
 * block table, key, entry point, detected variant, processor data and a bitmask of flash sectors
 * touched. Block accessors take a block index and a word offset into the block's data. They reach
 * BinData by skipping the three header words. IsAddressInBlock turns a target address into such an
 * offset, which GetBlockData then reads, as the parser does when searching for descriptor markers.
 */
using System.Collections.Generic;
using FirmwareUpdatePlugin.Utils;

namespace FirmwareUpdatePlugin.FirmwareBinary
{
    public class A00Data
    {
        #region Nested Types

        public enum BinaryVariant
        {
            UA,
            FW,
            UNKNOWN
        }

        /// <summary>
        /// PosInBinData is the word index of the block's length word in BinData. The data starts
        /// BLOCK_HEADER_LEN words later.
        /// </summary>
        public struct BlockInfo
        {
            #region Public fields

            public uint BlockAddress;
            public uint BlockWordSize;
            public int  PosInBinData;

            /// <summary>
            /// The address is split into a high word followed by a low word.
            /// </summary>
            public const int BLOCK_HEADER_LEN          = 3;   // 3 words: blocklength + blockaddress

            #endregion
        }

        #endregion

        #region Private fields

        private List<ushort>    binData;
        private ushort          keyValue;
        private uint            entryPoint;
        private List<BlockInfo> blockInfoList;
        private int             blockCount;
        private BinaryVariant   binVariant;
        private ProcessorData   procData;
        /// <summary>
        /// One SectorMask bit for each sector of ProcData that any block overlaps.
        /// </summary>
        private ushort          flashSectorsUsed;

        #endregion

        #region Constructor

        public A00Data()
        {
            binData                     = new List<ushort>();
            keyValue                    = 0;
            entryPoint                  = 0;
            blockInfoList               = new List<BlockInfo>();
            blockCount                  = 0;
        }
        #endregion

        #region Public Properties

       
        public List<ushort> BinData
        {
            get { return binData; }
            set { binData = value; }
        }
       

        public ushort KeyValue
        {
            get { return keyValue; }
            set { keyValue = value; }
        }

        public uint EntryPoint
        {
            get { return entryPoint; }
            set { entryPoint = value; }
        }

        public int BlockCount
        {
            get { return blockCount; }
            set { blockCount = value; }
        }

        public List<BlockInfo> BlockInfoList
        {
            get { return blockInfoList; }
            set { blockInfoList = value; }
        }

        public BinaryVariant BinVariant
        {
            get { return binVariant; }
            set { binVariant = value; }
        }

        public ProcessorData ProcData
        {
            get { return procData; }
            set { procData = value; }
        }

        public ushort FlashSectorsUsed
        {
            get { return flashSectorsUsed; }
            set { flashSectorsUsed = value; }
        }
        #endregion

        #region Public methods

        public bool IsValidKeyValue()
        {
            // The key is the first word of the file.
            if (keyValue == A00_KEY_VALUE)
            {
                return true;
            }
            return false;
        }

        public bool GetBlockData(int blockIndex, int offset, ref ushort word)
        {
            // Unknown blocks, and offsets at or past the block's word size, are rejected and leave
            // word unchanged.
            if (blockIndex >= blockCount)
            {
                return false;
            }

            if (offset >= blockInfoList[blockIndex].BlockWordSize)
            {
                return false;
            }

            // Example: a block whose length word sits at BinData index 11 has its first data word
            // at index 14.
            int index = blockInfoList[blockIndex].PosInBinData + BlockInfo.BLOCK_HEADER_LEN + offset;
            word = binData[index];
            return true;
        }

        /// <summary>
        /// Only offset itself is bounds-checked, so the word at offset+1 must also be inside the
        /// block. The parser ensures this by first calling IsAddressInBlock with size 2.
        /// </summary>
        public bool GetBlockData(int blockIndex, int offset, ref uint dword)
        {
            if (blockIndex >= blockCount)
            {
                return false;
            }

            if (offset >= blockInfoList[blockIndex].BlockWordSize)
            {
                return false;
            }
            int index = blockInfoList[blockIndex].PosInBinData + BlockInfo.BLOCK_HEADER_LEN + offset;
            // The word at the lower index is the low half.
            dword = (uint)binData[index] + ((uint)binData[index+1] << 16);

            return true;
        }

        public bool IsAddressInBlock(int blockIndex, uint addr, int size, ref int offset)
        {
            // Reset first, so offset is 0 on every false return.
            offset = 0;

            if (blockIndex >= blockCount)
            {
                return false;
            }

            if (size < 1)
            {
                return false;
            }

            if (addr < blockInfoList[blockIndex].BlockAddress)
            {
                return false;
            }

            // The whole range addr to addr+size-1 must fit. For a block at 0x3F3F00 with 0x100
            // words and size 2, the highest accepted addr is 0x3F3FFE.
            if (addr > blockInfoList[blockIndex].BlockAddress + blockInfoList[blockIndex].BlockWordSize - size)
            {
                return false;
            }

            // Word distance from the block start: 0x3F3FF0 in that block gives offset 0xF0.
            offset = (int) (addr - blockInfoList[blockIndex].BlockAddress);

            return true;
        }
        #endregion

        #region Private constants
        private const ushort A00_KEY_VALUE = 0x08AA;
        #endregion
    }
}

using System.Collections.Generic;

namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// Class representing firmware blocks and descriptions.
    /// </summary>
    public class FirmwareBlock
    {
        /// <summary>
        /// Firmware block start address.
        /// </summary>
        public uint StartAddr { get; set; }

        /// <summary>
        /// Firmware block data bytes.
        /// </summary>
        public List<byte> Data { get; set; }

        /// <summary>
        /// Mark block to contain encrypted data.
        /// </summary>
        public bool IsEncrypted { get; set; }

        /// <summary>
        /// Block type descriptor.
        /// </summary>
        public enum FirmwareBlockType
        {
            /// <summary>
            /// Unknown type.
            /// </summary>
            UNKNOWN = 0,

            /// <summary>
            /// UA vector block.
            /// </summary>
            UA_VECTORS,

            /// <summary>
            /// UA descriptor block.
            /// </summary>
            UA_DESCR,

            /// <summary>
            /// UA code block.
            /// </summary>
            UA_CODE,

            /// <summary>
            /// UA mixed port block (vectors, descriptor, code in one block).
            /// </summary>
            UA_MIXED,

            /// <summary>
            /// FW vector block.
            /// </summary>
            FW_VECTORS,

            /// <summary>
            /// FW descriptor block.
            /// </summary>
            FW_DESCR,

            /// <summary>
            /// FW code block.
            /// </summary>
            FW_CODE,

            /// <summary>
            /// FW mixed port block (vectors, descriptor, code in one block).
            /// </summary>
            FW_MIXED,

            /// <summary>
            /// Invalid/undefined type.
            /// </summary>
            INVALID,
        }

        /// <summary>
        /// Block type descriptor.
        /// </summary>
        public FirmwareBlockType BlockType { get; set; }

        /// <summary>
        /// Get number of items in flash block.
        /// </summary>
        public uint FirmwareBlockSize => (uint)Data.Count;


        /// <summary>
        /// Create empty firmware block object.
        /// </summary>
        public FirmwareBlock() : this(0, new List<byte>(), false, FirmwareBlockType.UNKNOWN)
        {
            /* no further code */
        }

        /// <summary>
        /// Create firmware block object based on received values.
        /// </summary>
        public FirmwareBlock(FirmwareBlock block) : this(block.StartAddr, block.Data, block.IsEncrypted, block.BlockType)
        {
            /* no further code */
        }

        /// <summary>
        /// Create firmware block object based on received values.
        /// </summary>
        public FirmwareBlock(uint startAddr, List<byte> data, bool isEncrypted, FirmwareBlockType blockType)
        {
            // The list is stored by reference, so changes made through Data are seen by every
            // holder of that list.
            StartAddr = startAddr;
            Data = data;
            IsEncrypted = isEncrypted;
            BlockType = blockType;
        }

        /// <summary>
        /// Check validity of block.
        /// </summary>
        public bool IsValid()
        {
            // A block counts as valid only when it holds at least one byte; address and type are
            // not checked.
            if (Data.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Check for byte-wise equalness.
        /// </summary>
        /// <param name="b">Firmware block to compare to.</param>
        public bool IsEqual(FirmwareBlock b)
        {
            // BlockType and IsEncrypted are not compared; only the address and the bytes decide
            // equality.
            if (StartAddr != b.StartAddr) return false;
            if (Data.Count != b.Data.Count) return false;
            for (int i = 0; i < Data.Count; i++)
            {
                if (Data[i] != b.Data[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Check for address range containment in block.
        /// </summary>
        /// <param name="addr">Start address of block to check.</param>
        /// <param name="size">Size of block to check..</param>
        public bool Contains(uint addr, uint size)
        {
            // The range [addr, addr+size) must lie within [StartAddr, StartAddr+Data.Count). For
            // example, a block at 0x1000 with 0x100 bytes contains (0x10F0, 0x10) but not (0x10F0,
            // 0x11).
            if (addr < StartAddr) return false;
            // StartAddr + Data.Count is computed as long, while addr + size is uint arithmetic.
            if ((addr + size) > (StartAddr + Data.Count)) return false;

            return true;
        }

        /// <summary>
        /// Check for byte-wise equalness.
        /// </summary>
        /// <param name="d">Data bytes to compare to.</param>
        public bool IsDataEqual(List<byte> d)
        {
            // Compares bytes only, ignoring StartAddr, so blocks at different addresses can match.
            if (Data.Count != d.Count) return false;
            for (int i = 0; i < Data.Count; i++)
            {
                if (Data[i] != d[i]) return false;
            }

            return true;
        }
    }
}

/*
 * Maps a CANopen standard data type to its size in bytes, covering the integer and unsigned types
 * from 8 to 64 bits plus BOOLEAN, which counts as one byte.
 */
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen;

namespace DS401DevicePlugin
{
    public static class CanOpenDataTypeParser
    {
        /// <summary>
        /// The size is the bit width divided by eight, so UNSIGNED24 gives 24 / 8 = 3 and INTEGER56
        /// gives 7.
        /// </summary>
        public static int getSizeInByte(CanOpenStandardDataTypes datatype) {
            switch (datatype)
            {
                case CanOpenStandardDataTypes.BOOLEAN:return 1;
                case CanOpenStandardDataTypes.INTEGER16: return 2;
                case CanOpenStandardDataTypes.INTEGER24: return 3;
                case CanOpenStandardDataTypes.INTEGER32: return 4;
                case CanOpenStandardDataTypes.INTEGER40: return 5;
                case CanOpenStandardDataTypes.INTEGER48: return 6;
                case CanOpenStandardDataTypes.INTEGER56: return 7;
                case CanOpenStandardDataTypes.INTEGER64: return 8;
                case CanOpenStandardDataTypes.INTEGER8: return 1;
                case CanOpenStandardDataTypes.UNSIGNED16: return 2;
                case CanOpenStandardDataTypes.UNSIGNED24: return 3;
                case CanOpenStandardDataTypes.UNSIGNED32: return 4;
                case CanOpenStandardDataTypes.UNSIGNED40: return 5;
                case CanOpenStandardDataTypes.UNSIGNED48: return 6;
                case CanOpenStandardDataTypes.UNSIGNED56: return 7;
                case CanOpenStandardDataTypes.UNSIGNED64: return 8;
                case CanOpenStandardDataTypes.UNSIGNED8: return 1;
                // Any other type returns 0 instead of throwing, so callers must read 0 as an
                // unknown size.
                default: return 0;
            }
        }
    }
}

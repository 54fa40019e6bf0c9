/*
 * Static helpers that assemble big-endian integers from bytes or words, format values as hex text,
 * and copy structures to and from raw bytes through unmanaged memory. The byte helpers take the
 * most significant part first.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MSP430FirmwareUpdatePlugin
{
    static class Utils
    {
        #region Public Methods

        /// <summary>
        /// The first argument is the high byte: b1=0x12 and b0=0x34 give 0x1234.
        /// </summary>
        public static ushort Conv2BytesToUInt16(byte b1, byte b0)
        {
            // The shift promotes the operands to int, and the cast keeps the low 16 bits.
            return (ushort)((b1 << 8) | b0);
        }

        public static uint Conv4BytesToUInt32(byte b3, byte b2, byte b1, byte b0)
        {
            // Each byte is widened to uint before shifting, so a top byte of 0x80 or more lands in
            // bit 31 without going through a signed int.
            return ((uint)b3 << 24) | ((uint)b2 << 16) | ((uint)b1 << 8) | (uint)b0;
        }

        public static uint Conv2UInt16ToUInt32(ushort w1, ushort w0)
        {
            return ((uint)w1 << 16) | (uint)w0;
        }

        public static string HexUInt16String(ushort value)
        {
            // "X4" pads with zeros to four digits, so 0xAB prints as "0x00AB".
            return "0x" + value.ToString("X4");
        }

        public static string HexUInt32String(uint value)
        {
            return "0x" + value.ToString("X8");
        }

        public static string BytesAsSpaceSeparatedString(List<byte> data, int offset, int length)
        {
            string msg = string.Empty;

            // If the range runs past the end of the list, the result is empty instead of an
            // exception.
            if (offset + length > data.Count)
            {
                return msg;
            }

            for (int i = 0; i < length; i++)
            {
                // Every byte, the last one included, is followed by a space: bytes 0x0A and 0xFF
                // give "0A FF ".
                msg = msg + data[(offset + i)].ToString("X2") + " ";
            }

            return msg;
        }

        #region Helper Functions

        public static byte[] StructureToByteArray(object obj)
        {
            // This is the unmanaged size of the structure, which can differ from its managed size.
            int length = Marshal.SizeOf(obj);
            byte[] byteArr = new byte[length];
            System.IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.StructureToPtr(obj, ptr, false);
            Marshal.Copy(ptr, byteArr, 0, length);
            Marshal.FreeHGlobal(ptr);
            return byteArr;
        }

        public static void ByteArrayToStructure(byte[] byteArr, ref object obj)
        {
            int length = Marshal.SizeOf(obj);
            System.IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(byteArr, 0, ptr, length);
            // PtrToStructure makes a new boxed object, and the ref parameter hands it back to the
            // caller. byteArr must hold at least length bytes or Marshal.Copy throws.
            obj = Marshal.PtrToStructure(ptr, obj.GetType());
            Marshal.FreeHGlobal(ptr);
        }

        #endregion
        
        #endregion
    }
}

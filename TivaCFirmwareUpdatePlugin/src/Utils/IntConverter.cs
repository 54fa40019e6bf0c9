/*
 * Static helpers that build integers from bytes or 16-bit words, format values as hex text, and
 * copy marshaled structures to and from byte arrays. The integer builders take the most
 * significant part as their first parameter. The structure helpers go through a temporary block of
 * unmanaged memory.
 */
using System;
using System.Collections.Generic;

namespace TivaCFirmwareUpdatePlugin.Utils
{
    internal static class IntConverter
    {
        public static UInt16 Conv2BytesToUInt16(Byte b1, Byte b0)
        {
            // b1 becomes the high byte; e.g. (0x12, 0x34) gives 0x1234.
            return (UInt16)((b1 << 8) | b0);
        }

        public static UInt32 Conv4BytesToUInt32(Byte b3, Byte b2, Byte b1, Byte b0)
        {
            // Each byte is widened to UInt32 before shifting; e.g. (0x12, 0x34, 0x56, 0x78) gives
            // 0x12345678.
            return ((UInt32)b3 << 24) | ((UInt32)b2 << 16) | ((UInt32)b1 << 8) | b0;
        }

        public static UInt32 Conv2UInt16ToUInt32(UInt16 w1, UInt16 w0)
        {
            return ((UInt32)w1 << 16) | w0;
        }

        public static string HexUInt16String(UInt16 value)
        {
            // X4 pads to four uppercase digits; e.g. 171 gives "0x00AB".
            return "0x" + value.ToString("X4");
        }

        public static string HexUInt32String(UInt32 value)
        {
            return "0x" + value.ToString("X8");
        }

        public static string BytesAsSpaceSeparatedString(List<byte> data, int offset, int length)
        {
            string hexString = string.Empty;
            // Returns an empty string when the range runs past the end of the list. Every byte,
            // including the last, is followed by a space; e.g. [0x0A, 0xFF] gives "0A FF ".
            if (offset + length > data.Count)
            {
                return hexString;
            }
            for (int idx = 0; idx < length; idx++)
            {
                hexString = hexString + data[offset + idx].ToString("X2") + " ";
            }
            return hexString;
        }

        public static Byte[] StructureToByteArray(object obj)
        {
            // The size comes from the marshaled layout of the object's type; the bytes are written
            // to unmanaged memory, copied into the array, and the memory is then freed.
            int len = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            byte[] arr = new byte[len];
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(len);
            System.Runtime.InteropServices.Marshal.StructureToPtr(obj, ptr, false);
            System.Runtime.InteropServices.Marshal.Copy(ptr, arr, 0, len);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            return arr;
        }

        public static void ByteArrayToStructure(Byte[] byteArr, ref object obj)
        {
            // byteArr must hold at least the marshaled size, or Marshal.Copy throws. obj is
            // replaced by a new instance of the same type built from those bytes, which is why it
            // is passed by ref.
            int len = System.Runtime.InteropServices.Marshal.SizeOf(obj);
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(len);
            System.Runtime.InteropServices.Marshal.Copy(byteArr, 0, ptr, len);
            obj = System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, obj.GetType());
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
        }
    }
}

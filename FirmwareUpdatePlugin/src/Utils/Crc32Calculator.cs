/*
 * Computes a 32-bit CRC over a list of 16-bit words, bit by bit and without a lookup table.
 * CalculateCrc reverses the bit order of each word with one helper, then shifts the word through
 * the register. At the end it reverses the whole register with the other helper and inverts it.
 */
using System;
using System.Collections.Generic;

namespace FirmwareUpdatePlugin.Utils
{
    public static class Crc32Calculator
    {
        private const UInt32 INIT_VAL = 0xffffffff;
        private const UInt32 XOR_OUT = 0xffffffff;
        private const UInt32 POLY_CCITT_32 = 0x04C11DB7;

        //Ported from: https://opensource.apple.com/source/xnu/xnu-344/bsd/libkern/crc32.c.auto.html
        public static UInt32 CalculateCrc(List<UInt16> data)
        {
            UInt32 crc = INIT_VAL;
            Int32 len = data.Count;
            Int32 j = 0;

            // An empty list skips the loop, so the result is 0xFFFFFFFF reversed and then
            // inverted, which is 0.
            while (len > 0)
            {
                // All 16 bits are reversed and then taken from the top, so the original word is
                // consumed lowest bit first.
                UInt16 element = reverse8bitAndHandleDataAsLittleendian(data[j]);

                // add the data bits in MSB->LSB order.
                for (Int32 i = 16; i > 0; i--)
                {
                    var dbyte = (element >> (15)) & 1;
                    var crcbyte = (crc >> 31) & 1;
                    crc = (crc << 1);
                    element = (UInt16)(element << 1);
                    // Compares the incoming bit with the bit shifted out of the register; on a
                    // mismatch the polynomial is folded in.
                    if (dbyte != crcbyte)
                    {
                        crc = crc ^ POLY_CCITT_32;
                    }
                }

                len--;
                j++;
            }

            crc = reverse32bit(crc);

            crc = crc ^ 0xFFFFFFFF;

            return crc;
        }

        private static UInt16 reverse8bitAndHandleDataAsLittleendian(UInt16 data)
        {
            UInt16 temp = 0;
            for (int i = 0; i <= 15; i++)
            {
                temp <<= 1;
                temp |= (UInt16)((data >> i) & 1);
            }

            return temp;
        }

        private static UInt32 reverse32bit(UInt32 data)
        {
            UInt32 temp = 0;
            for (int i = 0; i <= 31; i++)
            {
                temp <<= 1;
                temp |= ((data >> i) & 1);
            }

            return temp;
        }
    }
}

/*
 * Translates between CANopen objects, identified by index and subindex, and integer EEPROM
 * addresses using one fixed static table. GetCanOpenObjectFromMapping turns an index/subindex pair
 * into the matching table object, which also carries its byte size. GetEepromIndex turns an object
 * into its address. Both scan the table keys one by one and match on Index and Subindex only, so
 * the Size of a caller's object plays no part. Neither method changes the table, and no other
 * state is kept.
 */
#region Using Directives
using System;
using System.Collections.Generic;
#endregion
namespace Control_Loading_Setup
{
    static class EEPROMMapping1
    {
        /// <summary>
        /// The key is a CANopen object with index, subindex and size in bytes, and the value is its
        /// EEPROM address. Each index/subindex pair appears once, so the scans below can stop at
        /// the first match. In the 0x2061 run, subindex 1 sits at 0x0B and each later subindex adds
        /// 2, so subindex 14 lands at 0x0B + 2*13 = 0x25.
        /// </summary>
        static Dictionary<CANopenObject, int> mapping = new Dictionary<CANopenObject, int>() 
        {
            { new CANopenObject(0x2037,00,1), 0x01},
            { new CANopenObject(0x2039,00,2), 0x02},
            { new CANopenObject(0x203A,00,4), 0x03},
            { new CANopenObject(0x203C,00,2), 0x05},
            { new CANopenObject(0x2056,00,2), 0x06},
            { new CANopenObject(0x2057,00,2), 0x07},
            { new CANopenObject(0x2058,00,2), 0x08},
            { new CANopenObject(0x2060,00,2), 0x0A},
            { new CANopenObject(0x2061,01,4), 0x0B},
            { new CANopenObject(0x2061,02,4), 0x0D},
            { new CANopenObject(0x2061,03,4), 0x0F},
            { new CANopenObject(0x2061,04,4), 0x11},
            { new CANopenObject(0x2061,05,4), 0x13},
            { new CANopenObject(0x2061,06,4), 0x15},
            { new CANopenObject(0x2061,07,4), 0x17},
            { new CANopenObject(0x2061,08,4), 0x19},
            { new CANopenObject(0x2061,09,4), 0x1B},
            { new CANopenObject(0x2061,10,4), 0x1D},
            { new CANopenObject(0x2061,11,4), 0x1F},
            { new CANopenObject(0x2061,12,4), 0x21},
            { new CANopenObject(0x2061,13,4), 0x23},
            { new CANopenObject(0x2061,14,4), 0x25},
            { new CANopenObject(0x2062,01,4), 0x28},
            { new CANopenObject(0x2062,02,4), 0x2A},
            { new CANopenObject(0x2062,03,4), 0x2C},
            { new CANopenObject(0x2062,04,4), 0x2E},
            { new CANopenObject(0x2062,05,4), 0x30},
            { new CANopenObject(0x2087,01,1), 0x32},
            { new CANopenObject(0x209C,00,4), 0x34},
            { new CANopenObject(0x209D,00,2), 0x3C},
            { new CANopenObject(0x209E,00,2), 0x3D},
            { new CANopenObject(0x2100,01,2), 0x46},
            { new CANopenObject(0x2100,02,2), 0x47},
            { new CANopenObject(0x2100,03,2), 0x48},
            { new CANopenObject(0x2100,04,2), 0x49},
            { new CANopenObject(0x2100,05,2), 0x4A},
            { new CANopenObject(0x2100,06,2), 0x4B},
            { new CANopenObject(0x2100,07,2), 0x4C},
            { new CANopenObject(0x2100,08,2), 0x4D},
            { new CANopenObject(0x2100,09,2), 0x4E},
            { new CANopenObject(0x2100,10,2), 0x4F},
            { new CANopenObject(0x2100,11,2), 0x50},
            { new CANopenObject(0x2100,12,2), 0x51},
            { new CANopenObject(0x2101,01,2), 0x53},
            { new CANopenObject(0x2101,02,2), 0xE7},
            { new CANopenObject(0x2102,00,4), 0x5A},
            { new CANopenObject(0x2107,00,1), 0x5C},
            { new CANopenObject(0x2109,00,2), 0x5D},
            { new CANopenObject(0x2113,01,2), 0x64},
            { new CANopenObject(0x2113,02,2), 0x65},
            { new CANopenObject(0x2113,03,2), 0x66},
            { new CANopenObject(0x2113,04,2), 0x67},
            { new CANopenObject(0x2113,05,2), 0x68},
            { new CANopenObject(0x2113,06,2), 0x69},
            { new CANopenObject(0x2113,07,2), 0x6A},
            { new CANopenObject(0x2113,08,2), 0x6B},
            { new CANopenObject(0x2113,09,2), 0x6C},
            { new CANopenObject(0x2114,00,2), 0x85},
            { new CANopenObject(0x2118,00,2), 0x86},
            { new CANopenObject(0x2119,00,4), 0x73},
            { new CANopenObject(0x211A,00,2), 0x75},
            { new CANopenObject(0x211B,00,2), 0x76},
            { new CANopenObject(0x211C,00,2), 0x77},
            { new CANopenObject(0x211D,00,2), 0x81},
            { new CANopenObject(0x211D,01,2), 0x78},
            { new CANopenObject(0x211D,02,2), 0x79},
            { new CANopenObject(0x211D,03,2), 0x7A},
            { new CANopenObject(0x211D,04,2), 0x7B},
            { new CANopenObject(0x211D,05,2), 0x7C},
            { new CANopenObject(0x211D,06,2), 0x7D},
            { new CANopenObject(0x211D,07,2), 0x7E},
            { new CANopenObject(0x211D,09,2), 0x80},
            { new CANopenObject(0x211D,10,2), 0x81},
            { new CANopenObject(0x211E,00,2), 0x82},
            { new CANopenObject(0x211F,00,2), 0x83},
            { new CANopenObject(0x3008,00,4), 0x39E},
            { new CANopenObject(0x6060,00,1), 0x96},
            { new CANopenObject(0x6065,00,4), 0x97},
            { new CANopenObject(0x6066,00,2), 0x99},
            { new CANopenObject(0x6067,00,4), 0x9A},
            { new CANopenObject(0x6068,00,2), 0x9C},
            { new CANopenObject(0x606D,00,2), 0x9D},
            { new CANopenObject(0x606E,00,2), 0x9E},
            { new CANopenObject(0x6071,00,2), 0xA0},
            { new CANopenObject(0x6072,00,2), 0xA1},
            { new CANopenObject(0x6073,00,2), 0xA2},
            { new CANopenObject(0x6075,00,4), 0xA3},
            { new CANopenObject(0x607C,00,4), 0xA5},
            { new CANopenObject(0x607D,01,4), 0xA7},
            { new CANopenObject(0x607D,02,4), 0xA9},
            { new CANopenObject(0x607F,00,4), 0xAB},
            { new CANopenObject(0x6080,00,4), 0xAD},
            { new CANopenObject(0x6081,00,4), 0xAF},
            { new CANopenObject(0x6083,00,4), 0xB1},
            { new CANopenObject(0x6084,00,4), 0xB3},
            { new CANopenObject(0x608F,01,4), 0xB5},
            { new CANopenObject(0x6098,00,1), 0xB9},
            { new CANopenObject(0x6099,01,4), 0xBB},
            { new CANopenObject(0x60FE,02,4), 0xBD},
        };

        /// <summary>
        /// Finds the entry whose Index and Subindex equal the arguments, so 0x2100 with subindex 5
        /// yields the size-2 object. On success the out value is the result of obj.Clone(), not the
        /// key instance held by the table.
        /// </summary>
        public static bool GetCanOpenObjectFromMapping(int index, int subindex, out CANopenObject canOpenObject)
        {
            foreach (CANopenObject obj in mapping.Keys)
            {
                if(obj.Index == index && obj.Subindex == subindex)
                {
                    canOpenObject = (CANopenObject)obj.Clone();
                    return true;
                }
            }
            // On a miss the out value is null and the result is false, so callers must check the
            // return before using the object.
            canOpenObject = null;
            return false;
        }

        /// <summary>
        /// Compares only Index and Subindex of the given object, so an object built with any size
        /// still matches; index 0x6060, subindex 0 gives 0x96. A null argument throws
        /// NullReferenceException at the first comparison, since the table is never empty.
        /// </summary>
        public static bool GetEepromIndex(CANopenObject canOpenObject, out int eepromAddr)
        {
            foreach (CANopenObject obj in mapping.Keys)
            {
                if (obj.Index == canOpenObject.Index && obj.Subindex == canOpenObject.Subindex)
                {
                    // Indexing with the stored key instance finds the entry by that very key, so
                    // the lookup does not depend on how two separate CANopenObject instances
                    // compare.
                    eepromAddr = mapping[obj];
                    return true;
                }
            }
            // -1 marks a miss and cannot clash with a real address, because every address in the
            // table is positive.
            eepromAddr = -1;
            return false;
        }
    }
}

using System;
using System.Collections.Generic;

namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// The EEPROM is held as 64 16-bit words. Word i sits at byte offset 2*i, so index 14 is offset
    /// 0x1C.
    /// </summary>
    public class Eeprom
    {
        public List<ushort> Values { get; }
        public List<string> Info { get; }

        public readonly int EepromItems = 64;
        //
        public Eeprom()
        {
            Values = new List<ushort>(EepromItems);
            for (var i = 0; i < EepromItems; i++)
                Values.Add(0);
            //
            Info = new List<string>(EepromItems);
            for (var i = 0; i < EepromItems; i++)
                Info.Add("-");
            Info[0] = "EEPROM Map Version";       //Offset 0x0
            Info[1] = "EEPROM Marker";            //Offset 0x2
            Info[2] = "GUID (LSW)";               //Offset 0x4 - 0x7
            Info[3] = "GUID (MSW)";               //Offset 0x4 - 0x7
            Info[8] = "Node ID 1";                //Offset 0x10
            Info[9] = "Node ID 2 (Dual Stack)";   //Offset 0x12 (Dual Stack)
            Info[10] = "Revision Number (LSW)";   //Offset 0x14 - 0x17
            Info[11] = "Revision Number (MSW)";   //Offset 0x14 - 0x17
            Info[12] = "Serial Number (LSW)";     //Offset 0x18 - 0x1B
            Info[13] = "Serial Number (MSW)";     //Offset 0x18 - 0x1B
            Info[14] = "CAN Baudrate";            //Offset 0x1C
            Info[15] = "FW Build Variant";        //Offset 0x1E
            Info[18] = "CALRENOR Config Mode (0x3036)";//Offset 0x24
            Info[19] = "CALRENOR Device ID (0x3035)";  //Offset 0x26
            Info[26] = "Operation Time (LSW)";    //Offset 0x34 - 0x37
            Info[27] = "Operation Time (MSW)";    //Offset 0x34 - 0x37
            Info[30] = "Min FW Version";          //Offset 0x3C
            Info[31] = "Max FW Version";          //Offset 0x3E
            Info[56] = "License Features (LSW)";  //Offset 0x70 - 0x73
            Info[57] = "License Features (MSW)";  //Offset 0x70 - 0x73
            Info[58] = "License Expiry Date";     //Offset 0x74 - 0x77
        }
        //
        public bool SetValue(ushort value, int index)
        {
            // Out-of-range indices are rejected with false and leave the list unchanged.
            if (index < 0 || index >= EepromItems)
                return false;
            //
            Values[index] = value;
            //
            return true;
        }
    }
}

/*
 * Holds the data for the LSS views: the path of the vendor ID and product code XML table in the
 * given startup folder, the devices found on the bus, and the bit rates the user can pick from.
 * FoundDevices can be replaced from outside, while the path and bit rate list are set only here.
 */
using System.Collections.Generic;
using VelbeFen.LSS;

namespace CANopenCommander.LSS
{
    public class LssModel
    {
        public string VendorIdAndProductCodeFilePath { get; private set; }
        public List<LssDevInfo> FoundDevices { get; set; }
        public List<LssBaudrate> Baudrates { get; private set; }

        public LssModel(string startupPath)
        {
            // The file name is appended after a backslash, so the path points inside startupPath.
            VendorIdAndProductCodeFilePath = startupPath + @"\VendorIDAndProductCodeTable.xml";
            FoundDevices = new List<LssDevInfo>();
            Baudrates = new List<LssBaudrate>();

            // Each list position equals the entry's index, so Baudrates[i] has index i. Index 5 is
            // kept as a "reserved" entry so that 50, 20 and 10 kbit/s stay at 6, 7 and 8.
            Baudrates.Add(new LssBaudrate(0, "1000 kbit/s"));
            Baudrates.Add(new LssBaudrate(1, "800 kbit/s"));
            Baudrates.Add(new LssBaudrate(2, "500 kbit/s"));
            Baudrates.Add(new LssBaudrate(3, "250 kbit/s"));
            Baudrates.Add(new LssBaudrate(4, "125 kbit/s"));
            Baudrates.Add(new LssBaudrate(5, "reserved"));
            Baudrates.Add(new LssBaudrate(6, "50 kbit/s"));
            Baudrates.Add(new LssBaudrate(7, "20 kbit/s"));
            Baudrates.Add(new LssBaudrate(8, "10 kbit/s"));
        }
    }
}

/*
 * Holds five lists of 32-bit values for device type, vendor ID, product code, revision number and
 * serial number. scanNodeIdUsage clears and fills them from one node's SDO replies,
 * FillNodeDetails takes the first entries, and getNodeDescription prints every entry.
 */
using System.Collections.Generic;

namespace FirmwareUpdatePlugin
{
    public class DeviceIdentityUsage
    {
        public DeviceIdentityUsage()
        {
            // The lists start empty, not null, so Clear and Add work at once. A setter can still
            // replace any list.
            devTypeList = new List<uint>();
            vendorIdList = new List<uint>();
            prodCodeList = new List<uint>();
            revNrList = new List<uint>();
            serNrList = new List<uint>();
        }

        public List<uint> DevTypeList
        {
            get { return devTypeList; }
            set { devTypeList = value; }
        }

        public List<uint> VendorIdList
        {
            get { return vendorIdList; }
            set { vendorIdList = value; }
        }

        public List<uint> ProdCodeList
        {
            get { return prodCodeList; }
            set { prodCodeList = value; }
        }

        public List<uint> RevNrList
        {
            get { return revNrList; }
            set { revNrList = value; }
        }

        public List<uint> SerNrList
        {
            get { return serNrList; }
            set { serNrList = value; }
        }

        List<uint> devTypeList;
        List<uint> vendorIdList;
        List<uint> prodCodeList;
        List<uint> revNrList;
        List<uint> serNrList;
    }
}

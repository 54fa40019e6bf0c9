/*
 * Holds one device's LSS identity: vendor ID, product code, revision and serial number, which the
 * private setters fix after construction, plus a writable node ID and previous node ID. Values a
 * constructor does not take are set to 0, and the five-argument constructor starts PrevNodeId
 * equal to NodeId.
 */
using System;

namespace VelbeFen.LSS
{
    public class LssDevInfo
    {
        public LssDevInfo()
        {
            VendorId = 0;
            ProductCode = 0;
            Revision = 0;
            Serialnumber = 0;
            NodeId = 0;
            PrevNodeId = 0;
        }

        /// <summary>
        /// Revision and serial number stay 0, so this instance carries only vendor ID and product
        /// code.
        /// </summary>
        public LssDevInfo(uint vendorId, uint productCode)
        {
            this.VendorId = vendorId;
            this.ProductCode = productCode;

            Revision = 0;
            Serialnumber = 0;

            NodeId = 0;
            PrevNodeId = 0;
        }

        public LssDevInfo(uint vendorId, uint productCode, uint revision, uint serialNumber)
        {
            this.VendorId = vendorId;
            this.ProductCode = productCode;
            this.Revision = revision;
            this.Serialnumber = serialNumber;

            NodeId = 0;
            PrevNodeId = 0;
        }

        public LssDevInfo(uint vendorId, uint productCode, uint revision, uint serialNumber, byte nodeId)
        {
            this.VendorId = vendorId;
            this.ProductCode = productCode;
            this.Revision = revision;
            this.Serialnumber = serialNumber;

            NodeId = nodeId;
            PrevNodeId = nodeId;
        }

        /// <summary>
        /// LssCommandos reads VendorId, ProductCode, Revision and Serialnumber from this type when
        /// it builds selective and identify frames.
        /// </summary>
        public UInt32 VendorId
        {
            get;
            private set;
        }

        public UInt32 ProductCode
        {
            get;
            private set;
        }

        public UInt32 Revision
        {
            get;
            private set;
        }

        public UInt32 Serialnumber
        {
            get;
            private set;
        }

        public byte NodeId
        {
            get;
            set;
        }

        public byte PrevNodeId
        {
            get;
            set;
        }
    }
}

/*
 * Collects what has been read from one CAN device: identity values, version strings, EEPROM state,
 * firmware and processor data, and a firmware descriptor object. Every field starts at zero, an
 * empty string or a fresh BinDescr, so the getters of a new instance return no null until a caller
 * assigns one. The node-id usage state has no setter. It is derived only by SetNodeIdUsage, from
 * how many entries each identity list of a DeviceIdentityUsage holds, using the static rule in
 * GetNodeIdUsage.
 */
using System;
using FirmwareUpdatePlugin.FirmwareBinary;

namespace FirmwareUpdatePlugin.Utils
{
    /// <summary>
    /// Holds all information that has been read from a device.
    /// </summary>
    public class CanNodeInfo
    {
        /// <summary>
        /// The numeric values are fixed explicitly, so casts to and from int keep their meaning
        /// even if the members are reordered.
        /// </summary>
        public enum NodeIdUsage
        {
            NONE = 0,
            VALID_CAN_NODE = 1,
            INVALID = 2
        }

        private const int NODEID_CAN_GATEWAY = 126;

        /// <summary>
        /// Compared against vendorId in IsCalrenorDevice; a device whose vendor was never read
        /// keeps vendorId 0 and so does not match.
        /// </summary>
        public const uint CANOPEN_VENDOR_CALRENOR = 0x000001A1U;

        /// <summary>
        /// Total wait in milliseconds: 2500 + 1000 = 3500.
        /// </summary>
        public const Int32 CAN_DEVICE_REBOOT_TIME = (2500 + 1000); // device reboot and gateway firmware update: ~2500 ms + 1000 ms

        /* device type flags for device identity, masks and bitsets */
        public const uint DEVICE_TYPE_UAGENT = 0x00700000U;

        public const uint DEVICE_TYPE_CAN_GATEWAY = 0x00BE0000U;

        public const uint DEVICE_TYPE_POWEROUT = 0x000C0191U;

        public const uint DEVICE_TYPE_DC_DRIVE = 0xFF7A0192U;

        private int nodeId;
        private uint devType;
        private uint vendorId;
        private uint prodCode;
        private uint revNr;
        private uint serNr;
        private NodeIdUsage nodeIdUsage;
        private string softwareVersion;
        private string hardwareVersion;
        private string deviceName;
        private uint eepromState;
        private uint firmwareVersionHex;
        private uint firmwareFlashCrc;
        private uint processorId;
        private uint processorRevision;
        private uint uagentVersion;
        private uint veepromProdCode;
        private BinDescr binDescr;

        /// <summary>
        /// Gives every field a defined default so properties can be read before any device data
        /// arrives; strings become empty rather than null, and FwDescriptor gets its own BinDescr
        /// instance.
        /// </summary>
        public CanNodeInfo()
        {
            this.nodeIdUsage = NodeIdUsage.NONE;

            this.nodeId = 0;
            this.devType = 0;
            this.vendorId = 0;
            this.prodCode = 0;
            this.revNr = 0;
            this.serNr = 0;
            this.softwareVersion = string.Empty;
            this.hardwareVersion = string.Empty;
            this.deviceName = string.Empty;

            this.eepromState = 0;

            this.firmwareVersionHex = 0;
            this.firmwareFlashCrc = 0;
            this.processorId = 0;
            this.processorRevision = 0;

            this.uagentVersion = 0;

            this.veepromProdCode = 0;

            binDescr = new BinDescr();
        }

        public int NodeId
        {
            get { return this.nodeId; }
            set { this.nodeId = value; }
        }

        public uint DeviceType
        {
            get { return this.devType; }
            set { this.devType = value; }
        }

        public uint VendorId
        {
            get { return this.vendorId; }
            set { this.vendorId = value; }
        }

        public uint ProductCode
        {
            get { return this.prodCode; }
            set { this.prodCode = value; }
        }

        public uint RevisionNumber
        {
            get { return this.revNr; }
            set { this.revNr = value; }
        }

        public uint SerialNr
        {
            get { return this.serNr; }
            set { this.serNr = value; }
        }

        public string FirmwareVersion
        {
            get { return this.softwareVersion; }
            set { this.softwareVersion = value; }
        }

        public string HardwareVersion
        {
            get { return this.hardwareVersion; }
            set { this.hardwareVersion = value; }
        }

        public string DeviceName
        {
            get { return this.deviceName; }
            set { this.deviceName = value; }
        }

        public uint EepromState
        {
            get { return this.eepromState; }
            set { this.eepromState = value; }
        }

        public uint FirmwareVersionHex
        {
            get { return this.firmwareVersionHex; }
            set { this.firmwareVersionHex = value; }
        }

        public uint FirmwareFlashCrc
        {
            get { return this.firmwareFlashCrc; }
            set { this.firmwareFlashCrc = value; }
        }

        public uint ProcessorId
        {
            get { return this.processorId; }
            set { this.processorId = value; }
        }

        public uint ProcessorRevision
        {
            get { return processorRevision; }
            set { processorRevision = value; }
        }

        public uint UagentVersion
        {
            get { return this.uagentVersion; }
            set { this.uagentVersion = value; }
        }

        public uint VeepromProdCode
        {
            get { return this.veepromProdCode; }
            set { this.veepromProdCode = value; }
        }

        /// <summary>
        /// Starts as the instance made in the constructor; the setter replaces the reference, so a
        /// holder of the old descriptor no longer sees changes made through this property.
        /// </summary>
        public FirmwareBinary.BinDescr FwDescriptor
        {
            get { return binDescr; }
            set { binDescr = value; }
        }

        public Boolean IsCalrenorDevice()
        {
            return vendorId == CANOPEN_VENDOR_CALRENOR;
        }

        /// <summary>
        /// Only the Count of each of the five lists is used, not their contents; the result is
        /// stored and later returned by the parameterless GetNodeIdUsage, which returns NONE until
        /// this method has been called.
        /// </summary>
        public void SetNodeIdUsage(DeviceIdentityUsage devIdUsage)
        {
            this.nodeIdUsage = GetNodeIdUsage(devIdUsage.DevTypeList.Count,
                                              devIdUsage.VendorIdList.Count,
                                              devIdUsage.ProdCodeList.Count,
                                              devIdUsage.RevNrList.Count,
                                              devIdUsage.SerNrList.Count);
        }

        public NodeIdUsage GetNodeIdUsage()
        {
            return this.nodeIdUsage;
        }

        /// <summary>
        /// All five counts at 0 gives NONE, and all five at exactly 1 gives VALID_CAN_NODE; every
        /// other combination is INVALID, for example counts 1,1,1,1,0 or 2,1,1,1,1.
        /// </summary>
        public static NodeIdUsage GetNodeIdUsage(int devTypeCnt, int vendorIdCnt, int prodCodeCnt, int revNrCnt, int serNrCnt)
        {
            if ((devTypeCnt == 0) && (vendorIdCnt == 0) && (prodCodeCnt == 0) && (revNrCnt == 0) && (serNrCnt == 0))
            {
                return NodeIdUsage.NONE;
            }
            if ((devTypeCnt == 1) && (vendorIdCnt == 1) && (prodCodeCnt == 1) && (revNrCnt == 1) && (serNrCnt == 1))
            {
                return NodeIdUsage.VALID_CAN_NODE;
            }
            // Partial sets and duplicate entries both end here, so the result alone does not tell
            // a caller which field caused it.
            return NodeIdUsage.INVALID;
        }
    }
}

/*
 * Turns typed reads and writes of the interface device's settings into CANopen SDO transfers, all
 * sent to one node with one timeout fixed at construction. Each public method maps to one object
 * dictionary index and subindex through SdoRead or SdoWrite. The raw int is cast to or from the
 * width of the entry. Values spread over several subindexes, such as the MAC address and the
 * discovery description, take one transfer per subindex, so an error partway leaves the earlier
 * subindexes already transferred. No method catches anything, so exceptions from the transport
 * reach the caller unchanged.
 */
using CommSettingsPlugin.Enums;
using VelbeFen.Communication;

namespace CommSettingsPlugin.Control
{
    /// <summary>
    /// Wraps CANopen SDO access to the interface device, with one read or write method per object
    /// dictionary entry. Objects used:
    ///   0x1018.2 product code, 0x1018.4 serial number (4 bytes)
    ///   0x2000.0 manufacturer command (2 bytes, the ManufacturerCommands code)
    ///   0x2100.1 node ID (1), .2 baud rate in kbit/s (2), .3 CAN interface flags (2)
    ///   0x2110.1 USB interface flags (2); 0x2111.1 / .2 previous USB Tx / Rx event (2)
    ///   0x2130.1-3 MAC address (2 bytes each, low byte first), .4 default IP, .5 default gateway,
    ///   .6 subnet mask (4 each), .7 DHCP enabled (1), .14 actual IP (4), .15 interface up,
    ///   .16 link up, .17 PoE on (1 each)
    ///   0x2131.1-4 discovery description (4 bytes each)
    ///   0x2140.1-5 channel flags CAN, USB, ETH1, ETH2, ETH3 (4 bytes each)
    ///   0x2161.1 REC, .2 TEC, .3 status register (1 each; BOFF bit 7, EWARN bit 6, EPASS bit 5)
    ///   0x2401.1 password challenge / response (4), .2 password status (1)
    /// </summary>
    public class CommController
    {
        /// <summary>
        /// The transport shared by every method; only the node ID and timeout below are added to
        /// each call.
        /// </summary>
        private CanOpen _canOpen;
        private int _nodeId;
        /// <summary>
        /// Passed unchanged as the timeout of every transfer, in whatever unit the transport
        /// expects.
        /// </summary>
        private int _defSdoTimeout;

        public CommController(CanOpen canOpen, int nodeId, int defSdoTimeout)
        {
            _canOpen = canOpen;
            _nodeId = nodeId;
            _defSdoTimeout = defSdoTimeout;
        }

        /// <summary>
        /// Returns the raw int from the transport; each typed reader narrows it by a cast, so a
        /// uint reader sees the same bit pattern, for example -1 reads as 0xFFFFFFFF.
        /// </summary>
        public int SdoRead(int index, int subidx)
        {
            return _canOpen.SdoUl(_nodeId, index, subidx, _defSdoTimeout);
        }

        /// <summary>
        /// len is the entry size in bytes; this class only uses 1, 2 or 4, matching the sizes
        /// listed above.
        /// </summary>
        public void SdoWrite(int index, int subidx, int len, int value)
        {
            _canOpen.SdoDl(_nodeId, index, subidx, len, value, _defSdoTimeout);
        }

        // Identity

        public uint ReadProductCode()
        {
            return (uint) SdoRead(0x1018, 0x2);
        }

        public uint ReadSerialNumber()
        {
            return (uint) SdoRead(0x1018, 0x4);
        }

        public void WriteSerialNumber(uint serialNumber)
        {
            // The cast keeps the bit pattern, so serial numbers above 0x7FFFFFFF go out as
            // negative ints, for example 0x80000001 as -2147483647.
            SdoWrite(0x1018, 0x4, 4, (int) serialNumber);
        }

        // Manufacturer access

        public void ExecuteManufacturerCommand(ManufacturerCommands command)
        {
            // The enum's numeric value is sent as a 2-byte entry.
            SdoWrite(0x2000, 0x0, 2, (int) command);
        }

        public uint ReadPasswordChallenge()
        {
            // The challenge is read from the same subindex that WritePasswordResponse writes;
            // nothing here enforces reading before answering.
            return (uint) SdoRead(0x2401, 0x1);
        }

        public void WritePasswordResponse(uint response)
        {
            SdoWrite(0x2401, 0x1, 4, (int) response);
        }

        public byte ReadPasswordStatus()
        {
            // The byte cast keeps only the low 8 bits of the returned int.
            return (byte) SdoRead(0x2401, 0x2);
        }

        // CAN interface

        public byte ReadNodeId()
        {
            return (byte) SdoRead(0x2100, 0x1);
        }

        public void WriteNodeId(byte nodeId)
        {
            SdoWrite(0x2100, 0x1, 1, nodeId);
        }

        public ushort ReadCanBaudrateKbps()
        {
            return (ushort) SdoRead(0x2100, 0x2);
        }

        public void WriteCanBaudrateKbps(ushort baudrateKbps)
        {
            // The rate is in kbit/s, for example 500 for 500 kbit/s, stored in 2 bytes.
            SdoWrite(0x2100, 0x2, 2, baudrateKbps);
        }

        public ushort ReadCanItfConfigFlags()
        {
            return (ushort) SdoRead(0x2100, 0x3);
        }

        public void WriteCanItfConfigFlags(ushort flags)
        {
            SdoWrite(0x2100, 0x3, 2, flags);
        }

        public byte ReadCanItfStatusRec()
        {
            return (byte) SdoRead(0x2161, 0x1);
        }

        public byte ReadCanItfStatusTec()
        {
            return (byte) SdoRead(0x2161, 0x2);
        }

        public byte ReadCanItfStatusStatusReg()
        {
            return (byte) SdoRead(0x2161, 0x3);
        }

        public byte ReadCanItfStatusBoff()
        {
            // Each flag helper does its own SDO read of the status register, so reading all three
            // takes three transfers. Example: a register of 0xA0 gives 0xA0 >> 7 = 1, so bus-off
            // is 1.
            return (byte) ((ReadCanItfStatusStatusReg() >> 7) & 1);
        }

        public byte ReadCanItfStatusEpass()
        {
            // For 0xA0: 0xA0 >> 5 = 5, and 5 & 1 = 1, so error passive is 1.
            return (byte) ((ReadCanItfStatusStatusReg() >> 5) & 1);
        }

        public byte ReadCanItfStatusEwarn()
        {
            // For 0xA0: 0xA0 >> 6 = 2, and 2 & 1 = 0, so error warning is 0.
            return (byte) ((ReadCanItfStatusStatusReg() >> 6) & 1);
        }

        // USB interface

        public ushort ReadUsbItfConfigFlags()
        {
            return (ushort) SdoRead(0x2110, 0x1);
        }

        public void WriteUsbItfConfigFlags(ushort flags)
        {
            SdoWrite(0x2110, 0x1, 2, flags);
        }

        public ushort ReadUsbItfStatusPrevTxEvent()
        {
            return (ushort) SdoRead(0x2111, 0x1);
        }

        public ushort ReadUsbItfStatusPrevRxEvent()
        {
            return (ushort) SdoRead(0x2111, 0x2);
        }

        // Ethernet interface

        public byte[] ReadMacAddress()
        {
            byte[] macAddr = new byte[6];
            for (int i = 0; i < 3; i++)
            {
                // Subindex i+1 carries bytes 2i (low byte) and 2i+1 (high byte). For example,
                // 0x0900 from subindex 1 yields bytes 00 and 09.
                ushort value = (ushort) SdoRead(0x2130, i + 1);
                macAddr[2 * i] = (byte) value;
                macAddr[2 * i + 1] = (byte) (value >> 8);
            }
            return macAddr;
        }

        public void WriteMacAddress(byte[] macAddr)
        {
            // Inverse of ReadMacAddress. A null array, or one shorter than 6 bytes, throws on the
            // first missing byte, after any earlier subindexes were already written.
            for (int i = 0; i < 3; i++)
                SdoWrite(0x2130, i + 1, 2, macAddr[2 * i] | (macAddr[2 * i + 1] << 8));
        }

        public uint ReadDefaultIpAddress()
        {
            return (uint) SdoRead(0x2130, 0x4);
        }

        public void WriteDefaultIpAddress(uint ip)
        {
            SdoWrite(0x2130, 0x4, 4, (int) ip);
        }

        public uint ReadDefaultGateway()
        {
            return (uint) SdoRead(0x2130, 0x5);
        }

        public void WriteDefaultGateway(uint gw)
        {
            SdoWrite(0x2130, 0x5, 4, (int) gw);
        }

        public uint ReadSubnetMask()
        {
            return (uint) SdoRead(0x2130, 0x6);
        }

        public void WriteSubnetMask(uint sm)
        {
            SdoWrite(0x2130, 0x6, 4, (int) sm);
        }

        public byte ReadDhcpEnabled()
        {
            return (byte) SdoRead(0x2130, 0x7);
        }

        public void WriteDhcpEnabled(byte dhcpEnabled)
        {
            SdoWrite(0x2130, 0x7, 1, dhcpEnabled);
        }

        public uint ReadActualIpAddress()
        {
            // The address in use, kept apart from the default IP at subindex 4.
            return (uint) SdoRead(0x2130, 0xE);
        }

        public byte ReadEthItfUp()
        {
            return (byte) SdoRead(0x2130, 0xF);
        }

        public byte ReadEthLinkUp()
        {
            return (byte) SdoRead(0x2130, 0x10);
        }

        public byte ReadPoeOn()
        {
            return (byte) SdoRead(0x2130, 0x11);
        }

        public uint[] ReadDiscoveryDescription()
        {
            // Four 4-byte subindexes give 16 bytes of description in total.
            uint[] descr = new uint[4];
            for (int i = 0; i < 4; i++)
                descr[i] = (uint) SdoRead(0x2131, i + 1);
            return descr;
        }

        public void WriteDiscoveryDescription(uint[] descr)
        {
            // descr must hold at least four elements; a shorter array throws after the earlier
            // subindexes were written.
            for (int i = 0; i < 4; i++)
                SdoWrite(0x2131, i + 1, 4, (int) descr[i]);
        }

        // Channels

        public uint ReadCanChanConfigFlags()
        {
            // Subindexes 1 to 5 of 0x2140 are the CAN, USB, ETH1, ETH2 and ETH3 channels, in that
            // order.
            return (uint) SdoRead(0x2140, 0x1);
        }

        public void WriteCanChanConfigFlags(uint flags)
        {
            SdoWrite(0x2140, 0x1, 4, (int) flags);
        }

        public uint ReadUsbChanConfigFlags()
        {
            return (uint) SdoRead(0x2140, 0x2);
        }

        public void WriteUsbChanConfigFlags(uint flags)
        {
            SdoWrite(0x2140, 0x2, 4, (int) flags);
        }

        public uint ReadEth1ChanConfigFlags()
        {
            return (uint) SdoRead(0x2140, 0x3);
        }

        public void WriteEth1ChanConfigFlags(uint flags)
        {
            SdoWrite(0x2140, 0x3, 4, (int) flags);
        }

        public uint ReadEth2ChanConfigFlags()
        {
            return (uint) SdoRead(0x2140, 0x4);
        }

        public void WriteEth2ChanConfigFlags(uint flags)
        {
            SdoWrite(0x2140, 0x4, 4, (int) flags);
        }

        public uint ReadEth3ChanConfigFlags()
        {
            return (uint) SdoRead(0x2140, 0x5);
        }

        public void WriteEth3ChanConfigFlags(uint flags)
        {
            SdoWrite(0x2140, 0x5, 4, (int) flags);
        }
    }
}

using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace TMS320CanBootstrapPlugin.Communication
{
    /// <summary>
    /// SDO access to the E2CAN gateway the plug-in is opened on: identity, CAN baud rate (0x2160)
    /// and the error counters and status register of its CAN module.
    /// The firmware version object (0x1018:3, the revision number: major version in the high word,
    /// minor in the low word) and the object holding REC, TEC and the status register (0x2161 sub
    /// 1, 2, 3) are chosen here, not taken from the code: the repository does not name them.
    /// </summary>
    public class E2CanGateway
    {
        public enum CanBaudrate
        {
            CAN_BAUD_125K = 0,
            CAN_BAUD_250K = 1,
            CAN_BAUD_500K = 2,
            CAN_BAUD_1M = 3
        }

        /// <summary>
        /// Last error code, bits 0-2 of the CAN status register.
        /// </summary>
        public enum CanStatusLastErrorCode
        {
            NO_ERROR = 0,
            STUFF_ERROR = 1,
            FORM_ERROR = 2,
            ACK_ERROR = 3,
            BIT1_ERROR = 4,
            BIT0_ERROR = 5,
            CRC_ERROR = 6,
            NO_EVENT = 7
        }

        public struct CanStatusRegister
        {
            public bool rxok, txok, epass, ewarn, boff;
            public CanStatusLastErrorCode lec;
        }

        private const uint E2CAN_GATEWAY_LC = 0x2F;
        private const uint MIN_VERSION_LC = 0x00010002;     /* V1.02 */

        private const int CAN_BAUDRATE_INDEX = 0x2160;
        private const int CAN_REGISTER_INDEX = 0x2161;
        private const int REC_SUBINDEX = 1;
        private const int TEC_SUBINDEX = 2;
        private const int STATUS_SUBINDEX = 3;

        private CanOpen canOpen;
        private CanNode canNode;
        private int sdoTimeout;

        public E2CanGateway(CanOpen canOpen, CanNode canNode, int sdoTimeout)
        {
            this.canOpen = canOpen;
            this.canNode = canNode;
            this.sdoTimeout = sdoTimeout;
        }

        public bool IsCanProtocolType(CanTransportProtocolType type)
        {
            return canOpen.CanProtocolType == type;
        }

        public uint ReadProdCode()
        {
            return (uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 2, sdoTimeout);
        }

        public bool IsSupportedE2canGateway(uint prodCode)
        {
            return prodCode == E2CAN_GATEWAY_LC;
        }

        /// <summary>
        /// The LC needs firmware V1.02 or higher.
        /// </summary>
        public bool VerifyVersion(uint prodCode)
        {
            return (prodCode == E2CAN_GATEWAY_LC) && ((uint)canOpen.SdoUl(canNode.NodeId, 0x1018, 3, sdoTimeout) >= MIN_VERSION_LC);
        }

        public void SetCanBaudrate(CanBaudrate baudrate)
        {
            canOpen.SdoDl(canNode.NodeId, CAN_BAUDRATE_INDEX, 0, 1, (int)baudrate, sdoTimeout);
        }

        public byte ReadRxErrorCounter()
        {
            return (byte)canOpen.SdoUl(canNode.NodeId, CAN_REGISTER_INDEX, REC_SUBINDEX, sdoTimeout);
        }

        public byte ReadTxErrorCounter()
        {
            return (byte)canOpen.SdoUl(canNode.NodeId, CAN_REGISTER_INDEX, TEC_SUBINDEX, sdoTimeout);
        }

        /// <summary>
        /// Status byte: LEC bits 0-2, TxOK bit 3, RxOK bit 4, EPASS bit 5, EWARN bit 6, BOFF bit 7.
        /// </summary>
        public void ReadCanStatusRegister(ref CanStatusRegister canStatusReg)
        {
            int sts = canOpen.SdoUl(canNode.NodeId, CAN_REGISTER_INDEX, STATUS_SUBINDEX, sdoTimeout);
            canStatusReg.lec = (CanStatusLastErrorCode)(sts & 0x07);
            canStatusReg.txok = (sts & 0x08) != 0;
            canStatusReg.rxok = (sts & 0x10) != 0;
            canStatusReg.epass = (sts & 0x20) != 0;
            canStatusReg.ewarn = (sts & 0x40) != 0;
            canStatusReg.boff = (sts & 0x80) != 0;
        }

        /// <summary>
        /// Clears the flags and sets the last error code to NO_EVENT, so that any new event shows.
        /// </summary>
        public void ClearCanStatusRegister()
        {
            canOpen.SdoDl(canNode.NodeId, CAN_REGISTER_INDEX, STATUS_SUBINDEX, 1, (int)CanStatusLastErrorCode.NO_EVENT, sdoTimeout);
        }
    }
}

/*
 * Wraps a CanOpen instance and a CanNode so callers can run CANopen services without passing the
 * node id or SDO timeout each time. Overloads without a node id use canNode.NodeId, and overloads
 * without a timeout use the stored sdoTimeout. The remaining methods forward their arguments to
 * the CanOpen method of the same name and add nothing of their own.
 */
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace FirmwareUpdatePlugin.Communication
{
    public class CanOpenCommunication
    {
        private CanOpen canOpen = null;
        private CanNode canNode = null;
        /// <summary>
        /// Timeout applied by every SDO overload here that takes none. The unattended, raw CAN, NMT
        /// and conversion calls take no timeout at all.
        /// </summary>
        private int sdoTimeout;

        public
        CanOpenCommunication(CanOpen canOpen, CanNode canNode, int sdoTimeout)
        {
            this.canOpen = canOpen;
            this.canNode = canNode;
            this.sdoTimeout = sdoTimeout;
        }

        public void CanToSdo(CanPacket canPacket, SdoPacket sdoObj)
        {
            this.canOpen.CanToSdo(canPacket, sdoObj);
        }

        /// <summary>
        /// Targets the node held in canNode. Its NodeId is read at call time, not copied at
        /// construction.
        /// </summary>
        public void SdoDl(int index, int subindex, int length, int value)
        {
            this.canOpen.SdoDl(this.canNode.NodeId, index, subindex, length, value, this.sdoTimeout);
        }

        public void SdoDl(int nodeId, int index, int subindex, int length, int value)
        {
            this.canOpen.SdoDl(nodeId, index, subindex, length, value, this.sdoTimeout);
        }

        /// <summary>
        /// The only download overload whose timeout replaces the stored one.
        /// FirmwareCommands.ReformatEeprom uses it to get a longer wait.
        /// </summary>
        public void SdoDl(int nodeId, int index, int subindex, int length, int value, int sdoTimeout)
        {
            this.canOpen.SdoDl(nodeId, index, subindex, length, value, sdoTimeout);
        }

        /// <summary>
        /// Returns the uploaded value as an int for canNode's node with the stored timeout. Any
        /// exception from CanOpen reaches the caller unchanged.
        /// </summary>
        public int SdoUl(int index, int subindex)
        {
            return this.canOpen.SdoUl(this.canNode.NodeId, index, subindex, this.sdoTimeout);
        }

        public int SdoUl(int nodeId, int index, int subindex)
        {
            return this.canOpen.SdoUl(nodeId, index, subindex, this.sdoTimeout);
        }

        public int SdoUl(int nodeId, int index, int subindex, int sdoTimeout)
        {
            return this.canOpen.SdoUl(nodeId, index, subindex, sdoTimeout);
        }

        public void SegmentedSdoDl(int nodeId, int index, int subindex, int length, byte[] buffer)
        {
            this.canOpen.SegmentedSdoDl(nodeId, index, subindex, length, buffer, this.sdoTimeout);
        }

        /// <summary>
        /// Fills the caller's buffer and reports the received byte count through length.
        /// </summary>
        public void SegmentedSdoUl(int nodeId, int index, int subindex, out int length, byte[] buffer)
        {
            this.canOpen.SegmentedSdoUl(nodeId, index, subindex, out length, buffer, this.sdoTimeout);
        }

        public void SendCan(int cobId, byte[] data, int dataLength)
        {
            this.canOpen.SendCan(cobId, data, dataLength);
        }

        public void SendNmt(int nodeId, NmtCommands nmtCmd)
        {
            this.canOpen.SendNmt(nodeId, nmtCmd);
        }

        /// <summary>
        /// Unlike SdoDl, this takes no timeout and returns nothing.
        /// FirmwareCommands.SwitchToUpdateAgent calls it and then sleeps.
        /// </summary>
        public void UnattendedSdoDl(int nodeId, int index, int subindex, int length, int value)
        {
            this.canOpen.UnattendedSdoDl(nodeId, index, subindex, length, value);
        }

        /// <summary>
        /// Returns void, so no uploaded value comes back through this method.
        /// </summary>
        public void UnattendedSdoUl(int nodeId, int index, int subindex)
        {
            this.canOpen.UnattendedSdoUl(nodeId, index, subindex);
        }
    }
}

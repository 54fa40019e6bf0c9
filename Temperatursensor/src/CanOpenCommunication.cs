/*
 * Passes SDO writes to CanOpen.SdoDl, SDO reads to CanOpen.SdoUl and raw frames to
 * CanOpen.SendCan, with every argument forwarded unchanged; all other classes reach the bus
 * through an instance of it.
 */
using VelbeFen.Communication;

namespace Temperatursensor
{
    class CanOpenCommunication
    {
        private CanOpen canOpen;
        /// <summary>
        /// The parameterless constructor leaves canOpen null, so the CanOpen property must be set
        /// before any read or write, or the call throws NullReferenceException.
        /// </summary>
        public CanOpenCommunication()
        {

        }

        public CanOpenCommunication(CanOpen canOpen)
        {
            this.canOpen    =   canOpen;
        }

        public void WriteSdoCommand(int nodeId, int index, int subindex, int length, int value, int timeout)
        {
            canOpen.SdoDl(nodeId, index , subindex, length, value, timeout);
        }

        public int ReadSdoCommand(int nodeId, int index, int subindex, int timeout)
        {
            return canOpen.SdoUl(nodeId, index, subindex, timeout);
        }

        public void WriteCanPacket(int cobId, byte[] data, int length)
        {
            canOpen.SendCan(cobId, data, length);
        }
        public CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }
    }
}

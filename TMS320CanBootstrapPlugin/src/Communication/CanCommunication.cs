using VelbeFen.Communication;

namespace TMS320CanBootstrapPlugin.Communication
{
    /// <summary>
    /// Sends raw CAN frames on the bus, past the CANopen layer.
    /// </summary>
    public class CanCommunication
    {
        private CanOpen canOpen;

        public CanCommunication(CanOpen canOpen)
        {
            this.canOpen = canOpen;
        }

        public void TransmitCanPacket(CanPacket canPacket)
        {
            canOpen.SendCan(canPacket.CobId, canPacket.Data, canPacket.DataLength);
        }
    }
}

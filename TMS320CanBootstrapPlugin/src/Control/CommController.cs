/*
 * Builds the two communication objects the plugin uses from one CANopen connection: an
 * E2CanGateway for gateway register access, which gets the node and SDO timeout, and a
 * CanCommunication for sending raw CAN packets.
 */
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

using TMS320CanBootstrapPlugin.Communication;


namespace TMS320CanBootstrapPlugin.Control
{
    public class CommController
    {
        private E2CanGateway gateway;
        private CanCommunication canComm;

        private CanOpen canOpen;

        public CommController(CanOpen canOpen, CanNode canNode, int sdoTimeout)
        {
            gateway = new E2CanGateway(canOpen, canNode, sdoTimeout);
            canComm = new CanCommunication(canOpen);

            this.canOpen = canOpen;
        }

        public E2CanGateway Gateway
        {
            get { return gateway; }
        }

        public CanCommunication CanComm
        {
            get { return canComm; }
        }
    }
}

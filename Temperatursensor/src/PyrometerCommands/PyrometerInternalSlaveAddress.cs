/*
 * Reads the device's internal slave address as one SDO read of object 0x2802, sub-index 0, from
 * the node in nodeId. Comm and NodeId must be set first, either by the three-argument constructor
 * or through the properties.
 */
using System.Windows.Forms;
using BeCommunication = VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Reads the internal slave address of the device
    /// </summary>
    class PyrometerInternalSlaveAddress : PyrometerData
    {
        private BeCommunication.CanOpen canOpen;
        private CanOpenCommunication comm;
        private int nodeId;

        public BeCommunication.CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }

        public CanOpenCommunication Comm
        {
            get { return comm; }
            set { comm = value; }
        }

        public int NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }

        const int ACCESS_INDEX = 0x2802;
        const int ACCESS_SINDEX = 0x00;
        /// <summary>
        /// Leaves comm null, so Comm must be assigned before ReadInternalSlaveAddress is called.
        /// </summary>
        public PyrometerInternalSlaveAddress()
        {
        }
        public PyrometerInternalSlaveAddress(VelbeFen.Communication.CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Returns the value ReadSdoCommand reports, using TIMEOUT as the timeout.
        /// </summary>
        public int ReadInternalSlaveAddress()
        {
            return comm.ReadSdoCommand(nodeId, ACCESS_INDEX, ACCESS_SINDEX, TIMEOUT);
        }
    }
}

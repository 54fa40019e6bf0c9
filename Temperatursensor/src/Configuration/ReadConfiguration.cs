/*
 * Reads the device type object (index 0x1000, subindex 0) from one node with a single SDO upload
 * through the shared CanOpenCommunication, and returns it as text.
 */
using VelbeFen.Communication;

namespace Temperatursensor.Configuration
{
    class ReadConfiguration
    {
        private const int DEVICE_TYPE_INDEX = 0x1000;
        private const int DEVICE_TYPE_SINDEX = 0;

        private const int TIMEOUT = 20000;

        private CanOpen canOpen;
        private CanOpenCommunication comm;
        
        private int nodeId;

        public ReadConfiguration()
        {

        }

        public ReadConfiguration(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Returns only the device type; the integer from the SDO upload goes through int.ToString,
        /// so it comes back in decimal, not hex.
        /// </summary>
        public string ReadConfigurationInformation()
        {
            string deviceType;
            deviceType = readDeviceType();
            return deviceType;
        }

        private string readDeviceType()
        {
            return comm.ReadSdoCommand(nodeId, DEVICE_TYPE_INDEX, DEVICE_TYPE_SINDEX, TIMEOUT).ToString();
        }
    }
}

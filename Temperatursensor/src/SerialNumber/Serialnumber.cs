/*
 * Reads and writes a device serial number over CANopen SDO. Reading takes one value from object
 * 0x1018, subindex 0x04. Writing splits the number into two 16-bit halves. For each half it first
 * writes an address to 0x2400, subindex 0x02, then the half's data to subindex 0x01. Every call
 * uses the node ID and communication object given to the constructor.
 */
using VelbeFen.Communication;

namespace Temperatursensor.SerialNumber
{
    internal class Serialnumber
    {
        /// <summary>
        /// Address values written before each data write, choosing whether that write fills the low
        /// or the high half.
        /// </summary>
        private const int SERIALNUMBER_LOW_ADDRESS = 0x0E;
        private const int SERIALNUMBER_HIGH_ADDRESS = 0x0F;
        private const int SERIALNUMBER_ADDRESS_INDEX = 0x2400;
        private const int SERIALNUMBER_ADDRESS_SINDEX = 0x02;
        private const int SERIALNUMBER_ADDRESS_SIZE = 0x02;
        private const int SERIALNUMBER_DATA_INDEX = 0x2400;
        private const int SERIALNUMBER_DATA_SINDEX = 0x01;
        private const int SERIALNUMBER_DATA_SIZE = 0x02;
        /// <summary>
        /// Timeout passed to every SDO read and write in this class.
        /// </summary>
        private const int SERIALNUMBER_TIMEOUT = 20000;

        //Read Serialnumber parameters
        private const int READ_SERIALNUMBER_INDEX = 0x1018;
        private const int READ_SERIALNUMBER_SINDEX = 0x04;
        private CanOpen canOpen;
        private CanOpenCommunication comm;
        private int nodeId;

        public Serialnumber()
        {
        }

        public Serialnumber(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Read back the serial number
        /// </summary>
        /// <returns></returns>
        public uint ReadSerialNumber()
        {
            // A negative SDO result makes Convert.ToUInt32 throw an OverflowException.
            return System.Convert.ToUInt32(comm.ReadSdoCommand(nodeId, READ_SERIALNUMBER_INDEX, READ_SERIALNUMBER_SINDEX, SERIALNUMBER_TIMEOUT));
        }

        /// <summary>
        /// Needs 3 commands to complete the write process
        /// </summary>
        /// <param name="serialNumber"></param>
        public void WriteSerialNumber(int serialNumber)
        {
            // Index 0 holds the low half and index 1 the high half; the four writes below must
            // keep their address-then-data order.
            int[] cuttedSerialNumber = cutSerialNumber(serialNumber);

            //Set LowByte Address 
            comm.WriteSdoCommand(nodeId, SERIALNUMBER_ADDRESS_INDEX, SERIALNUMBER_ADDRESS_SINDEX, SERIALNUMBER_ADDRESS_SIZE, SERIALNUMBER_LOW_ADDRESS, SERIALNUMBER_TIMEOUT);
            //Set LowByte Data    
            comm.WriteSdoCommand(nodeId, SERIALNUMBER_DATA_INDEX, SERIALNUMBER_DATA_SINDEX, SERIALNUMBER_DATA_SIZE, cuttedSerialNumber[0], SERIALNUMBER_TIMEOUT);
            //Set HighByte Address
            comm.WriteSdoCommand(nodeId, SERIALNUMBER_ADDRESS_INDEX, SERIALNUMBER_ADDRESS_SINDEX, SERIALNUMBER_ADDRESS_SIZE, SERIALNUMBER_HIGH_ADDRESS, SERIALNUMBER_TIMEOUT);
            // Set HighBytes Data
            comm.WriteSdoCommand(nodeId, SERIALNUMBER_DATA_INDEX, SERIALNUMBER_DATA_SINDEX, SERIALNUMBER_DATA_SIZE, cuttedSerialNumber[1], SERIALNUMBER_TIMEOUT);
        }

        /// <summary>
        /// Needed, because the parameter size isn't supported to send a 32 bit number
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        private int[] cutSerialNumber(int serialNumber)
        {
            int[] cuttedSerialNumber = new int[2];

            cuttedSerialNumber[0] = serialNumber & 0xFFFF;
            // Subtracting the low half clears the lower 16 bits before the shift; for 0x12345678
            // the low half is 0x5678 and the high half is (0x12345678 - 0x5678) >> 16 = 0x1234.
            cuttedSerialNumber[1] = (serialNumber - cuttedSerialNumber[0]) >> 16;

            return cuttedSerialNumber;
        }
    }
}

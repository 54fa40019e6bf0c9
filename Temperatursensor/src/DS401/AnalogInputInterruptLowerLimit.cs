/*
 * Reads and writes object 0x6425, the analog-input interrupt lower limit, of one node via SDO
 * through CanOpenCommunication; the caller's subindex picks the entry, and the timeout is the
 * TIMEOUT inherited from Ds401Data.
 */
using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    class AnalogInputInterruptLowerLimit:Ds401Data
    {

        private const int ANALOG_INPUT_INTERRUPT_LOWER_LIMIT_INDEX = 0x6425;

        /// <summary>
        /// Byte length passed to every SDO download from this class.
        /// </summary>
        private const int LOWER_LIMIT_ANALOG_INPUT_SIZE = 0x04;
     

        /// <summary>
        /// Strict bounds for the write guard, so the two extreme int values are rejected.
        /// </summary>
        private const int VALUE_UPPER_LIMIT = Int32.MaxValue;
        private const int VALUE_LOWER_LIMIT = Int32.MinValue;

        /// <summary>
        /// Separate from the base class's baseComm; only these fields are used by the read and
        /// write methods.
        /// </summary>
        private CanOpen canOpen;
        private CanOpenCommunication comm;
        private int nodeId;

        public CanOpen CanOpen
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

        /// <summary>
        /// The comm field stays null here, so reads and writes throw until Comm is assigned.
        /// </summary>
        public AnalogInputInterruptLowerLimit()
        {

        }

        public AnalogInputInterruptLowerLimit(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        public int ReadLowerLimitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_LOWER_LIMIT_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Writes only when value lies strictly between Int32.MinValue and Int32.MaxValue;
        /// otherwise it returns silently, and the device keeps its old limit.
        /// </summary>
        public void WriteLowerLimitAnalogInput(int value, int sindex)
        {
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_LOWER_LIMIT_INDEX, sindex, LOWER_LIMIT_ANALOG_INPUT_SIZE, value, TIMEOUT);
            }
        }
    }
}

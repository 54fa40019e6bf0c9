/*
 * Reads and writes object 0x6426, the analog-input interrupt delta, on one node through
 * CanOpenCommunication. The caller's subindex picks the entry, and the timeout is the TIMEOUT
 * inherited from Ds401Data.
 */
using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    class AnalogInputInterruptDelta:Ds401Data
    {

        private const int ANALOG_INPUT_INTERRUPT_DELTA_INDEX = 0x6426;

        private const int DELTA_LIMIT_ANALOG_INPUT_SIZE = 0x04;


        /// <summary>
        /// Bounds for the write guard; because the comparison is strict, Int32.MinValue and
        /// Int32.MaxValue themselves are never sent.
        /// </summary>
        private const int VALUE_UPPER_LIMIT = Int32.MaxValue;
        private const int VALUE_LOWER_LIMIT = Int32.MinValue;

        /// <summary>
        /// Own connection fields, separate from the base class's baseComm; this class's
        /// constructors call the parameterless base constructor, so only these fields are set.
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
        /// Leaves comm null; set Comm before reading or writing.
        /// </summary>
        public AnalogInputInterruptDelta()
        {

        }

        public AnalogInputInterruptDelta(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        public int ReadDeltaLimitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_DELTA_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Sends a 4-byte SDO download only when value is strictly inside the int range, and
        /// otherwise returns without sending or reporting anything. Example: value 50 with sindex 1
        /// writes 50 to 0x6426 subindex 1.
        /// </summary>
        public void WriteDeltaLimitAnalogInput(int value, int sindex)
        {
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_DELTA_INDEX, sindex, DELTA_LIMIT_ANALOG_INPUT_SIZE, value, TIMEOUT);
            }
        }
    }
}

/*
 * Reads and writes object 0x6427, the analog-input interrupt negative delta, for one node through
 * CanOpenCommunication. The subindex comes from the caller, each write is a 4-byte SDO download,
 * and both directions use the TIMEOUT from Ds401Data.
 */
using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    class AnalogInputInterruptNegativeDelta:Ds401Data
    {

        private const int ANALOG_INPUT_INTERRUPT_NEGATIVE_DELTA_INDEX = 0x6427;

        private const int NEGATIVE_DELTA_LIMIT_ANALOG_INPUT_SIZE = 0x04;
       

        /// <summary>
        /// Because the write test is strict, these two values can never reach the device.
        /// </summary>
        private const int VALUE_UPPER_LIMIT = Int32.MaxValue;
        private const int VALUE_LOWER_LIMIT = Int32.MinValue;

        /// <summary>
        /// Fields used by this class's reads and writes; the base class's baseCanOpen, baseComm and
        /// baseNodeId stay unset.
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
        /// Creates an instance with no connection; Comm must be set before any read or write.
        /// </summary>
        public AnalogInputInterruptNegativeDelta()
        {

        }

        public AnalogInputInterruptNegativeDelta(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        public int ReadNegativeDeltaLimitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_NEGATIVE_DELTA_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Skips the write without any signal if value equals Int32.MinValue or Int32.MaxValue.
        /// Example: -20 on sindex 2 becomes a 4-byte download of -20 to 0x6427 subindex 2.
        /// </summary>
        public void WriteNegativeDeltaLimitAnalogInput(int value, int sindex)
        {
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_NEGATIVE_DELTA_INDEX, sindex, NEGATIVE_DELTA_LIMIT_ANALOG_INPUT_SIZE, value, TIMEOUT);
            }
        }
    }
}

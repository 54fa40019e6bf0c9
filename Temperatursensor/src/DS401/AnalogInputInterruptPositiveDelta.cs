/*
 * Reads and writes object 0x6428, the analog-input interrupt positive delta, for one node through
 * CanOpenCommunication. The subindex is chosen by the caller, writes are 4-byte SDO downloads, and
 * the timeout is inherited from Ds401Data.
 */
using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    class AnalogInputInterruptPositiveDelta:Ds401Data
    {

        private const int ANALOG_INPUT_INTERRUPT_POSITIVE_DELTA_INDEX = 0x6428;

        private const int POSITIVE_DELTA_LIMIT_ANALOG_INPUT_SIZE = 0x04;
        

        /// <summary>
        /// Strict bounds checked before every write, so only values strictly between the two are
        /// sent.
        /// </summary>
        private const int VALUE_UPPER_LIMIT = Int32.MaxValue;
        private const int VALUE_LOWER_LIMIT = Int32.MinValue;

        /// <summary>
        /// Connection used by this class; it is distinct from the base class's baseComm, which this
        /// class's constructors leave unset.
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
        /// With no arguments comm stays null, so reads and writes fail until Comm is set.
        /// </summary>
        public AnalogInputInterruptPositiveDelta()
        {

        }

        public AnalogInputInterruptPositiveDelta(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        public int ReadPositiveDeltaLimitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_POSITIVE_DELTA_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Sends nothing when value is Int32.MinValue or Int32.MaxValue and reports no error; any
        /// other value goes out as a 4-byte download to 0x6428 at the given subindex.
        /// </summary>
        public void WritePositiveDeltaLimitAnalogInput(int value, int sindex)
        {
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_POSITIVE_DELTA_INDEX, sindex, POSITIVE_DELTA_LIMIT_ANALOG_INPUT_SIZE, value, TIMEOUT);
            }
        }
    }
}

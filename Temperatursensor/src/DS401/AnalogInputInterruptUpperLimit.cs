using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the analog input interrupt upper limit object (0x6424), written as a 4-byte value per
    /// subindex.
    /// </summary>
    class AnalogInputInterruptUpperLimit : Ds401Data
    {
        #region Constants

        const int ANALOG_INPUT_INTERRUPT_UPPER_LIMIT_INDEX = 0x6424;
        const int UPPER_LIMIT_ANALOG_INPUT_SIZE = 4;
        const int VALUE_UPPER_LIMIT = Int32.MaxValue;
        const int VALUE_LOWER_LIMIT = Int32.MinValue;
        #endregion


        #region Attributes

        CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the can open.
        /// </summary>
        /// <value>The can open.</value>
        public CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }

        /// <summary>
        /// Gets or sets the comm.
        /// </summary>
        /// <value>The comm.</value>
        public CanOpenCommunication Comm
        {
            get { return comm; }
            set { comm = value; }
        }

        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>The node id.</value>
        public int NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogInputInterruptUpperLimit"/> class.
        /// </summary>
        public AnalogInputInterruptUpperLimit()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogInputInterruptUpperLimit"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public AnalogInputInterruptUpperLimit(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods

        /// <summary>
        /// Reads the upper limit analog input.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int ReadUpperLimitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_UPPER_LIMIT_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Writes the upper limit analog input.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="sindex">The sindex.</param>
        public void WriteUpperLimitAnalogInput(int value, int sindex)
        {
            // The bounds are exclusive, so exactly Int32.MinValue or Int32.MaxValue is dropped
            // without any error or return value.
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_INTERRUPT_UPPER_LIMIT_INDEX, sindex, UPPER_LIMIT_ANALOG_INPUT_SIZE, value, TIMEOUT);
            }                
        }
        #endregion
    }
}

using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the global analog interrupt enable object (0x6423, subindex 0) as a one-byte flag.
    /// </summary>
    class GlobalAnalogInterrupt : Ds401Data
    {
        #region Constants

        const int GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX = 0x6423;
        const int INTERRUPT_ENABLE_SINDEX = 0x00;
        const int GLOBAL_SIZE = 1;
        const int UPPER_LIMIT = 1;
        const int LOWER_LIMIT = 0;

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
        /// Initializes a new instance of the <see cref="GlobalAnalogInterrupt"/> class.
        /// </summary>
        public GlobalAnalogInterrupt()
        { }


        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalAnalogInterrupt"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public GlobalAnalogInterrupt(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Returns the raw enable byte from subindex 0.
        /// </summary>
        public int ReadInterruptEnable()
        {
            return comm.ReadSdoCommand(nodeId, GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX, INTERRUPT_ENABLE_SINDEX, TIMEOUT);
        }


        /// <summary>
        /// Writes only 0 or 1. Any other value is ignored without notice.
        /// </summary>
        public void WriteInterruptEnable(int value)
        {
            // Both bounds are inclusive, so exactly 0 and 1 pass.
            if (value <= UPPER_LIMIT && value >= LOWER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, GLOBAL_ANALOG_INTERRUPT_ENABLE_INDEX, INTERRUPT_ENABLE_SINDEX, GLOBAL_SIZE, value, TIMEOUT);
            }
        }
    }
}

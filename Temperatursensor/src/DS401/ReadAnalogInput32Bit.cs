using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps object 0x6402, read per subindex. This class only reads.
    /// </summary>
    class ReadAnalogInput32Bit : Ds401Data
    {
        #region Constants

        const int READ_ANALOG_INPUT_32BIT_INDEX = 0x6402;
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
        /// Initializes a new instance of the <see cref="ReadAnalogInput32Bit"/> class.
        /// </summary>
        public ReadAnalogInput32Bit()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadAnalogInput32Bit"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public ReadAnalogInput32Bit(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods
        /// <summary>
        /// Reads the 32 bit analog input.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int Read32BitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, READ_ANALOG_INPUT_32BIT_INDEX, sindex, TIMEOUT);
        }
        #endregion
    }
}

using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps object 0x6401, read per subindex. This class only reads.
    /// </summary>
    class ReadAnalogInput16Bit : Ds401Data
    {
        #region Constants

        const int READ_ANALOG_INPUT_16BIT_INDEX = 0x6401;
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
        /// Initializes a new instance of the <see cref="ReadAnalogInput16Bit"/> class.
        /// </summary>
        public ReadAnalogInput16Bit()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadAnalogInput16Bit"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public ReadAnalogInput16Bit(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods
        /// <summary>
        /// Reads the 16 bit analog input.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int Read16BitAnalogInput(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, READ_ANALOG_INPUT_16BIT_INDEX, sindex, TIMEOUT);
        }
        #endregion
    }
}

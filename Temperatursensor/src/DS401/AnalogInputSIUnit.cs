using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the analog input SI unit object (0x6430) for inputs 1 to 3. The object is only read.
    /// </summary>
    class AnalogInputSIUnit : Ds401Data
    {
        #region Constants

        const int ANALOG_INPUT_SI_UNIT_INDEX = 0x6430;
        const int ANALOG_INPUT1_SINDEX = 1;
        const int ANALOG_INPUT2_SINDEX = 2;
        const int ANALOG_INPUT3_SINDEX = 3;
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
        /// Initializes a new instance of the <see cref="AnalogInputSIUnit"/> class.
        /// </summary>
        public AnalogInputSIUnit()
        { }


        /// <summary>
        /// Stores the connection and node that the reads use.
        /// </summary>
        public AnalogInputSIUnit(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }
        #region Methods

        /// <summary>
        /// Reads subindex 1. The three readers differ only in subindex and are private to this
        /// class.
        /// </summary>
        private int readAnalogInput1()
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_SI_UNIT_INDEX, ANALOG_INPUT1_SINDEX, TIMEOUT);
        }

        private int readAnalogInput2()
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_SI_UNIT_INDEX, ANALOG_INPUT2_SINDEX, TIMEOUT);
        }

        private int readAnalogInput3()
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_SI_UNIT_INDEX, ANALOG_INPUT3_SINDEX, TIMEOUT);
        }
        #endregion
    }
}

using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the analog input offset object (0x6431), written as a 4-byte integer per subindex.
    /// </summary>
    class AnalogInputOffsetInteger : Ds401Data
    {
        #region Constants

        const int ANALOG_INPUT_OFFSET_INTEGER_INDEX = 0x6431;
        const int ANALOG_INPUT_OFFSET_SIZE = 4;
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
        /// Initializes a new instance of the <see cref="AnalogInputOffsetInteger"/> class.
        /// </summary>
        public AnalogInputOffsetInteger()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogInputOffsetInteger"/> class.
        /// </summary>
        /// <param name="canOpen">The can open.</param>
        /// <param name="comm">The comm.</param>
        /// <param name="nodeId">The node id.</param>
        public AnalogInputOffsetInteger(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods

        /// <summary>
        /// Reads the analog input offset.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int ReadAnalogInputOffset(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_OFFSET_INTEGER_INDEX, sindex, TIMEOUT);
        }


        /// <summary>
        /// Writes the analog input offset.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="sindex">The sindex.</param>
        public void WriteAnalogInputOffset(int value, int sindex)
        {
            // The two extreme Int32 values fail this test and are dropped without notice. The
            // caller gets no feedback.
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_OFFSET_INTEGER_INDEX, sindex, ANALOG_INPUT_OFFSET_SIZE, value, TIMEOUT);
            }                
        }
        #endregion
    }
}

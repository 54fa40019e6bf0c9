using System;
using VelbeFen.Communication;

namespace Temperatursensor.DS401
{
    /// <summary>
    /// Wraps the analog input scaling object (0x6432), written as a 4-byte integer per subindex.
    /// </summary>
    class AnalogInputScalingInteger : Ds401Data
    {
        #region Constants

        const int ANALOG_INPUT_SCALING_INTEGER_INDEX = 0x6432;
        const int ANALOG_INPUT_SCALING_INTEGER_SIZE = 4;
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
        /// Initializes a new instance of the <see cref="AnalogInputScalingInteger"/> class.
        /// </summary>
        public AnalogInputScalingInteger()
        { }


        /// <summary>
        /// Stores the connection and node that every read and write uses.
        /// </summary>
        public AnalogInputScalingInteger(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }
        #region Methods

        /// <summary>
        /// Reads the analog input scaling integer.
        /// </summary>
        /// <param name="sindex">The sindex.</param>
        /// <returns></returns>
        public int ReadAnalogInputScalingInteger(int sindex)
        {
            return comm.ReadSdoCommand(nodeId, ANALOG_INPUT_SCALING_INTEGER_INDEX, sindex, TIMEOUT);
        }

        /// <summary>
        /// Writes the analog input scaling integer.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="sindex">The sindex.</param>
        public void WriteAnalogInputScalingInteger(int value, int sindex)
        {
            // Int32.MinValue and Int32.MaxValue are skipped without notice.
            if (value > VALUE_LOWER_LIMIT && value < VALUE_UPPER_LIMIT)
            {
                comm.WriteSdoCommand(nodeId, ANALOG_INPUT_SCALING_INTEGER_INDEX, sindex, ANALOG_INPUT_SCALING_INTEGER_SIZE, value, TIMEOUT);
            }
        }
        #endregion
    }
}

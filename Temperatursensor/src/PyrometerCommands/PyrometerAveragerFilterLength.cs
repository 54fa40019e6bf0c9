using System;
using VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Wraps the averager filter length object (0x2806, subindex 0) as a 2-byte value.
    /// </summary>
    class PyrometerAveragerFilterLength : PyrometerData
    {
        #region Constants
        const int AVERAGER_FILTER_LENGTH_INDEX  = 0x2806;
        const int AVERAGER_FILTER_LENGTH_SINDEX = 0x00;
        const int AVERAGER_FILTER_LENGTH_SIZE   = 2;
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
        /// Initializes a new instance of the <see cref="PyrometerAveragerFilterLength"/> class.
        /// </summary>
        public PyrometerAveragerFilterLength()
        { }


        /// <summary>
        /// Stores the connection and node on this class's own fields, not the base class fields.
        /// </summary>
        public PyrometerAveragerFilterLength(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }


        /// <summary>
        /// Reads the averager filter length.
        /// </summary>
        /// <returns></returns>
        public int ReadAveragerFilterLength()
        {
            return comm.ReadSdoCommand(nodeId, AVERAGER_FILTER_LENGTH_INDEX, AVERAGER_FILTER_LENGTH_SINDEX, TIMEOUT);
        }


        /// <summary>
        /// Writes the averager filter length.
        /// </summary>
        /// <param name="length">The length.</param>
        public bool WriteAveragerFilterLength(int length)
        {
            if (length >= 0x01 && length <= UInt16.MaxValue)
            {
                comm.WriteSdoCommand(nodeId, AVERAGER_FILTER_LENGTH_INDEX, AVERAGER_FILTER_LENGTH_SINDEX, AVERAGER_FILTER_LENGTH_SIZE, length, TIMEOUT);
                return true;
            }
            return false;
        }
    }
}

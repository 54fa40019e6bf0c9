/*
 * Sends a start-remote-node request for one node as a two-byte CAN frame on identifier 0x00, with
 * the command byte first and the node id second. It then blocks the calling thread for 100 before
 * returning, so the node has time to switch before the caller continues.
 */
using System;
using VelbeFen.Communication;
using System.Threading;

namespace Temperatursensor.NMT
{
    class NmtCommand
    {
        #region Constants
        const int START_REMOTE_NODE_COMMAND     = 0x01;
        const int START_REMOTE_NODE_TIMOUT      = 100;
        const int DATALENGTH                    = 2;
        #endregion


        #region Attributes

        CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NmtCommand"/> class.
        /// </summary>
        public NmtCommand()
        { }


        public NmtCommand(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Starts the remote node.
        /// </summary>
        public void StartRemoteNode()
        {
            byte[] readBytes = new byte[2];
            readBytes[0] = START_REMOTE_NODE_COMMAND;
            // Convert.ToByte throws an OverflowException if nodeId is below 0 or above 255, so an
            // out-of-range id fails before anything is sent.
            readBytes[1] = Convert.ToByte(nodeId);

            comm.WriteCanPacket(0x00, readBytes, DATALENGTH);
            Thread.Sleep(START_REMOTE_NODE_TIMOUT);
        }

    }
}

using System;
using VelbeFen.Communication;
using System.Threading;

namespace Temperatursensor.Eeprom
{
    /// <summary>
    /// Runs memory commands, reads the memory state and resets the node over the CAN network.
    /// </summary>
    class EepromFunctions
    {
        #region Constants

        /// <summary>
        /// The write cobid.
        /// </summary>
        const int WRITE_COBID       = 0x601;
        const int READ_COBID        = 0x581;
        const int PACKETLENGTH      = 8;
        const int EEPROM_COMMAND_INDEX = 0x2300;
        const int EEPROM_COMMAND_SINDEX = 0x00;
        const int EEPROM_COMMAND_SIZE = 4;
        const int EEPROM_COMMAND_TIMEOUT = 20000;
        const int ZERO = 0;
        const int EEPROM_STATE_INDEX = 0x2217;
        const int EEPROM_STATE_SINDEX = 0x00;
        /// <summary>
        /// The state read uses a much shorter timeout than the command writes.
        /// </summary>
        const int EEPROM_STATE_TIMEOUT = 60;
        const int WAIT_FOR_RESET_NODE = 1000;
        const int DATALENGTH = 2;

        const byte RESET_NODE_COMMAND = 0x81;
        #endregion


        #region Attributes

        CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;
        EepromStates state;


        /// <summary>
        /// Parallel to eepromCommands: the text at index i names the command at index i. Keep both
        /// arrays the same length and order.
        /// </summary>
        string[] eepromCommandList = {"Reformat EEPROM", "Erase EEPROM"};
        int[] eepromCommands = { 0x5F6F, 0x5F17 };
        int stateCode;
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="EepromFunctions"/> class.
        /// </summary>
        public EepromFunctions()
        { }


        /// <summary>
        /// The state lookup is created here only. The parameterless constructor leaves it null, so
        /// GetStateMessage would fail on such an instance.
        /// </summary>
        public EepromFunctions(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
            this.state = new EepromStates();
        }

        /// <summary>
        /// Reads the eeprom state.
        /// </summary>
        public void ReadEepromState()
        {
            stateCode = comm.ReadSdoCommand(nodeId, EEPROM_STATE_INDEX, EEPROM_STATE_SINDEX, EEPROM_STATE_TIMEOUT);
        }

        /// <summary>
        /// Writes the eeprom command.
        /// </summary>
        /// <param name="commandIndex">Index of the command.</param>
        public void WriteEepromCommand(int commandIndex)
        {
            // An index outside eepromCommands throws IndexOutOfRangeException before anything is
            // sent.
            writeCommand(commandIndex);
            writeZero();
        }

        /// <summary>
        /// Resets the nodes.
        /// </summary>
        public void ResetNodes()
        {
            byte[] resetBytes = new byte[2];
            resetBytes[0] = RESET_NODE_COMMAND;
            // Convert.ToByte throws OverflowException for a node id outside 0 to 255.
            resetBytes[1] = Convert.ToByte(nodeId);

            comm.WriteCanPacket(0x00, resetBytes, DATALENGTH);

            // Blocks the caller, for example the UI thread, for WAIT_FOR_RESET_NODE ms.
            Thread.Sleep(WAIT_FOR_RESET_NODE);
        }

        /// <summary>
        /// Writes the command.
        /// </summary>
        /// <param name="commandIndex">Index of the command.</param>
        private void writeCommand(int commandIndex)
        {
            comm.WriteSdoCommand(nodeId, EEPROM_COMMAND_INDEX, EEPROM_COMMAND_SINDEX, EEPROM_COMMAND_SIZE, eepromCommands[commandIndex], EEPROM_COMMAND_TIMEOUT);
        }

        /// <summary>
        /// Writes zero to the command register.
        /// </summary>
        private void writeZero()
        {
            comm.WriteSdoCommand(nodeId, EEPROM_COMMAND_INDEX, EEPROM_COMMAND_SINDEX, EEPROM_COMMAND_SIZE, ZERO, EEPROM_COMMAND_TIMEOUT);
        }
        
        /// <summary>
        /// Gets the eeprom command list.
        /// </summary>
        /// <returns></returns>
        public string[] GetEepromCommandList()
        {
            return eepromCommandList;
        }

        /// <summary>
        /// Gets the state message.
        /// </summary>
        /// <param name="stateCode">The state code.</param>
        /// <returns></returns>
        public string GetStateMessage(int stateCode)
        {
            return state.GetEepromStateMessage(stateCode);
        }


        /// <summary>
        /// Gets or sets the state code.
        /// </summary>
        /// <value>The state code.</value>
        public int StateCode
        {
            get { return stateCode; }
            set { stateCode = value; }
        }
    }
}

using VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Wraps the maintenance commands of object 0x2803; each command is triggered by reading one
    /// subindex, never by writing it.
    /// </summary>
    internal class PyrometerCommands : PyrometerData
    {
        #region Constants

        /// <summary>
        /// All command subindices below live under this one object index.
        /// </summary>
        private const int COMMANDS_INDEX = 0x2803;
        private const int LOAD_SMBUS_SLAVE_ADDRESS_SINDEX = 0x01;
        private const int LOAD_SETTINGS_SINDEX = 0x02;
        /// <summary>
        /// Constant named INDEX, but it holds a subindex like its neighbours.
        /// </summary>
        private const int STORE_SMBUS_SLAVE_ADDRESS_INDEX = 0x03;
        private const int STORE_SETTINGS_SINDEX = 0x04;
        private const int RESTORE_INIT_CONFIGURATIONS_SINDEX = 0x05;
        private const int RESTORE_FACTORY_DEFAULTS_SINDEX = 0x06;
        private const int RESET_ERROR_CODES_SINDEX = 0x07;
        private const int RESET_PASSWORD_SINDEX = 0x08;
        #endregion

        #region Private members

        /// <summary>
        /// The CanOpen reference is stored and exposed but not used by any method here; all traffic
        /// goes through comm.
        /// </summary>
        private CanOpen canOpen;
        private CanOpenCommunication comm;
        private int nodeId;
        #endregion

        #region Public members

        /// <summary>
        /// CanOpen object
        /// </summary>
        public CanOpen CanOpen { get => canOpen; set => canOpen = value; }
        /// <summary>
        /// Communication object
        /// </summary>
        public CanOpenCommunication Comm { get => comm; set => comm = value; }
        /// <summary>
        /// NodeId of the connected node
        /// </summary>
        public int NodeId { get => nodeId; set => nodeId = value; }

        #endregion
        /// <summary>
        /// Default Ctor
        /// </summary>
        public PyrometerCommands() { }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="canOpen"></param>
        /// <param name="comm"></param>
        /// <param name="nodeId"></param>
        public PyrometerCommands(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            // comm must be set before any command is issued, or every call fails on a null
            // reference.
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Loads the SMBus-Slave address <para />
        /// Index: 0x2803, Subindex: 0x01, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int loadSmbusSlaveAddress()
        {
            // The read itself triggers the command; the returned value is the device's answer to
            // it.
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, LOAD_SMBUS_SLAVE_ADDRESS_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Loads settings from EEPROM into sensor’s memory,
        ///     e.g. slave address if it was changed previously; overwrites the "old" configuration <para />
        /// Index: 0x2803, Subindex: 0x02, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int loadSettings()
        {
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, LOAD_SETTINGS_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Stores the SMBus-Slave address <para />
        /// Index: 0x2803, Subindex: 0x03, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int storeSmbusSlaveAddress()
        {
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, STORE_SMBUS_SLAVE_ADDRESS_INDEX, TIMEOUT);
        }

        /// <summary>
        /// Stores settings in sensor’s memory into EEPROM, e.g. slave address if it was changed <para />
        /// Index: 0x2803, Subindex: 0x04, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        public int StoreSettings()
        {
            // Persists the current in-memory settings to EEPROM; call it after changing a setting
            // that should survive a power cycle.
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, STORE_SETTINGS_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Restores the initial factory default configuration <para />
        /// Index: 0x2803, Subindex: 0x05, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int restoreInitConfigurations()
        {
            // Triggers the device's restore of its initial configuration; the read returns the
            // device's answer.
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, RESTORE_INIT_CONFIGURATIONS_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Restores the factory default configuration <para />
        /// Index: 0x2803, Subindex:0x06, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int restoreFactoryDefaults()
        {
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, RESTORE_FACTORY_DEFAULTS_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Allows to reset error codes <para />
        /// Index: 0x2803, Subindex: 0x07, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        public int ResetErrorCodesCommand()
        {
            // Like the other commands, this is triggered by an SDO read, so no value is written.
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, RESET_ERROR_CODES_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Resets the password and invokes a complete restore of the 
        /// factory default configuration. When Password is successfully 
        /// used this passw off sub-object is locked again. <para />
        /// Index: 0x2803, Subindex: 0x08, Unit: [int8]
        /// </summary>
        /// <returns></returns>
        private int resetPassword()
        {
            // Triggers a password reset on the device, which the summary above ties to a full
            // factory restore.
            return comm.ReadSdoCommand(nodeId, COMMANDS_INDEX, RESET_PASSWORD_SINDEX, TIMEOUT);
        }
    }
}

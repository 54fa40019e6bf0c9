using VelbeFen.Communication;
using System.Windows.Forms;
using System.Drawing;
using Temperatursensor.DS401;
using Temperatursensor.Eeprom;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Facade over the pyrometer command classes for one node. It also supplies TIMEOUT (20000 ms)
    /// to its subclasses.
    /// </summary>
    class PyrometerData
    {

        #region Constants
        protected const int TIMEOUT     = 20000;
        #endregion


        #region Attributes

        protected CanOpen canOpen;
        protected CanOpenCommunication comm;
        protected int nodeId;

        PyrometerSensorData sensorData;
        PyrometerInternalSettings internalSettings;
        PyrometerCmdProtection commandProtection;
        PyrometerCommands commands;
        PyrometerAveragerFilterLength avgFilter;
        PyrometerErrorCode errorCode;
        PyrometerInternalSlaveAddress internalSlaveAddress;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PyrometerData"/> class.
        /// </summary>
        public PyrometerData()
        { }


        /// <summary>
        /// Each helper below derives from this class but uses its own constructor, which calls the
        /// parameterless base constructor. This is why building them here does not recurse.
        /// </summary>
        public PyrometerData(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;

            // The parameterless constructor skips all of this, so every facade method on such an
            // instance throws NullReferenceException.
            sensorData                  = new PyrometerSensorData(canOpen, comm, nodeId);
            internalSettings            = new PyrometerInternalSettings(canOpen, comm, nodeId);
            commandProtection           = new PyrometerCmdProtection(canOpen, comm, nodeId);
            commands                    = new PyrometerCommands(canOpen, comm, nodeId);
            avgFilter                   = new PyrometerAveragerFilterLength(canOpen, comm, nodeId);
            errorCode                   = new PyrometerErrorCode(canOpen, comm, nodeId);
            internalSlaveAddress        = new PyrometerInternalSlaveAddress(canOpen, comm, nodeId);
        }

        #region Methods

        /// <summary>
        /// Gets the pyrometer internal slave address.
        /// </summary>
        /// <returns></returns> 
        public int GetPyrometerInternalSlaveAddress()
        {
            return internalSlaveAddress.ReadInternalSlaveAddress();
        }
        /// <summary>
        /// Gets the sensor data.
        /// </summary>
        /// <returns></returns>
        public int[] GetPyrometerSensorData()
        {
            return sensorData.GetSensorData();
        }

        
        /// <summary>
        /// Gets the pyrometer internal settings.
        /// </summary>
        /// <returns></returns>
        public int[] GetPyrometerInternalSettings()
        {
            return internalSettings.GetInternalSettings();
        }


        /// <summary>
        /// Returns the raw full-scale emissivity key (65535). It does not read the device.
        /// </summary>
        public int getEmissivityKey()
        {
            return internalSettings.EMISSIVITY_KEY1;
        }

        /// <summary>
        /// Stores the settings command.
        /// </summary>
        public void StoreSettingsCommand()
        {
            commands.StoreSettings();
        }


        /// <summary>
        /// Unlocks the command protection.
        /// </summary>
        public void UnlockCommandProtection()
        {
            commandProtection.UnlockCmdProtection();
        }

        /// <summary>
        /// Locks the command protection.
        /// </summary>
        public void LockCommandProtection()
        {
            commandProtection.LockCmdProtection();
        }

        /// <summary>
        /// Writes the emissivity value.
        /// </summary>
        /// <param name="emissivity">The emissivity.</param>
        public void WriteEmissivityValue(int emissivity)
        {
            internalSettings.WriteEmissivity(emissivity);
        }


        /// <summary>
        /// Gets the protection state message.
        /// </summary>
        /// <returns></returns>
        public string GetProtectionStateMessage()
        {
            return commandProtection.ProtectionState;
        }

        /// <summary>
        /// Gets the protection state color.
        /// </summary>
        /// <returns></returns>
        public Color GetProtectionStateColor()
        {
            return commandProtection.ProtectionStateColor;
        }

        /// <summary>
        /// Gets the config register texts.
        /// </summary>
        /// <param name="configReg">The config reg.</param>
        /// <returns></returns>
        public string[] GetConfigRegisterTexts(int configReg)
        {
            return internalSettings.CutConfigRegister1(configReg);
        }

        /// <summary>
        /// Gets the pwm text.
        /// </summary>
        /// <param name="pwm">The pwm.</param>
        /// <returns></returns> 
        public string GetPwmText(int pwm)
        {
            return internalSettings.GetPwmMode(pwm);
        }
        #endregion


        #region IIR FIR Digital Filter
        /// <summary>
        /// Gets the iir digital filter.
        /// </summary>
        /// <returns></returns>
        public string[] GetIirDigitalFilter()
        {
            return internalSettings.IirDigitalFilter;
        }


        /// <summary>
        /// Writes the iir digital filter.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public void WriteIirDigitalFilter(int selection)
        {
            internalSettings.WriteIIRDigitalFilter(selection);
        }

        /// <summary>
        /// Writes the fir digital filter.
        /// </summary>
        /// <param name="selection">The selection.</param>
        public void WriteFirDigitalFilter(int selection)
        {
            internalSettings.WriteFIRDigitalFilter(selection);
        }
        #endregion


        #region Averager Filter Length

        /// <summary>
        /// Writes the avg filter length.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <returns></returns>
        public bool WriteAvgFilterLength(int length)
        {
            return avgFilter.WriteAveragerFilterLength(length);
        }


        /// <summary>
        /// Reads the avg filter length.
        /// </summary>
        /// <returns></returns>
        public int ReadAvgFilterLength()
        {
            return avgFilter.ReadAveragerFilterLength();
        }
        #endregion


        #region Error Code

        /// <summary>
        /// Reads the error codes.
        /// </summary>
        /// <returns></returns>
        public string[] ReadErrorCodes()
        {
            return errorCode.ReadErrorCode();
        }

        /// <summary>
        /// Resets the error codes.
        /// </summary>
        /// <returns></returns>
        public int ResetErrorCodes()
        {
            return commands.ResetErrorCodesCommand();
        }
        #endregion

        /// <summary>
        /// Gets the sensor number.
        /// </summary>
        /// <returns></returns>
        public int GetSensorNumber()
        {
            return internalSettings.SensorNumber;
        }

        /// <summary>
        /// Gets the state of the device found.
        /// </summary>
        /// <value>The state of the device found.</value>
        public bool GetDeviceFoundState()
        {
            return errorCode.DeviceState;
        }
    }
}

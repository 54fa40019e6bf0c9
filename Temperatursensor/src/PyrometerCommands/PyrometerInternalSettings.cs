/*
 * Reads and writes the settings object at index 0x2801 of one node over SDO, one sub-index per
 * setting, and turns raw register values into display texts. GetInternalSettings fetches all ten
 * sub-indices into one array. The two filter writes first read config register 1 and then change
 * only their own bit field. CutConfigRegister1 decodes those same fields through the text tables
 * and records the sensor-count bit that SensorNumber returns. Emissivity is written as a
 * percentage scaled onto a 16-bit value.
 */
using System;
using Temperatursensor.DS401;
using VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    class PyrometerInternalSettings : PyrometerData
    {
        #region Constants
        const int INTERNAL_SETTINGS_INDEX   = 0x2801;
        const int MAX_OBJECT_TEMPERATURE_SINDEX = 0x01;
        const int MIN_OBJECT_TEMPERATURE_SINDEX = 0x02;
        const int PWM_CONTROL_SINDEX            = 0x03;
        const int AMBIENT_TEMPERATURE_RANGE_SINDEX = 0x04;
        const int EMISSIVITY_SINDEX                 = 0x05;
        const int EMISSIVITY_SIZE   = 2;
        /// <summary>
        /// Full scale of the 16-bit emissivity value: calculateEmissivity maps 100 percent to
        /// 65535.
        /// </summary>
        const int EMISSIVITY_KEY                    = 65535;
        const int CONFIG_REGISTER1_SINDEX           = 0x06;
        const int ID_NUMBER1_SINDEX                 = 0x07;
        const int ID_NUMBER2_SINDEX                 = 0x08;
        const int ID_NUMBER3_SINDEX                 = 0x09;
        const int ID_NUMBER4_SINDEX                 = 0x0A;
        const int CONFIG_REGISTER1_SIZE = 2;
        #endregion

        #region Attributes

        /// <summary>
        /// These fields hide the protected ones of PyrometerData. Every SDO call here goes through
        /// these copies, which only the three-argument constructor or the properties set.
        /// </summary>
        CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;


        /// <summary>
        /// Holds bit 6 of the last decoded config register, 0 or 1, not a sensor count. It starts
        /// at 1 until CutConfigRegister1 runs.
        /// </summary>
        int sensorNumber = 0x01;

        /// <summary>
        /// The text tables are indexed directly by register bit fields, so entry order must follow
        /// the bit encoding. The eight-entry tables match three-bit fields and the two-entry tables
        /// match one-bit fields, which keeps every index in range.
        /// </summary>
        string[] pwmMode = { "SMBus", "PWM" };
        string[] iirDigitalFilter = { "a = 0.5/b = 0.5", "a = 0.25/b = 0.75", "a = 0.167/b = 0.833", "a = 0.125/b = 0.875", "a = 1/b = 0", "a = 0.8/b = 0.2", "a = 0.67/b = 0.33", "a = 0.57/b = 0.43" };
        string[] ambientSensorType = { "PTAT", "PTC" };
        string[] sensorNumbers = { "1 sensor", "2 sensors" };
        string[] firDigitalFilter = { "N = 8", "N = 16", "N = 32", "N = 64", "N = 128", "N = 256", "N = 512", "N = 1024" };
        #endregion


        public int EMISSIVITY_KEY1
        {
            get
            {
                return EMISSIVITY_KEY;
            }
        }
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
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PyrometerInternalSettings"/> class.
        /// </summary>
        public PyrometerInternalSettings()
        { }

        /// <summary>
        /// Does not chain to the base three-argument constructor, because that one creates a new
        /// PyrometerInternalSettings and chaining would recurse. The implicit base constructor
        /// leaves the base fields unset.
        /// </summary>
        public PyrometerInternalSettings(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        #region Methods

        /// <summary>
        /// Gets the internal settings.
        /// </summary>
        /// <returns></returns>
        public int[] GetInternalSettings()
        {
            // Issues ten separate SDO reads in array order: max and min object temperature, PWM
            // control, ambient range, emissivity, config register 1 at index 5, then the four ID
            // numbers at indices 6 to 9.
            return new int[]{ readMaxObjectTemperature(), readMinObjectTemperature(), readPwmControl(), readAmbientTemperatureRange(), 
                                readEmissivity(), readConfigRegister1(), readIdNumber1(), readIdNumber2(), readIdNumber3(), readIdNumber4() };
        }
        
        
        /// <summary>
        /// Writes the emissivity.
        /// </summary>
        /// <param name="emissivity">The emissivity.</param>
        public void WriteEmissivity(int emissivity)
        {
            // The percentage is scaled before sending. For example, 95 becomes 95 * 65535 / 100 =
            // 62258.25 and is written as 62258 in two bytes.
            emissivity = calculateEmissivity(emissivity);
            comm.WriteSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, EMISSIVITY_SINDEX, EMISSIVITY_SIZE, emissivity, TIMEOUT);
        }
        #endregion

        /// <summary>
        /// Gets the iir digital filter.
        /// </summary>
        /// <value>The iir digital filter.</value>
        public string[] IirDigitalFilter
        {
            get { return iirDigitalFilter; }
            // A replacement array must keep eight entries, because CutConfigRegister1 indexes it
            // with a three-bit value.
            set { iirDigitalFilter = value; }
        }

        #region From Config Register1

        /// <summary>
        /// Writes the IIR digital filter.
        /// </summary>
        /// <param name="iirFilter">The iir filter.</param>
        public void WriteIIRDigitalFilter(int iirFilter)
        {
            int registerValue = readConfigRegister1();
            // & binds tighter than |, so bits 0 to 2 are cleared before the selection is ORed in.
            // With register 0x0305 and selection 2 the result is 0x0302. Selections 0 to 7 fill
            // exactly the cleared field.
            int writeValue = registerValue & ~(0x07) | iirFilter;

            comm.WriteSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, CONFIG_REGISTER1_SINDEX, CONFIG_REGISTER1_SIZE, writeValue, TIMEOUT);
        }

        /// <summary>
        /// Writes the FIR digital filter.
        /// </summary>
        /// <param name="firFilter">The fir filter.</param>
        public void WriteFIRDigitalFilter(int firFilter)
        {
            int registerValue = readConfigRegister1();
            // The shift binds tightest, so bits 8 to 10 are cleared and the selection moves into
            // them. With register 0x0302 and selection 5 the result is 0x0502. Reading first keeps
            // the IIR bits and all other bits unchanged.
            int writeValue = registerValue & ~(0x00700) | firFilter << 8;

            comm.WriteSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, CONFIG_REGISTER1_SINDEX, CONFIG_REGISTER1_SIZE, writeValue, TIMEOUT);
        }

        /// <summary>
        /// Cuts the config register1.
        /// </summary>
        /// <param name="configRegister1">The config register1.</param>
        /// <returns></returns>
        public string[] CutConfigRegister1(int configRegister1)
        {
            // Decodes bits 0-2 as the IIR filter, bit 3 as the ambient sensor type, bit 6 as the
            // sensor count and bits 8-10 as the FIR filter. For example, 0x0349 gives "a = 0.25/b
            // = 0.75", "PTC", "2 sensors" and "N = 64".
            string[] configString = new string[4];

            configString[0] = iirDigitalFilter[configRegister1 & 0x07];
            configString[1] = ambientSensorType[(configRegister1 >> 3) & 0x01];
            // Bit 6 holds the number of IR sensors: 0 is one, 1 is two. It is stored as a side
            // effect for SensorNumber.
            sensorNumber = (configRegister1 >> 6) & 0x01;
            configString[2] = sensorNumbers[sensorNumber];
            configString[3] = firDigitalFilter[(configRegister1 >> 8) & 0x07];

            return configString;
        }

        /// <summary>
        /// Gets the PWM mode.
        /// </summary>
        /// <param name="pwmctrl">The pwmctrl.</param>
        /// <returns></returns>
        public string GetPwmMode(int pwmctrl)
        {
            // Only bit 1 matters: 0x02 gives "PWM", while 0x05 has bit 1 clear and gives "SMBus".
            return pwmMode[(pwmctrl >> 1) & 0x01];
        }
        #endregion
        

        #region Helper Methods

        /// <summary>
        /// Calculates the emissivity.
        /// </summary>
        /// <param name="emissivity">The emissivity.</param>
        /// <returns></returns>
        private int calculateEmissivity(int emissivity)
        {
            double emissivityDouble = emissivity;
            emissivityDouble = (emissivityDouble * EMISSIVITY_KEY1) / 100;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour: 50 percent gives 32767.5, which becomes 32768.
            return Convert.ToInt32(emissivityDouble);
        }                

        #endregion


        #region Read Methods

        /// <summary>
        /// Each read method is one SDO read of a single sub-index of the settings object. It
        /// returns the raw integer from ReadSdoCommand with no scaling.
        /// </summary>
        private int readMaxObjectTemperature()
        {      
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, MAX_OBJECT_TEMPERATURE_SINDEX, TIMEOUT);
        }

        private int readMinObjectTemperature()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, MIN_OBJECT_TEMPERATURE_SINDEX, TIMEOUT);
        }

        private int readPwmControl()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, PWM_CONTROL_SINDEX, TIMEOUT);
        }

        private int readAmbientTemperatureRange()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, AMBIENT_TEMPERATURE_RANGE_SINDEX, TIMEOUT);
        }

        private int readEmissivity()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, EMISSIVITY_SINDEX, TIMEOUT);
        }

        private int readConfigRegister1()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, CONFIG_REGISTER1_SINDEX, TIMEOUT);
        }

        private int readIdNumber1()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, ID_NUMBER1_SINDEX, TIMEOUT);
        }

        private int readIdNumber2()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, ID_NUMBER2_SINDEX, TIMEOUT);
        }

        private int readIdNumber3()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, ID_NUMBER3_SINDEX, TIMEOUT);
        }

        private int readIdNumber4()
        {
            return comm.ReadSdoCommand(nodeId, INTERNAL_SETTINGS_INDEX, ID_NUMBER4_SINDEX, TIMEOUT);
        }
        #endregion


        /// <summary>
        /// Gets or sets the sensor number.
        /// </summary>
        /// <value>The sensor number.</value>
        public int SensorNumber
        {
            // Returns the bit stored by the latest CutConfigRegister1 call. The setter overwrites
            // it until the next decode.
            get { return sensorNumber; }
            set { sensorNumber = value; }
        }
    }
}

using VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Reads the temperature values of object 0x2800, one SDO read per subindex.
    /// </summary>
    internal class PyrometerSensorData : PyrometerData
    {
        #region Constants

        /// <summary>
        /// Subindices 0x01 to 0x06 hold signed temperatures and 0x07 to 0x09 hold unsigned raw
        /// data.
        /// </summary>
        private const int SENSOR_DATA_INDEX = 0x2800;
        private const int FILTERED_AMBIENT_TEMPERATURE_SINDEX = 0x01;
        private const int FILTERED_OBJECT1_TEMPERATURE_SINDEX = 0x02;
        private const int FILTERED_OBJECT2_TEMPERATURE_SINDEX = 0x03;
        private const int AMBIENT_TEMPERATURE_SINDEX = 0x04;
        private const int OBJECT1_TEMPERATURE_SINDEX = 0x05;
        private const int OBJECT2_TEMPERATURE_SINDEX = 0x06;
        private const int RAW_AMBIENT_TEMPERATURE_DATA_SINDEX = 0x07;
        /// <summary>
        /// SINEDX is the spelling used here; the raw subindices are referred to by this name.
        /// </summary>
        private const int RAW_OBJECT1_TEMPERATURE_DATA_SINEDX = 0x08;
        private const int RAW_OBJECT2_TEMPERATURE_DATA_SINEDX = 0x09;

        #endregion
        #region Private members

        /// <summary>
        /// Only comm and nodeId are used for the reads; canOpen is kept for callers.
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
        public PyrometerSensorData() { }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="canOpen"></param>
        /// <param name="comm"></param>
        /// <param name="nodeId"></param>
        public PyrometerSensorData(CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        /// <summary>
        /// Get all sensor values
        /// </summary>
        /// <returns></returns>
        public int[] GetSensorData()
        {
            // The array order is fixed and callers index into it: 0 filtered ambient, 1 and 2
            // filtered object, 3 ambient, 4 and 5 object. The raw values are not included. The six
            // reads run one after another, each with its own timeout.
            return new int[] { readFilteredAmbientTemperature(),
                               readFilteredObject1Temperature(),
                               readFilteredObject2Temperature(),
                               readAmbientTemperature(),
                               readObject1Temperature(),
                               readObject2Temperature()
            };
        }

        /// <summary>
        /// Filtered ambient temperature <para />
        /// Index: 0x2800, Subindex: 0x01, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readFilteredAmbientTemperature()
        {
            // int16 on the bus; the sign is preserved only if ReadSdoCommand sign-extends, which
            // the plain int return does not show.
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, FILTERED_AMBIENT_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Filtered object temperature 1 <para />
        /// Index: 0x2800, Subindex: 0x02, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readFilteredObject1Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, FILTERED_OBJECT1_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Filtered object temperature 2 <para />
        /// Index: 0x2800, Subindex: 0x03, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readFilteredObject2Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, FILTERED_OBJECT2_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Ambient temperature <para />
        /// Index: 0x2800, Subindex: 0x04, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readAmbientTemperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, AMBIENT_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Object temperature 1 <para />
        /// Index: 0x2800, Subindex: 0x05, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readObject1Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, OBJECT1_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Object temperature 2 <para />
        /// Index: 0x2800, Subindex: 0x06, Unit: [int16]
        /// </summary>
        /// <returns></returns>
        private int readObject2Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, OBJECT2_TEMPERATURE_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Raw ambient temperature data <para />
        /// Index: 0x2800, Subindex: 0x07, Unit: [uint16]
        /// </summary>
        /// <returns></returns>
        private int readRawAmbientTemperature()
        {
            // The uint16 raw value fits in an int without loss, range 0 to 65535.
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, RAW_AMBIENT_TEMPERATURE_DATA_SINDEX, TIMEOUT);
        }

        /// <summary>
        /// Raw target temperature sensor 1 data <para />
        /// Index: 0x2800, Subindex: 0x08, Unit: [uint16]
        /// </summary>
        /// <returns></returns>
        private int readRawObject1Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, RAW_OBJECT1_TEMPERATURE_DATA_SINEDX, TIMEOUT);
        }

        /// <summary>
        /// Raw target temperature sensor 2 data <para />
        /// Index: 0x2800, Subindex: 0x09, Unit: [uint16]
        /// </summary>
        /// <returns></returns>
        private int readRawObject2Temperature()
        {
            return comm.ReadSdoCommand(nodeId, SENSOR_DATA_INDEX, RAW_OBJECT2_TEMPERATURE_DATA_SINEDX, TIMEOUT);
        }
    }
}

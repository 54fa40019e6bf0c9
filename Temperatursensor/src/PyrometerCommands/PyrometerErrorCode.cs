/*
 * Reads four error codes of a pyrometer over CANopen SDO, from sub-indices 1 to 4 of object 0x2804
 * at the node in nodeId, and turns them into display strings. ReadErrorCode reads them in order:
 * init, current sensor data, previous sensor data, command. It then sets DeviceState from the init
 * code and returns one message per code in the same order. Comm and NodeId must be set first,
 * either by the three-argument constructor or through the properties, and each read uses TIMEOUT
 * as its timeout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BeCommunication = VelbeFen.Communication;

namespace Temperatursensor.PyrometerCommands
{
    /// <summary>
    /// Reads the error codes from the device initialisation, the current and the previous object data
    /// and the sdo command error code.
    /// </summary>
    class PyrometerErrorCode : PyrometerData
    {
        private const int ERROR_CODE_INDEX = 0x2804;
        private const int INIT_ERROR_CODE_SINDEX = 0x01;
        private const int CURRENT_SENSOR_DATA_ERROR_CODE_SINDEX = 0x02;
        private const int PREVIOUS_SENSOR_DATA_ERROR_CODE_SINDEX = 0x03;
        private const int COMMAND_ERROR_CODE_SINDEX = 0x04;

        /// <summary>
        /// Updated by each ReadErrorCode call: false only when the init code is 0x11 ("Device not
        /// found"), true for every other value.
        /// </summary>
        private bool deviceState;
        BeCommunication.CanOpen canOpen;
        CanOpenCommunication comm;
        int nodeId;

        public bool DeviceState
        {
            get { return deviceState; }
            set { deviceState = value; }
        }

        public BeCommunication.CanOpen CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }

        public CanOpenCommunication Comm
        {
            get { return comm; }
            set { comm = value; }
        }

        public int NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }



        /// <summary>
        /// Leaves comm null, so Comm and NodeId must be assigned before ReadErrorCode is called.
        /// </summary>
        public PyrometerErrorCode()
        {
        }
        public PyrometerErrorCode(VelbeFen.Communication.CanOpen canOpen, CanOpenCommunication comm, int nodeId)
        {
            this.canOpen = canOpen;
            this.comm = comm;
            this.nodeId = nodeId;
        }

        public string[] ReadErrorCode()
        {
            int[] readedErrorCode = new int[4];

            readedErrorCode[0] = readInitErrorCode();
            readedErrorCode[1] = readCurrentSensorDataErrorCode();
            readedErrorCode[2] = readPreviousSensorDataErrorCode();
            readedErrorCode[3] = readCommandErrorCode();
            // Only the init code decides DeviceState; the other three codes are only reported.
            deviceFound(readedErrorCode[0]);

            return validateErrorCodeMessage(readedErrorCode);
        }
        private void deviceFound(int code)
        {
            if (code == 0x11)
            {
                deviceState = false;
            }
            else
            {
                deviceState = true;
            }
        }
        /// <summary>
        /// Builds "0x" plus the hex code and a text for each code, adding an extra "0" below 0x10
        /// so that 0x01 prints as "0x01: OK". A code not listed leaves its entry null, and output
        /// index matches input index. For example, {0x01, 0x13, 0x00, 0x42} gives "0x01: OK",
        /// "0x13: Corrupt Sensor Data", the 0x00 "Unknown" text, and null.
        /// </summary>
        private string[] validateErrorCodeMessage(int[] errorCode)
        {
            int cnt = 0;
            string[] message = new string[4];

            foreach (int code in errorCode)
            {
                switch (code)
                {
                    case 0x00:
                        message[cnt] = "0x0" + code.ToString("X") + ": Unknown. Object hasn't initialised";
                        break;

                    case 0x01:
                        message[cnt] = "0x0" + code.ToString("X") + ": OK";
                        break;

                    case 0x10:
                        message[cnt] = "0x" + code.ToString("X") + ": General Error. An Error occured (not specified)";
                        break;

                    case 0x11:
                        message[cnt] = "0x" + code.ToString("X") + ": Device not found";
                        break;

                    case 0x12:
                        message[cnt] = "0x" + code.ToString("X") + ": Communication Error";
                        break;

                    case 0x13:
                        message[cnt] = "0x" + code.ToString("X") + ": Corrupt Sensor Data";
                        break;

                    case 0x14:
                        message[cnt] = "0x" + code.ToString("X") + ": Read-Write Data Corruption";
                        break;

                    case 0x15:
                        message[cnt] = "0x" + code.ToString("X") + ": Invalid Init Defaults";
                        break;

                    case 0x16:
                        message[cnt] = "0x" + code.ToString("X") + ": Invalid Temperature Type";
                        break;

                    case 0x17:
                        message[cnt] = "0x" + code.ToString("X") + ": Password not set";
                        break;
                }
                cnt++;
            }
            return message;
        }              

        /// <summary>
        /// The four readers differ only in the sub-index passed to ReadSdoCommand.
        /// </summary>
        private int readInitErrorCode()
        {
            return comm.ReadSdoCommand(nodeId, ERROR_CODE_INDEX, INIT_ERROR_CODE_SINDEX, TIMEOUT);
        }

        private int readCurrentSensorDataErrorCode()
        {
            return comm.ReadSdoCommand(nodeId, ERROR_CODE_INDEX, CURRENT_SENSOR_DATA_ERROR_CODE_SINDEX, TIMEOUT);
        }

        private int readPreviousSensorDataErrorCode()
        {
            return comm.ReadSdoCommand(nodeId, ERROR_CODE_INDEX, PREVIOUS_SENSOR_DATA_ERROR_CODE_SINDEX, TIMEOUT);
        }

        private int readCommandErrorCode()
        {
            return comm.ReadSdoCommand(nodeId, ERROR_CODE_INDEX, COMMAND_ERROR_CODE_SINDEX, TIMEOUT);
        }

    }
}

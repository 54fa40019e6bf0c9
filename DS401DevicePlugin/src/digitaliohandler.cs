using System;
using System.Collections.Generic;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using System.Collections;

namespace DS401DevicePlugin
{
	/*
	 * Profile 401 is part of the series of profiles for 
	 * industrial input/output devices.
	 * 
	 * The DigitalIOHandler represents the Classe for reading and writing digital Signals of a CANopen device.
	 */
    class DigitalIOHandler
    {
        private const int OPERATION_TIMEOUT = 1000;
        private CanNode node;
        private const int DATA_SIZE = 1;
        CanOpen canOpen;

        bool requestSuccessful;
        Dictionary<String, int> objects;

        /// <summary>
        /// Both counts stay 0 unless the device type reports that kind of I/O and the count is read
        /// successfully. With 0, the getters return empty lists without touching the bus.
        /// </summary>
        private int numberOfDigitalInputGroups;
        private int numberOfDigitalOutputGroups;
        /// <summary>
        /// Only Request DIGITAL SIGNALS of a DS 401 profile device via CANopen
        /// </summary>
        public DigitalIOHandler(CanNode node, CanOpen canOpen)
		{
            DeviceinformationHandler deviceInformation = new DeviceinformationHandler(node, canOpen);
            Dictionary<string, bool> hasDigInIO = new Dictionary<string, bool>();

            this.node = node;
            this.canOpen = canOpen;
            objects = new Dictionary<string, int>();
            requestSuccessful = false;

            objects.Add("DIGITAL_INPUT", 0x6000);
            objects.Add("DIGITAL_OUTPUT", 0x6200);

            try
            {
                uint deviceType = 0;
                if (DeviceinformationHandler.getDeviceType(canOpen, node, ref deviceType))
                {
                    // Under CiA 301, the low 16 bits of 1000h hold the profile number and the high
                    // 16 bits hold additional information. Bits 16 and 17 are the first two bits
                    // of that upper word. BitConverter uses machine byte order, so on a
                    // little-endian host index 16 is bit 16 of the value.
                    BitArray deviceBits = new BitArray(BitConverter.GetBytes(deviceType));

                    hasDigInIO.Add("Digital Input", deviceBits[16]);
                    hasDigInIO.Add("Digital Output", deviceBits[17]);
                    
                    if (hasDigInIO["Digital Input"])
                    {
                        numberOfDigitalInputGroups = getNumberOfDigitalInputGroups();
                    }
                    if (hasDigInIO["Digital Output"])
                    {
                        numberOfDigitalOutputGroups = getNumberOfDigitalOutputGroups();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed count read is only logged, so the handler is still created with that
                // count at 0.
                Console.WriteLine("\nException @ DigitalIOHandler - DigitalIOHandler\n" + ex.Message + "\n" + ex.StackTrace);
            }
		}

        public bool RequestSuccessful { get { return requestSuccessful; } }

        /// <summary>
        /// Gets the Digital Input Signals of the device (Index 0x6000 / Subindex 1..n).
        /// </summary>
        /// <returns>throws, when unsuccessful</returns>
        public List<int> getDigitalInputs()
        {
            List<int> result = new List<int>();

            try
            {
                // Subindex 0 holds the count, so data groups are read from subindex 1 up to the
                // count, inclusive.
                for (int datagroup = numberOfDigitalInputGroups, i = 1; i <= datagroup; i++)
                {
                    result.Add(canOpen.SdoUl(node.NodeId, objects["DIGITAL_INPUT"], i, OPERATION_TIMEOUT));
                }

                // Set only after every group was read; with zero groups the result is an empty
                // list and the flag becomes true.
                requestSuccessful = true;
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getDigitalInputs\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the Digital Input Signals of the device (Index 0x6000).
        /// </summary>
        /// <param name="startIndex">Index of the data group for beginning reading out this list</param>
        /// <param name="endIndex">Index of the data group for ending reading out this list</param>
        /// <returns>throws, when unsuccessful</returns>
        public List<int> getDigitalInputs(int startIndex, int endIndex)
        {
            List<int> result = new List<int>();

            try
            {
                int datagroups = numberOfDigitalInputGroups;

                // If endIndex is below startIndex, the loop does not run and the list is empty.
                // Requests past the group count are skipped, not failed, so the list can be
                // shorter than asked. For example, with 4 groups, start 3 and end 6 read
                // subindices 3 and 4 and return two values.
                for (int i = 0; i < (endIndex - startIndex + 1); i++)
                {
                    // Only the upper end is checked against the group count.
                    if ((startIndex + i) <= datagroups)
                    {
                        result.Add(canOpen.SdoUl(node.NodeId, objects["DIGITAL_INPUT"], (startIndex + i), OPERATION_TIMEOUT));
                    }
                }

                requestSuccessful = true;
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getDigitalInputs\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the Digital Output Signals of the device (Index 0x6200 / Subindex 1..n)
        /// </summary>
        /// <returns>throws, when unsuccessful</returns>
        public List<int> getDigitalOutputs()
        {
            List<int> result = new List<int>();

            try
            {
                for (int datagroup = numberOfDigitalOutputGroups, i = 1; i <= datagroup; i++)
                {
                    result.Add(canOpen.SdoUl(node.NodeId, objects["DIGITAL_OUTPUT"], i, OPERATION_TIMEOUT));
                    requestSuccessful = true;
                }
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getDigitalOutputs\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the Digital Output Signals of the device (Index 0x6200)
        /// </summary>
        /// <param name="startIndex">Index of the data group for beginning reading out this list</param>
        /// <param name="endIndex">Index of the data group for ending reading out this list</param>
        /// <returns>throws, when unsuccessful</returns>
        public List<int> getDigitalOutputs(int startIndex, int endIndex)
        {
            List<int> result = new List<int>();

            try
            {
                int datagroups = numberOfDigitalOutputGroups;

                // Same range rules as the input variant, checked against the output group count.
                for (int i = 0; i < (endIndex - startIndex + 1); i++)
                {
                    if ((startIndex + i) <= datagroups)
                    {
                        result.Add(canOpen.SdoUl(node.NodeId, objects["DIGITAL_OUTPUT"], (startIndex + i), OPERATION_TIMEOUT));
                    }
                }

                requestSuccessful = true;
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getDigitalOutputs\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the Number of Datagroups for the digital inputs at Index 0x6000
        /// </summary>
        /// <returns>throws when unsuccessfull</returns>
        public int getNumberOfDigitalInputGroups()
        {
            int result = 0;

            try
            {
                // Subindex 0 of 6000h holds the number of input data groups.
                result = canOpen.SdoUl(node.NodeId, objects["DIGITAL_INPUT"], 0, OPERATION_TIMEOUT);
                requestSuccessful = true;
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getNumberOfDigitalInputGroups\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the Number of Datagroups for the digital outputs at Index 0x6200
        /// </summary>
        /// <returns>throws when unsuccessfull</returns>
        public int getNumberOfDigitalOutputGroups()
        {
            int result = 0;

            try
            {
                // Subindex 0 of 6200h holds the number of output data groups.
                result = canOpen.SdoUl(node.NodeId, objects["DIGITAL_OUTPUT"], 0, OPERATION_TIMEOUT);
                requestSuccessful = true;
                return result;
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - getNumberOfDigitalOutputGroups\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }
        /// <summary>
        /// Writes the Digital Output to the device.
        /// </summary>
        /// <param name="groupNr">Index of the data group to write to (0x6200h, Subindex 1..n)</param>
        /// <param name="data">Value to write to the data group (1 byte)</param>
        public void writeDigitalOutput(int groupNr, byte data)
        {
            try
            {
                // Writes exactly one byte (DATA_SIZE). groupNr is not checked against the group
                // count. A successful write leaves RequestSuccessful unchanged; only a failure
                // clears it.
                canOpen.SdoDl(node.NodeId, objects["DIGITAL_OUTPUT"], groupNr, DATA_SIZE, data, OPERATION_TIMEOUT);
            }
            catch (Exception ex)
            {
                requestSuccessful = false;
                Console.WriteLine("\nException @ DigitalIOHandler - writeDigitalOutput\n" + ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }
    }
}

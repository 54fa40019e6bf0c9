/*
 * Reads and writes the analog input and output groups of one CANopen node through SDO transfers on
 * object indices 0x6401 and 0x6411. The constructor reads the device type. Only when bit 18 or 19
 * is set does it read the matching group count from subindex 0, and those counts then bound every
 * later bulk and ranged read. Each public call clears the shared success flag first and sets it
 * after the transfer returns. On an exception it logs to the console and rethrows, so callers see
 * both the exception and a false RequestSuccessful.
 */
using System;
using VelbeFen.CanPlugin;

namespace DS401DevicePlugin
{
    class AnalogIOHandler
    {
        /// <summary>
        /// Passed as the timeout of every SDO transfer in this class.
        /// </summary>
        private const int OPERATION_TIMEOUT = 1000;
        /// <summary>
        /// Byte count used by writeAnalogOutput, so each output group is written as a 2-byte value.
        /// </summary>
        private const int DATA_SIZE = 2;

        private VelbeFen.Communication.CanOpen canOpen;
        private CanNode node;
        /// <summary>
        /// Shared by all methods and overwritten by each call, so it only describes the most recent
        /// request, including the constructor's group-count reads.
        /// </summary>
        private bool requestSuccessful; /// true, if request worked; flase, if an exception was thrown

        /// <summary>
        /// Maps the two names used below to their object indices; the subindex passed with them
        /// selects the group.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> objects;
        /// <summary>
        /// Stays 0 when the device type read fails, throws or lacks the function bit, which makes
        /// the bulk and ranged reads return empty lists.
        /// </summary>
        private int numberOfAnalogInputGroups;
        private int numberOfAnalogOutputGroups;

        /**
         * Konstruktor.
         **/
        public AnalogIOHandler(CanNode node, VelbeFen.Communication.CanOpen canOpen)
        {
            new DeviceinformationHandler(node, canOpen);
            System.Collections.Generic.Dictionary<string, bool> functions = new System.Collections.Generic.Dictionary<string, bool>();

            this.node = node;
            this.canOpen = canOpen;

            this.objects = new System.Collections.Generic.Dictionary<string, int>();
            this.requestSuccessful = false;

            this.objects.Add("ANALOG_INPUT", 0x6401); // Index of "Analog Input" in Object Directory
            this.objects.Add("ANALOG_OUTPUT", 0x6411); // Index of "Analog Output" in Object Directory

            try
            {
                UInt32 devType = 0;
                if (DeviceinformationHandler.getDeviceType(canOpen, node, ref devType))
                {
                    // BitArray numbers bits from the least significant bit of the first byte, so
                    // on a little-endian host index 18 is bit 18 of devType. For example, a
                    // devType with only bit 19 set reads the output count but leaves the input
                    // count at 0.
                    System.Collections.BitArray devTypeBits = new System.Collections.BitArray(BitConverter.GetBytes(devType));
                    functions.Add("Analog Input", devTypeBits[18]);
                    functions.Add("Analog Output", devTypeBits[19]);
                    if (functions["Analog Input"])
                        this.numberOfAnalogInputGroups = getNumberOfAnalogInputGroups();
                    if (functions["Analog Output"])
                        this.numberOfAnalogOutputGroups = getNumberOfAnalogOutputGroups();
                }
            }
            catch (Exception e)
            {
                // A failed count read ends up here and is not rethrown, so construction still
                // completes; RequestSuccessful is then false and any count not yet read stays 0.
                Console.WriteLine("\nException @ AnalogIOHandler - AnalogIOHandler\n" + e.Message + "\n" + e.StackTrace);
            }
        }

        public bool RequestSuccessful
        {
            get { return this.requestSuccessful; }
        }

        /// <summary>
        /// Reads subindices 1 through the input group count in order, one SDO read each; a throw on
        /// any group discards the values already read.
        /// </summary>
        public System.Collections.Generic.List<int> getAnalogInputs()
        {
            this.requestSuccessful = false;

            System.Collections.Generic.List<int> readVals = new System.Collections.Generic.List<int>();
            try
            {
                int maxGroups = this.numberOfAnalogInputGroups;
                for (int i = 1; i <= maxGroups; i++)
                {
                    readVals.Add(canOpen.SdoUl(node.NodeId, this.objects["ANALOG_INPUT"], i, OPERATION_TIMEOUT));
                }
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getAnalogInputs\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVals;
        }

        public System.Collections.Generic.List<int> getAnalogInputs(int startIndex, int endIndex)
        {
            this.requestSuccessful = false;

            System.Collections.Generic.List<int> readVals = new System.Collections.Generic.List<int>();
            try
            {
                int maxGroups = this.numberOfAnalogInputGroups;
                // The range is inclusive. With a count of 3, start 2 and end 5 read subindices 2
                // and 3 only and return two values. An end below the start returns an empty list,
                // and a start of 0 reads subindex 0, which holds the count itself.
                for (int i = 0; i < (endIndex - startIndex + 1); i++)
                {
                    if (startIndex + i <= maxGroups)
                        readVals.Add(canOpen.SdoUl(node.NodeId, this.objects["ANALOG_INPUT"], startIndex + i, OPERATION_TIMEOUT));
                }
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getAnalogInputs\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVals;
        }

        /// <summary>
        /// Same as the input read but bounded by the output group count and using index 0x6411.
        /// </summary>
        public System.Collections.Generic.List<int> getAnalogOutputs()
        {
            this.requestSuccessful = false;

            System.Collections.Generic.List<int> readVals = new System.Collections.Generic.List<int>();
            try
            {
                int maxGroups = this.numberOfAnalogOutputGroups;
                for (int i = 1; i <= maxGroups; i++)
                {
                    readVals.Add(canOpen.SdoUl(node.NodeId, this.objects["ANALOG_OUTPUT"], i, OPERATION_TIMEOUT));
                }
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getAnalogOutputs\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVals;
        }

        public System.Collections.Generic.List<int> getAnalogOutputs(int startIndex, int endIndex)
        {
            this.requestSuccessful = false;

            System.Collections.Generic.List<int> readVals = new System.Collections.Generic.List<int>();
            try
            {
                int maxGroups = this.numberOfAnalogOutputGroups;
                // The range is inclusive, so 2 and 4 read subindices 2, 3 and 4.
                // Subindices above the group count are skipped.
                for (int i = 0; i < (endIndex - startIndex + 1); i++)
                {
                    if (startIndex + i <= maxGroups)
                        readVals.Add(canOpen.SdoUl(node.NodeId, this.objects["ANALOG_OUTPUT"], startIndex + i, OPERATION_TIMEOUT));
                }
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getAnalogOutputs\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVals;
        }

        public int getNumberOfAnalogInputGroups()
        {
            this.requestSuccessful = false;

            int readVal = 0;
            try
            {
                // Subindex 0 of the array object holds its number of entries, which this class
                // treats as the group count.
                readVal = canOpen.SdoUl(node.NodeId, this.objects["ANALOG_INPUT"], 0x0, OPERATION_TIMEOUT);
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getNumberOfAnalogInputGroups\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVal;
        }

        public int getNumberOfAnalogOutputGroups()
        {
            this.requestSuccessful = false;

            int readVal = 0;
            try
            {
                readVal = canOpen.SdoUl(node.NodeId, this.objects["ANALOG_OUTPUT"], 0x0, OPERATION_TIMEOUT);
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - getNumberOfAnalogOutputGroups\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }

            return readVal;
        }

        /// <summary>
        /// groupNr is sent as the subindex without checking it against the output group count, and
        /// data is written as DATA_SIZE bytes; a device rejection surfaces as the rethrown
        /// exception.
        /// </summary>
        public void writeAnalogOutput(int groupNr, int data)
        {
            this.requestSuccessful = false;

            try
            {
                canOpen.SdoDl(node.NodeId, this.objects["ANALOG_OUTPUT"], groupNr, DATA_SIZE, data, OPERATION_TIMEOUT);
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ AnalogIOHandler - writeAnalogOutput\n" + e.Message + "\n" + e.StackTrace);
                throw e;
            }
        }
    }
}

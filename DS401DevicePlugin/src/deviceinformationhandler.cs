using System;
using System.Collections.Generic;
using System.Text;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace DS401DevicePlugin
{
	/*
	 * Profile 401 is part of the series of profiles for 
	 * industrial input/output devices.
	 * 
	 * The DeviceinformationHandler class reads a device's type
	 * from a given CANopen Node's index (0x1000) and subindex (0).
	 * The device specific objects are taken from the list of known device types.
	 * If the device type is not in that list, no device specific objects are available.
	 */
    class DeviceinformationHandler
    {

        private static int DEV_INF_INDEX = 0x1000;
        private static int DEV_INF_SUBINDEX = 0x0;

        private const int OPERATION_TIMEOUT = 1000;

        CanNode node;
        CanOpen canOpen;
        bool requestSuccessful;
        DeviceType device;

        /// <summary>
        /// Requests the Deviceinformation of a CANopen Node.
        /// It tries to get Standard types:
        ///- Hardware-Version
        ///- Firmware-Version
        ///- Product Code
        ///- Power supply (DS401 Ouput Operation)
        ///- Temperature
        /// If the device type is not in the list of known device types, no device specific objects are available.
        /// 
        /// In general 0 represents a failed SDO read.
        /// </summary>
        /// <param name="node">Node to read from</param>
        /// <param name="canOpen">CANopen class representing the bus.</param>
        public DeviceinformationHandler(CanNode node, CanOpen canOpen)
        {
            this.node = node;
            this.canOpen = canOpen;
            requestSuccessful = false;
            List<DeviceType> AllDevices = new List<DeviceType>();
            // Only entries present in AllDevices after this call can be matched below; the list
            // starts empty.
            new DeviceType(ref AllDevices);

            uint detectedDeviceType = 0;
            bool deviceinformationElementFound = false;

            if (getDeviceType(canOpen, node, ref detectedDeviceType))
            {
                // The first entry whose Type equals the value read from 1000h wins; later
                // duplicates are ignored.
                foreach (DeviceType s in AllDevices)
                {
                    if (detectedDeviceType == s.Type)
                    {
                        device = s;
                        deviceinformationElementFound = true;
                        break;
                    }
                }
            }
            // Reached when the device type is not in the list or could not be read. The empty
            // dictionary makes the ContainsKey checks in getPowerSupply and getTemperature return
            // false instead of failing, and Type keeps the read value, or 0 if the read failed.
            if (deviceinformationElementFound == false)
            {
                // If we get here, we don't have the required EDS/XML file
                device = new DeviceType();
                device.Objects = new Dictionary<string, CanObject>();
                device.Type = detectedDeviceType;

            }


        }
        /// <summary>
        /// Each getter clears this before it starts, so it describes only the most recent call.
        /// </summary>
        public bool RequestSuccessful { get { return requestSuccessful; } }

        /// <summary>
        /// Get's the Device Type from CANopen Index 1000h Sub-Index 0
        /// </summary>
        /// <param name="canOpen"></param>
        /// <param name="node"></param>
        /// <param name="type"></param>
        /// <returns>true, if device was read successfully</returns>
        public static bool getDeviceType(CanOpen canOpen, CanNode node, ref uint type)
        {
            bool success = false;
            // Set before the read so the caller sees 0 whenever false is returned; the exception
            // is logged and not passed on.
            type = 0;
            try
            {
                // SdoUl returns int; the cast keeps the full 32-bit pattern, so values with the
                // top bit set come out as large unsigned numbers.
                type = (uint)canOpen.SdoUl(node.NodeId, DEV_INF_INDEX, DEV_INF_SUBINDEX, OPERATION_TIMEOUT);
                success = true;
            }
            catch (Exception ex)
            {
                success = false;
                Console.WriteLine("\nException @ DeviceinformationHandler - getDeviceType\n" + ex.Message + "\n" + ex.StackTrace);
            }
            return success;
        }

        /// <summary>
        /// Get's the hardwareVersion of the device.
        /// </summary>
        /// <returns>"0", when unsuccessfull</returns>
        public string getHardwareVersion()
        {
            requestSuccessful = false;
            String hardwareVersion = "0";
            
            try
            {
                byte[] resultBuffer = new byte[OPERATION_TIMEOUT];
                int resultSize = 0;
                // Object 1009h is read as a segmented string; resultSize gives how many bytes of
                // the buffer hold text.
                canOpen.SegmentedSdoUl(node.NodeId, 0x1009, 0, ref resultSize, resultBuffer, OPERATION_TIMEOUT);
                hardwareVersion = Encoding.ASCII.GetString(resultBuffer, 0, resultSize);
                requestSuccessful = true;
            }
            catch (Exception ex)
            {
                if (device.Objects.ContainsKey("HARDWARE_VERSION") && device.Objects["HARDWARE_VERSION"].Index != 0 && device.Objects["HARDWARE_VERSION"].Index != 0x1009)
                {
                    // Fallback when the string read fails: a numeric value from the
                    // device-specific object, shown in hex, e.g. 418 becomes "0x1A2".
                    int hwVersion = canOpen.SdoUl(node.NodeId, device.Objects["HARDWARE_VERSION"].Index, device.Objects["HARDWARE_VERSION"].Subindex, OPERATION_TIMEOUT);
                    requestSuccessful = true;
                    hardwareVersion = "0x" + hwVersion.ToString("X");
                }
                else
                {
                    Console.WriteLine("\nException @ DeviceinformationHandler - getFirmwareVersion\n" + ex.Message + "\n" + ex.StackTrace);
                    requestSuccessful = false;
                }
                
            }
            return hardwareVersion;
        }

        /// <summary>
        /// Get's the firmwareVersion of the device.
        /// </summary>
        /// <returns>"0", when unsuccessfull</returns>
        public string getFirmwareVersion()
        {
            requestSuccessful = false;
            String firmwareVersion = "0";

            try
            {
                byte[] resultBuffer = new byte[OPERATION_TIMEOUT];
                int resultSize = 0;
                // Object 100Ah is read as a segmented string first; the numeric decoding below is
                // used only if that read throws.
                canOpen.SegmentedSdoUl(node.NodeId, 0x100A, 0, ref resultSize, resultBuffer, OPERATION_TIMEOUT);
                firmwareVersion = Encoding.ASCII.GetString(resultBuffer, 0, resultSize);
                requestSuccessful = true;
            }
            catch (Exception ex)
            {
                if (device.Objects.ContainsKey("FIRMWARE_VERSION") && device.Objects["FIRMWARE_VERSION"].Index != 0 && device.Objects["FIRMWARE_VERSION"].Index != 0x100A)
                {
                    int fwVersion = canOpen.SdoUl(node.NodeId, device.Objects["FIRMWARE_VERSION"].Index, device.Objects["FIRMWARE_VERSION"].Subindex, OPERATION_TIMEOUT);

                    requestSuccessful = true;
                    // Decodes bits 12-15, 8-11 and 0-7 and ignores everything above bit 15, e.g.
                    // 0x2305 gives "v2.3.5".
                    int fwVersionHigh = (fwVersion >> 12) & 0xF;
                    int fwVersionLow = (fwVersion >> 8) & 0xF;
                    int fwBuild = fwVersion & 0xFF;

                    firmwareVersion = "v" + fwVersionHigh.ToString() + "." + fwVersionLow.ToString() + "." + fwBuild.ToString();
                }
                else
                {
                    Console.WriteLine("\nException @ DeviceinformationHandler - getFirmwareVersion\n" + ex.Message + "\n" + ex.StackTrace);
                    requestSuccessful = false;
                }
            }
            return firmwareVersion;
        }
        /// <summary>
        /// Get's the product code.
        /// </summary>
        /// <returns>0, when unsuccessfull</returns>
        public int getProductCode()
        {
            requestSuccessful = false;
            int productCode = 0;
            try
            {
                // Object 1018h subindex 2. A device may also report 0, so check RequestSuccessful
                // to tell a real 0 from a failure.
                productCode = canOpen.SdoUl(node.NodeId, 0x1018, 2, OPERATION_TIMEOUT); ;
                requestSuccessful = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("\nException @ DeviceinformationHandler - getProductCode\n" + ex.Message + "\n" + ex.StackTrace);
                requestSuccessful = false;
            }
            return productCode;
        }
        /// <summary>
        /// Get's the power supply voltage.
        /// </summary>
        /// <returns>0, when unsuccessfull</returns>
        public int getPowerSupply()
        {
            requestSuccessful = false;
            int powerSupply = 0;
            // Without this entry there is no bus access; the result is 0 and RequestSuccessful
            // stays false.
            if (device.Objects.ContainsKey("POWER_SUPPLY"))
            {
                try
                {
                    powerSupply = canOpen.SdoUl(node.NodeId, device.Objects["POWER_SUPPLY"].Index, device.Objects["POWER_SUPPLY"].Subindex, OPERATION_TIMEOUT);
                    requestSuccessful = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("\nException @ DeviceinformationHandler - getPowerSupply\n" + ex.Message + "\n" + ex.StackTrace);
                    requestSuccessful = false;
                }
            }
            return powerSupply;
        }
        /// <summary>
        /// Get's the temperature.
        /// </summary>
        /// <returns>0, when unsuccessfull</returns>
        public int getTemperature()
        {
            requestSuccessful = false;
            int temperature = 0;
            // Same as for POWER_SUPPLY: without the entry the result is 0 and RequestSuccessful
            // stays false.
            if (device.Objects.ContainsKey("TEMPERATURE"))
            {
                try
                {
                    temperature = canOpen.SdoUl(node.NodeId, device.Objects["TEMPERATURE"].Index, device.Objects["TEMPERATURE"].Subindex, OPERATION_TIMEOUT);
                    requestSuccessful = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("\nException @ DeviceinformationHandler - getTemperature\n" + ex.Message + "\n" + ex.StackTrace);
                    requestSuccessful = false;
                }
            }
            return temperature;
        }
    }
}

/*
 * Manages error-related settings of one CANopen node. At construction it reads the device type,
 * looks it up in a fixed catalog built by DeviceType, and keeps the matching table of named object
 * addresses. Heartbeat writes and error and status register reads go through that table, so a name
 * the matched type lacks makes the call send nothing, return 0 and leave RequestSuccessful false.
 * Unlike the analog handler, every method here catches and logs SDO exceptions instead of
 * rethrowing them. Callers must therefore check RequestSuccessful to tell a real 0 from a failure.
 */
using System;
using System.Collections.Generic;
using VelbeFen.CanPlugin;

namespace DS401DevicePlugin
{
    /** 
     * Bietet Funktionalität umd Konfigurationen bezüglich Fehlerbehandlung durchzuführen.
     **/
    public class ErrorHandler
    {
        private const int OPERATION_TIMEOUT = 1000;
        /// <summary>
        /// Device type object, read directly by getDeviceType regardless of the catalog match.
        /// </summary>
        private const int DEV_INF_INDEX = 0x1000;
	    private const int DEV_INF_SUBINDEX = 0;

        private VelbeFen.Communication.CanOpen canOpen;
        private CanNode node;
        private bool requestSuccessful; /// true, if request worked; flase, if an exception was thrown
        /// <summary>
        /// Table for the matched type; it is never null after construction, because unknown types
        /// get an empty table.
        /// </summary>
        private DeviceType device;

        /**
         * Konstruktor.
         **/
        public ErrorHandler(CanNode node, VelbeFen.Communication.CanOpen canOpen)
        {
            this.node = node;
            this.canOpen = canOpen;
            this.requestSuccessful = false;

            List<DeviceType> devices = new List<DeviceType>();
            // Constructed only to fill devices with the three catalog entries; the instance itself
            // is discarded.
            new DeviceType(ref devices);
            UInt32 devType = 0;

            bool success = DeviceinformationHandler.getDeviceType(canOpen, node, ref devType);
            if (success)
            {
                foreach (DeviceType dev in devices)
                {
                    // Compares the full 32-bit value, and the first equal entry wins.
                    if (devType == dev.Type)
                    {
                        this.device = dev;
                        return;
                    }
                }
            }

            // Reached when the read fails or no catalog entry matches. The empty table makes every
            // lookup-based method skip its transfer, and Type keeps whatever devType holds after
            // the read attempt.
            this.device = new DeviceType();
            this.device.Objects = new Dictionary<string, CanObject>();
            this.device.Type = devType;
        }

        /// <summary>
        /// true, if request was successful.
        /// </summary>
        public bool RequestSuccessful
        {
            get { return this.requestSuccessful; }
            // The public setter lets callers clear or set the flag between calls; every method
            // here also clears it on entry.
            set { this.requestSuccessful = value;  }
        }

        /**
         * Liest die Produktinformation vom Device aus.
         **/
        public int getDeviceType()
        {
            this.requestSuccessful = false;

            int readVal = 0;
            try
            {
                // Does not use the catalog, so it works on unmatched types; on failure it returns
                // 0, which callers can tell apart only through RequestSuccessful.
                readVal= canOpen.SdoUl(node.NodeId, ErrorHandler.DEV_INF_INDEX, ErrorHandler.DEV_INF_SUBINDEX, ErrorHandler.OPERATION_TIMEOUT);
                this.requestSuccessful = true;
            }
            catch (Exception e)
            {
                this.requestSuccessful = false;
                Console.WriteLine("\nException @ DeviceinformationHandler - getDeviceType\n" + e.Message + "\n" + e.StackTrace);
            }

            return readVal;
        }

        /**
         * Setzt das Heartbeat Intevall in ms. Werte von 0 bis 65535ms sind möglich.
         **/
        public void setHeartbeat(int interval)
        {
            this.requestSuccessful = false;

            // Only the catalog entry with Type 0x00070191 defines HEARTBEAT, so on other types
            // this method sends nothing.
            if (this.device.Objects.ContainsKey("HEARTBEAT"))
            {
                try
                {
                    // Limits the value to what fits the 2-byte write below, 0 to 65535; for
                    // example, 70000 sends nothing and leaves the flag false.
                    if (interval >= ushort.MinValue && interval <= ushort.MaxValue)
                    {
                        canOpen.SdoDl(node.NodeId, this.device.Objects["HEARTBEAT"].Index, this.device.Objects["HEARTBEAT"].Subindex, 2/*byte*/, interval, ErrorHandler.OPERATION_TIMEOUT);
                        this.requestSuccessful = true;
                    }
                    else
                    { this.requestSuccessful = false; }
                }
                catch (Exception e)
                {
                    this.requestSuccessful = false;
                    Console.WriteLine("\nException @ ErrorHandler - setHeartbeat\n" + e.Message + "\n" + e.StackTrace);
                }
            }
        }

        /**
         * Liest den Error Register aus.
         **/
        public int readErrorRegister()
        {
            this.requestSuccessful = false;
            int readVal = 0;

            // All three catalog types define ERROR_REGISTER, so this is skipped only for unmatched
            // device types.
            if (this.device.Objects.ContainsKey("ERROR_REGISTER"))
            {
                try
                {
                    readVal = canOpen.SdoUl(node.NodeId, this.device.Objects["ERROR_REGISTER"].Index, this.device.Objects["ERROR_REGISTER"].Subindex, ErrorHandler.OPERATION_TIMEOUT);
                    this.requestSuccessful = true;
                }
                catch (Exception e)
                {
                    this.requestSuccessful = false;
                    Console.WriteLine("\nException @ ErrorHandler - readErrorRegister\n" + e.Message + "\n" + e.StackTrace);
                }
            }

            return readVal;
        }

        /**
         * Liest den Status Register aus.
         **/
        public int readStatusRegister()
        {
            this.requestSuccessful = false;
            int readVal = 0;

            // Like HEARTBEAT, STATUS_REGISTER is defined only for the 0x00070191 entry.
            if (this.device.Objects.ContainsKey("STATUS_REGISTER"))
            {
                try
                {
                    readVal = canOpen.SdoUl(node.NodeId, this.device.Objects["STATUS_REGISTER"].Index, this.device.Objects["STATUS_REGISTER"].Subindex, ErrorHandler.OPERATION_TIMEOUT);
                    this.requestSuccessful = true;
                }
                catch (Exception e)
                {
                    this.requestSuccessful = false;
                    Console.WriteLine("\nException @ ErrorHandler - readStatusRegister\n" + e.Message + "\n" + e.StackTrace);
                }
            }

            return readVal;
        }

        /**
        * Prüft, ob im Error Register ein Fehler gesetzt ist.
        **/
        public bool hasDeviceFailure()
        {
            int readVal = readErrorRegister();

            // Any nonzero bit counts as a failure. A missing register or failed read also yields 0
            // and so reports false, so check RequestSuccessful.
            return !(readVal == 0);
        }
    }

    /// <summary>
    /// Pairs a device type value with a table of named object addresses. The ref-list constructor
    /// acts as the catalog builder, and the parameterless one makes an empty entry whose Objects
    /// the caller must set.
    /// </summary>
    class DeviceType
    {
        public UInt32 Type;
        /// <summary>
        /// Keys are shared across types but map to different addresses; for example,
        /// FIRMWARE_VERSION is 0x2010, 0x2004 or 0x100A depending on the entry.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, CanObject> Objects;

        public DeviceType()
        { }

        /// <summary>
        /// Appends to the caller's list rather than replacing it, so calling it twice on one list
        /// adds duplicate entries, and the lookup in ErrorHandler still takes the first.
        /// </summary>
        public DeviceType(ref System.Collections.Generic.List<DeviceType> devices)
        {
            this.addIODevice(ref devices);
            this.addInterface(ref devices);
            this.addPowerOut(ref devices);
        }

        /// <summary>
        /// Largest entry, and the only one with status register and heartbeat objects; every
        /// address in all three tables uses subindex 0.
        /// </summary>
        private void addIODevice(ref System.Collections.Generic.List<DeviceType> devices)
        {
            DeviceType device = new DeviceType();
            device.Objects = null;
            // Dictionary.Add throws on a repeated key, so each name may appear only once per
            // table.
            System.Collections.Generic.Dictionary<string, CanObject> objects = new System.Collections.Generic.Dictionary<string, CanObject>();
            device.Type = 0x00070191;

            CanObject canObj = new CanObject();
 
            //Hardware Version
            canObj = new CanObject();
            canObj.Index = 0x2000;
            canObj.Subindex = 0x0;
            objects.Add("HARDWARE_VERSION", canObj);

            // Firmware Version
            canObj = new CanObject();
            canObj.Index = 0x2010;
            canObj.Subindex = 0x0;
            objects.Add("FIRMWARE_VERSION", canObj);

            //Power Supply
            canObj = new CanObject();
            canObj.Index = 0x2200;
            canObj.Subindex = 0x0;
            objects.Add("POWER_SUPPLY", canObj);

            // Temperature Controller U_Aux
            canObj = new CanObject();
            canObj.Index = 0x2111;
            canObj.Subindex = 0x0;
            objects.Add("TEMPERATURE", canObj);

            // Error Register
            canObj = new CanObject();
            canObj.Index = 0x1001;
            canObj.Subindex = 0x0;
            objects.Add("ERROR_REGISTER", canObj);

            // Status Register
            canObj = new CanObject();
            canObj.Index = 0x1002;
            canObj.Subindex = 0x0;
            objects.Add("STATUS_REGISTER", canObj);

            // Heartbeat
            canObj = new CanObject();
            canObj.Index = 0x1017;
            canObj.Subindex = 0x0;
            objects.Add("HEARTBEAT", canObj);

            device.Objects = objects;
            devices.Add(device);
        }

        private void addInterface(ref System.Collections.Generic.List<DeviceType> devices)
        {
            DeviceType device = new DeviceType();
            device.Objects = null;
            System.Collections.Generic.Dictionary<string, CanObject> objects = new System.Collections.Generic.Dictionary<string, CanObject>();
            device.Type = 0x00830191;

            CanObject canObj = new CanObject();

            //Hardware Version
            canObj = new CanObject();
            canObj.Index = 0x2000;
            canObj.Subindex = 0x0;
            objects.Add("HARDWARE_VERSION", canObj);

            // Firmware Version
            canObj = new CanObject();
            canObj.Index = 0x2004;
            canObj.Subindex = 0x0;
            objects.Add("FIRMWARE_VERSION", canObj);

            // Error Register
            canObj = new CanObject();
            canObj.Index = 0x1001;
            canObj.Subindex = 0x0;
            objects.Add("ERROR_REGISTER", canObj);

            device.Objects = objects;
            devices.Add(device);
        }

        private void addPowerOut(ref System.Collections.Generic.List<DeviceType> devices)
        {
            DeviceType device = new DeviceType();
            device.Objects = null;
            System.Collections.Generic.Dictionary<string, CanObject> objects = new System.Collections.Generic.Dictionary<string, CanObject>();
            device.Type = 0x000C0191;

            CanObject canObj = new CanObject();

            //Hardware Version
            canObj = new CanObject();
            canObj.Index = 0x1009;
            canObj.Subindex = 0x0;
            objects.Add("HARDWARE_VERSION", canObj);

            // Firmware Version
            canObj = new CanObject();
            canObj.Index = 0x100A;
            canObj.Subindex = 0x0;
            objects.Add("FIRMWARE_VERSION", canObj);

            //Power Supply
            canObj = new CanObject();
            canObj.Index = 0x2213;
            canObj.Subindex = 0x0;
            objects.Add("POWER_SUPPLY", canObj);

            // Error Register
            canObj = new CanObject();
            canObj.Index = 0x1001;
            canObj.Subindex = 0x0;
            objects.Add("ERROR_REGISTER", canObj);

            device.Objects = objects;
            devices.Add(device);
        }
    }
}

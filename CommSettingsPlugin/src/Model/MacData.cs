using CommSettingsPlugin.Utils;

namespace CommSettingsPlugin.Model
{
    /// <summary>
    /// The MAC address read from the device, the log file of its product number and the log entry
    /// found for the address.
    /// </summary>
    public class MacData
    {
        public string MacLogFilePath { get; }
        public byte[] MacAddressBytes { get; set; }
        public string MacAddress => GlobalUtils.ConvertMacAddress(MacAddressBytes, true);
        public MacLogData MacLogData { get; set; }

        public MacData(string macLogFilePath)
        {
            MacLogFilePath = macLogFilePath;
        }
    }
}

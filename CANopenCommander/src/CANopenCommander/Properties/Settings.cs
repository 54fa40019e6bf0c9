/*
 * Holds the program's settings as one shared instance whose values come from configuration, with
 * the listed defaults as fallback. Application-scoped settings have only getters. User-scoped ones
 * have setters whose values ApplicationSettingsBase keeps per user once saved.
 */
using System.Configuration;

namespace CANopenCommander.Properties
{
    /// <summary>
    /// The program's settings; those the program writes are user-scoped.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Plug-in folder below the program's folder.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Plugins")]
        public string PluginDir
        {
            get { return (string)this["PluginDir"]; }
        }

        /// <summary>Index of the CAN-over-Ethernet gateway in the connection dialog.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int CanGateway
        {
            // The default text "0" is converted to the property type, here int 0, the first entry.
            get { return (int)this["CanGateway"]; }
            set { this["CanGateway"] = value; }
        }

        /// <summary>SDO timeout in ms.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("1000")]
        public int CanTimeout
        {
            // Read by the object dictionary page for each SDO upload and download; 1000 means one
            // second.
            get { return (int)this["CanTimeout"]; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int MaxMonitorObjects
        {
            // The cast needs the stored value's type to match. The defaults convert from their
            // text to int and bool.
            get { return (int)this["MaxMonitorObjects"]; }
            set { this["MaxMonitorObjects"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool MonitorTxMsg
        {
            get { return (bool)this["MonitorTxMsg"]; }
            set { this["MonitorTxMsg"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool MonitorRxMsg
        {
            get { return (bool)this["MonitorRxMsg"]; }
            set { this["MonitorRxMsg"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool MonitorAsyncRxMsg
        {
            get { return (bool)this["MonitorAsyncRxMsg"]; }
            set { this["MonitorAsyncRxMsg"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("CANDeviceConfigurations.xml")]
        public string FactoryDeviceConfigFile
        {
            get { return (string)this["FactoryDeviceConfigFile"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("UserCANDeviceConfigurations.xml")]
        public string UserDeviceConfigFile
        {
            get { return (string)this["UserDeviceConfigFile"]; }
        }
    }
}

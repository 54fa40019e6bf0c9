/*
 * Stores the chosen connection type as a per-user setting and exposes two read-only default
 * Ethernet ports. It also holds one settings object each for Ethernet, serial port and USB HID
 * connections. The constructor creates those three objects. Save writes this object's own values
 * and then each of theirs, so callers only need to save this one object.
 */
using CANopenCommander.Utils;
using System.Configuration;    // ApplicationSettingsBase, ApplicationScopedSetting, UserScopedSetting
using System.IO;               // File, Stream
using System.Xml.Serialization;
using VelbeFen.CanPlugin;
using System.Xml;              // XmlReader, XmlWriter
using System.Windows.Forms;    // MessageBox

namespace CANopenCommander
{
    public class ConnSettings : ApplicationSettingsBase
    {
        public EthernetSettings EthSettings;
        public SerialPortSettings SpSettings;
        public UsbHidSettings UsbSettings;
        
        public ConnSettings()
        {
            EthSettings = new EthernetSettings();
            SpSettings = new SerialPortSettings();
            UsbSettings = new UsbHidSettings();
        }
        
        /// <summary>
        /// The three sub-settings are plain fields, not setting properties, so base.Save does not
        /// write them. Each is its own settings store and has to be saved in turn.
        /// </summary>
        public override void Save(){
            base.Save();
            EthSettings.Save();
            SpSettings.Save();
            UsbSettings.Save();
        }

        /// <summary>
        /// Actual connection type.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("UsbHid")]
        public ConnectionType ConnType
        {
            get
            {
                // The stored value is boxed, so it is unboxed to the enum here; with no saved
                // value the default "UsbHid" is converted from its string.
                return (ConnectionType)this["ConnType"];
            }
            set
            {
                this["ConnType"] = value;
            }
        }
        
        /// <summary>
        /// Default port for connecting with CAN-Over Ethernet HORCH protocol.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("7235")]
        public int DefaultHorchPort
        {
            // This setting is application-scoped and has no setter, so it can't be changed at run
            // time. For example, it reads 7235 unless application configuration overrides it.
            get{
                return (int)this["DefaultHorchPort"];
            } 
        }
        
        /// <summary>
        /// Default port for connecting with CAN-Over Ethernet Ixxat protocol.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("19227")]
        public int DefaultIxxatPort
        {
            get{
                return (int)this["DefaultIxxatPort"];
            } 
        }
        
      
    }
}

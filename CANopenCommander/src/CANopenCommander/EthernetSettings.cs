/*
 * Stores the CAN-over-Ethernet connection settings per user: IP address, port, protocol and CAN
 * baud rate. Each falls back to its declared default when no saved value exists. Values are read
 * and written through the settings indexer and stay in memory until Save is called, which
 * ConnSettings.Save does for its EthSettings instance.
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
    public class EthernetSettings : ApplicationSettingsBase
    {
        #region CAN-Over-Ethernet settings

        /// <summary>
        /// IP address (CAN-Over Ethernet connection)
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0.0.0.0")]
        public string IpAdr
        {
            get{
                return (string)this["IpAdr"];
            }
            set{
                // The address is stored as the given string; the setter does not parse or check
                // its format.
                this["IpAdr"] = value;
            }
        }

        /// <summary>
        /// Port (CAN-Over Ethernet connection)
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("7235")]
        public int Port
        {
            // The default 7235 equals the default of ConnSettings.DefaultHorchPort, matching the
            // default Horch protocol. Setting Protocol does not change Port here.
            get{
                return (int)this["Port"];
            }
            set{
                this["Port"] = value;
            }
        }
        
        /// <summary>
        /// Protocol (CAN-Over Ethernet connection)
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Horch")]
        public CanOverEthernetProtocolType Protocol
        {
            get{
                // The stored value is unboxed to the enum; with no saved value, the default
                // "Horch" is converted from its string.
                return (CanOverEthernetProtocolType)this["Protocol"];
            }
            set{
                this["Protocol"] = value;
            }
        }
        
        /// <summary>
        /// CAN Baudrate (CAN-Over Ethernet connection)
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int CanBaudrate
        {
            get
            {
                // The default 1000 applies until a value is set and saved.
                return (int)this["CanBaudrate"];
            }
            set
            {
                this["CanBaudrate"] = value;
            }
        }
        #endregion
    }
}

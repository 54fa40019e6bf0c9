using CANopenCommander.Utils;
using System;
using System.Configuration;    // ApplicationSettingsBase, ApplicationScopedSetting, UserScopedSetting
using System.IO;               // File, Stream
using System.Linq;
using System.Xml.Serialization;
using VelbeFen.CanPlugin;
using System.Xml;              // XmlReader, XmlWriter
using System.Windows.Forms;    // MessageBox

namespace CANopenCommander
{
    /// <summary>
    /// Per-user settings for the USB link, persisted through ApplicationSettingsBase; each property
    /// reads and writes the settings store under its own name, so renaming a key string drops any
    /// value already saved under the old one.
    /// </summary>
    public class UsbHidSettings : ApplicationSettingsBase
    {
        #region Device connection settings

        /// <summary>
        /// Name of the USB device (depends on CANbus vendor).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue(null)]
        public String DeviceName
        {
            get
            {
                // The default attribute is null, so this can return null until the user picks a
                // device; callers must handle that case.
                return (String)this["DeviceName"];
            }
            set
            {
                this["DeviceName"] = value;
            }
        }

        /// <summary>
        /// COM port connected to BRAIN device.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("///")]
        public String PortName
        {
            get
            {
                return (String)this["PortName"];
            }
            set
            {
                this["PortName"] = value;
            }
        }

        /// <summary>
        /// Baudrate of CAN network.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int CanBaudrate
        {
            get
            {
                // The cast assumes the stored value is an int, which holds because the property is
                // declared int and the default "1000" is converted to that type.
                return (int)this["CanBaudrate"];
            }
            set
            {
                this["CanBaudrate"] = value;
            }
        }

        /// <summary>
        /// If USB devices from unknown vendors should be displayed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ListUnknownUsbDevices
        {
            get
            {
                // The default "False" is parsed to a bool, so a fresh profile hides devices of
                // unknown vendors.
                return (bool)this["ListUnknownUsbDevices"];
            }
            set
            {
                this["ListUnknownUsbDevices"] = value;
            }
        }
        #endregion
    }
}

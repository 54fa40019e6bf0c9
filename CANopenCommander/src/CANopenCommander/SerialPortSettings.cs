/*
 * Stores one user's serial link parameters. Each parameter is read and written through the
 * settings indexer by its own name and is typed as the matching System.IO.Ports value.
 */
using System.Configuration;    // ApplicationSettingsBase, UserScopedSetting
using System.IO.Ports;

namespace CANopenCommander
{
    /// <summary>
    /// Per-user settings for a serial port link; the defaults are those of the Defaults button.
    /// </summary>
    public class SerialPortSettings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SerialPortName
        {
            get { return (string)this["SerialPortName"]; }
            set { this["SerialPortName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public int Baudrate
        {
            // The default 115200 equals SerialPortBaudrates.Baud115200, whose values are the baud
            // numbers themselves.
            get { return (int)this["Baudrate"]; }
            set { this["Baudrate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("One")]
        public StopBits StopBits
        {
            // The default text "One" is converted to StopBits.One by the enum's converter; Parity
            // and Handshake default to None the same way.
            get { return (StopBits)this["StopBits"]; }
            set { this["StopBits"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public Parity Parity
        {
            get { return (Parity)this["Parity"]; }
            set { this["Parity"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public Handshake Handshake
        {
            get { return (Handshake)this["Handshake"]; }
            set { this["Handshake"] = value; }
        }
    }
}

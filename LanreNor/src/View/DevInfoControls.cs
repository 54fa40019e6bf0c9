/*
 * Groups the device info text boxes into one holder that never changes. The constructor takes them
 * in a fixed order, and each get-only property returns the same box for the object's lifetime, so
 * code that fills them never needs the form itself.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    /// <summary>
    /// Holds the fourteen device info text boxes; MainController.ReadDevInfo writes each one.
    /// </summary>
    public class DevInfoControls {

        /// <summary>
        /// Arguments bind by position, not by type, because all fourteen are TextBox; swapping two
        /// at the call site still compiles and sends values into the wrong box.
        /// </summary>
        public DevInfoControls(TextBox hwVersion, TextBox fwVersion, TextBox opTime, TextBox vendorId, TextBox prodCode, TextBox revNr, TextBox serialNr, TextBox pow48V, TextBox pow24V, TextBox pow5V, TextBox pow3V3, TextBox pow1V9, TextBox eepromValid, TextBox eepromMapVers) {
            HwVersion = hwVersion;
            FwVersion = fwVersion;
            OpTime = opTime;
            VendorId = vendorId;
            ProdCode = prodCode;
            RevNr = revNr;
            SerialNr = serialNr;
            Pow48V = pow48V;
            Pow24V = pow24V;
            Pow5V = pow5V;
            Pow3V3 = pow3V3;
            Pow1V9 = pow1V9;
            EepromValid = eepromValid;
            EepromMapVers = eepromMapVers;
        }

        public TextBox HwVersion { get; }
        public TextBox FwVersion { get; }
        public TextBox OpTime { get; }
        public TextBox VendorId { get; }
        public TextBox ProdCode { get; }
        public TextBox RevNr { get; }
        public TextBox SerialNr { get; }
        public TextBox Pow48V { get; }
        public TextBox Pow24V { get; }
        public TextBox Pow5V { get; }
        public TextBox Pow3V3 { get; }
        public TextBox Pow1V9 { get; }
        public TextBox EepromValid { get; }
        public TextBox EepromMapVers { get; }
    }
}

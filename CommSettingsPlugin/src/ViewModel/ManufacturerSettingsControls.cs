/*
 * Groups the manufacturer settings controls: MAC address entry, serial number entry, their
 * buttons, user, date and time boxes, and a rich text log. Every reference is set once in the
 * constructor.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class ManufacturerSettingsControls
    {
        public TextBox MacLogFilePath { get; }
        /// <summary>
        /// A MaskedTextBox, unlike the other text inputs here.
        /// </summary>
        public MaskedTextBox MacAddress { get; }
        public Button AutoAssignMacAddress { get; }
        public Button ManualWriteMacAddress { get; }
        public TextBox UserName { get; }
        public TextBox Date { get; }
        public TextBox Time { get; }
        public TextBox SerialNumber { get; }
        public Button WriteSerialNumber { get; }
        public RichTextBox LogMessages { get; }

        /// <summary>
        /// Six TextBox and two Button arguments bind by position, so swapping two of the same type
        /// still compiles.
        /// </summary>
        public ManufacturerSettingsControls(TextBox macLogFilePath, MaskedTextBox macAddress, Button autoAssignMacAddress, Button manualWriteMacAddress, TextBox userName, TextBox date, TextBox time, TextBox serialNumber, Button writeSerialNumber, RichTextBox logMessages)
        {
            MacLogFilePath = macLogFilePath;
            MacAddress = macAddress;
            AutoAssignMacAddress = autoAssignMacAddress;
            ManualWriteMacAddress = manualWriteMacAddress;
            UserName = userName;
            Date = date;
            Time = time;
            SerialNumber = serialNumber;
            WriteSerialNumber = writeSerialNumber;
            LogMessages = logMessages;
        }
    }
}

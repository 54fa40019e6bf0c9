/*
 * Wraps the single USB settings checkbox.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class UsbItfSettingsControls
    {
        public CheckBox SendKeepAlive { get; }

        public UsbItfSettingsControls(CheckBox sendKeepAlive)
        {
            SendKeepAlive = sendKeepAlive;
        }
    }
}

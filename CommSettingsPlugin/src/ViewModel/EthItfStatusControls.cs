/*
 * Groups the Ethernet status controls: two text boxes and three checkboxes, all set once.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class EthItfStatusControls
    {
        public TextBox ActIpAddress { get; }
        public TextBox MacAddress { get; }
        public CheckBox InterfaceUp { get; }
        public CheckBox LinkUp { get; }
        public CheckBox PoeOn { get; }

        /// <summary>
        /// The three CheckBox arguments bind by position only.
        /// </summary>
        public EthItfStatusControls(TextBox actIpAddress, TextBox macAddress, CheckBox interfaceUp, CheckBox linkUp, CheckBox poeOn)
        {
            ActIpAddress = actIpAddress;
            MacAddress = macAddress;
            InterfaceUp = interfaceUp;
            LinkUp = linkUp;
            PoeOn = poeOn;
        }
    }
}

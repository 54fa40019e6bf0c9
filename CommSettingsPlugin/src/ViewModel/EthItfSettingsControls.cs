/*
 * Groups the Ethernet settings controls: four text boxes and a DHCP checkbox, fixed at
 * construction.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class EthItfSettingsControls
    {
        public TextBox DefaultIpAddress { get; }
        public TextBox SubnetMask { get; }
        public TextBox DefaultGateway { get; }
        public CheckBox DhcpEnabled { get; }
        public TextBox DiscoveryDescription { get; }

        /// <summary>
        /// Four TextBox arguments bind by position, so their order must match this list.
        /// </summary>
        public EthItfSettingsControls(TextBox defaultIpAddress, TextBox subnetMask, TextBox defaultGateway, CheckBox dhcpEnabled, TextBox discoveryDescription)
        {
            DefaultIpAddress = defaultIpAddress;
            SubnetMask = subnetMask;
            DefaultGateway = defaultGateway;
            DhcpEnabled = dhcpEnabled;
            DiscoveryDescription = discoveryDescription;
        }
    }
}

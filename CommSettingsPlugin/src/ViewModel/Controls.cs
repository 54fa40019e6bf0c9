/*
 * Collects every control group of the settings form, plus one shared ErrorProvider, into one
 * object passed around as a unit. The channel settings for the CAN, USB and three Ethernet
 * channels all use ChanSettingsControls, each with its own instance. All references are fixed in
 * the constructor.
 */
using System.Windows.Forms;

namespace CommSettingsPlugin.ViewModel
{
    public class Controls
    {
        public CanItfSettingsControls CanItfSettings { get; }
        public CanItfStatusControls CanItfStatus { get; }
        public UsbItfSettingsControls UsbItfSettings { get; }
        public UsbItfStatusControls UsbItfStatus { get; }
        public EthItfSettingsControls EthItfSettings { get; }
        public EthItfStatusControls EthItfStatus { get; }
        /// <summary>
        /// These five properties share one type and are told apart only by name and constructor
        /// position.
        /// </summary>
        public ChanSettingsControls CanChanSettings { get; }
        public ChanSettingsControls UsbChanSettings { get; }
        public ChanSettingsControls Eth1ChanSettings { get; }
        public ChanSettingsControls Eth2ChanSettings { get; }
        public ChanSettingsControls Eth3ChanSettings { get; }
        public ManufacturerLockControls ManufacturerLock { get; }
        public ManufacturerSettingsControls ManufacturerSettings { get; }
        /// <summary>
        /// A single ErrorProvider serves all groups.
        /// </summary>
        public ErrorProvider ErrorProvider { get; }


        /// <summary>
        /// The five ChanSettingsControls arguments come in a row, in the order CAN, USB, Eth1,
        /// Eth2, Eth3. Swapping them still compiles, so keep this order at every call.
        /// </summary>
        public Controls(CanItfSettingsControls canItfSettings, CanItfStatusControls canItfStatus, UsbItfSettingsControls usbItfSettings, UsbItfStatusControls usbItfStatus, EthItfSettingsControls ethItfSettings, EthItfStatusControls ethItfStatus, ChanSettingsControls canChanSettings, ChanSettingsControls usbChanSettings, ChanSettingsControls eth1ChanSettings, ChanSettingsControls eth2ChanSettings, ChanSettingsControls eth3ChanSettings, ManufacturerLockControls manufacturerLock, ManufacturerSettingsControls manufacturerSettings, ErrorProvider errorProvider)
        {
            CanItfSettings = canItfSettings;
            CanItfStatus = canItfStatus;
            UsbItfSettings = usbItfSettings;
            UsbItfStatus = usbItfStatus;
            EthItfSettings = ethItfSettings;
            EthItfStatus = ethItfStatus;
            CanChanSettings = canChanSettings;
            UsbChanSettings = usbChanSettings;
            Eth1ChanSettings = eth1ChanSettings;
            Eth2ChanSettings = eth2ChanSettings;
            Eth3ChanSettings = eth3ChanSettings;
            ManufacturerLock = manufacturerLock;
            ManufacturerSettings = manufacturerSettings;
            ErrorProvider = errorProvider;
        }
    }
}

/*
 * Provides the settings panel for the CAN/USB/Ethernet interface device. Initialize gathers the
 * form's controls into one Controls bundle and builds a CommController from the base class's
 * canOpen, node ID and SDO timeout. Both go to a MainController, which is then loaded. Every
 * button handler forwards to exactly one MainController method through run, which catches any
 * exception and shows its message. A device or file error therefore ends in a message box rather
 * than leaving the event handler. Handlers depend on mainCtrl, which only Initialize sets.
 */
using CommSettingsPlugin.Resources;
using CommSettingsPlugin.ViewModel;
using System;
using System.Windows.Forms;

namespace CommSettingsPlugin
{
    /// <summary>
    /// Settings plug-in for the CAN/USB/Ethernet interface device: one tab per group, one button per
    /// job of the MainController.
    /// </summary>
    public partial class MainPanel : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// Null until Initialize reaches the assignment; a click before then throws
        /// NullReferenceException, which run catches and shows.
        /// </summary>
        private Control.MainController mainCtrl;

        public MainPanel() : base()
        {
            InitializeComponent();
            // The display name comes from the Strings resources and is set on the base class
            // field.
            displayName = Strings.pluginName;
        }

        /// <summary>
        /// Static, so it can be read without creating a panel; the text comes from the Strings
        /// resources.
        /// </summary>
        public static string Description
        {
            get
            {
                return Strings.pluginDescription;
            }
        }

        public override void Initialize()
        {
            // Building and loading run inside run, so a failure here is shown in a message box
            // instead of leaving Initialize.
            run(() =>
            {
                // The five ChanSettingsControls go in the order CAN, USB, ETH1, ETH2, ETH3, the
                // same order as the channel subindexes in CommController. Each takes 25 check
                // boxes by position: consume own SDO, then eight filter boxes, eight Tx bridge
                // boxes and eight Rx bridge boxes. Each group of eight runs NMT, EMCY, SRDO, PDO,
                // SDO, NCP, EC, LSS, so swapping arguments silently rewires bits.
                ViewModel.Controls controls = new ViewModel.Controls(
                    new CanItfSettingsControls(numudNodeId, cobxBaudrate, chbxCanToDevAccess, chbxAutoResolveBusOff, chbxApplyBaudrateOnWrite),
                    new CanItfStatusControls(tbxRec, tbxTec, tbxStatusReg, chbxBoff, chbxEpass, chbxEwarn),
                    new UsbItfSettingsControls(chbxSendKeepAlive),
                    new UsbItfStatusControls(tbxPrevTxEvent, tbxPrevRxEvent),
                    new EthItfSettingsControls(tbxDefaultIpAddress, tbxSubnetMask, tbxDefaultGateway, chbxDhcpEnabled, tbxDiscoveryDescription),
                    new EthItfStatusControls(tbxActIpAddress, tbxMacAddress, chbxInterfaceUp, chbxLinkUp, chbxPoeOn),
                    new ChanSettingsControls(chbxCanChanConsumeOwnSdo, chbxCanChanFilterNmt, chbxCanChanFilterEmcy, chbxCanChanFilterSrdo, chbxCanChanFilterPdo, chbxCanChanFilterSdo, chbxCanChanFilterNcp, chbxCanChanFilterEc, chbxCanChanFilterLss, chbxCanChanTxBridgeNmt, chbxCanChanTxBridgeEmcy, chbxCanChanTxBridgeSrdo, chbxCanChanTxBridgePdo, chbxCanChanTxBridgeSdo, chbxCanChanTxBridgeNcp, chbxCanChanTxBridgeEc, chbxCanChanTxBridgeLss, chbxCanChanRxBridgeNmt, chbxCanChanRxBridgeEmcy, chbxCanChanRxBridgeSrdo, chbxCanChanRxBridgePdo, chbxCanChanRxBridgeSdo, chbxCanChanRxBridgeNcp, chbxCanChanRxBridgeEc, chbxCanChanRxBridgeLss),
                    new ChanSettingsControls(chbxUsbChanConsumeOwnSdo, chbxUsbChanFilterNmt, chbxUsbChanFilterEmcy, chbxUsbChanFilterSrdo, chbxUsbChanFilterPdo, chbxUsbChanFilterSdo, chbxUsbChanFilterNcp, chbxUsbChanFilterEc, chbxUsbChanFilterLss, chbxUsbChanTxBridgeNmt, chbxUsbChanTxBridgeEmcy, chbxUsbChanTxBridgeSrdo, chbxUsbChanTxBridgePdo, chbxUsbChanTxBridgeSdo, chbxUsbChanTxBridgeNcp, chbxUsbChanTxBridgeEc, chbxUsbChanTxBridgeLss, chbxUsbChanRxBridgeNmt, chbxUsbChanRxBridgeEmcy, chbxUsbChanRxBridgeSrdo, chbxUsbChanRxBridgePdo, chbxUsbChanRxBridgeSdo, chbxUsbChanRxBridgeNcp, chbxUsbChanRxBridgeEc, chbxUsbChanRxBridgeLss),
                    new ChanSettingsControls(chbxEth1ChanConsumeOwnSdo, chbxEth1ChanFilterNmt, chbxEth1ChanFilterEmcy, chbxEth1ChanFilterSrdo, chbxEth1ChanFilterPdo, chbxEth1ChanFilterSdo, chbxEth1ChanFilterNcp, chbxEth1ChanFilterEc, chbxEth1ChanFilterLss, chbxEth1ChanTxBridgeNmt, chbxEth1ChanTxBridgeEmcy, chbxEth1ChanTxBridgeSrdo, chbxEth1ChanTxBridgePdo, chbxEth1ChanTxBridgeSdo, chbxEth1ChanTxBridgeNcp, chbxEth1ChanTxBridgeEc, chbxEth1ChanTxBridgeLss, chbxEth1ChanRxBridgeNmt, chbxEth1ChanRxBridgeEmcy, chbxEth1ChanRxBridgeSrdo, chbxEth1ChanRxBridgePdo, chbxEth1ChanRxBridgeSdo, chbxEth1ChanRxBridgeNcp, chbxEth1ChanRxBridgeEc, chbxEth1ChanRxBridgeLss),
                    new ChanSettingsControls(chbxEth2ChanConsumeOwnSdo, chbxEth2ChanFilterNmt, chbxEth2ChanFilterEmcy, chbxEth2ChanFilterSrdo, chbxEth2ChanFilterPdo, chbxEth2ChanFilterSdo, chbxEth2ChanFilterNcp, chbxEth2ChanFilterEc, chbxEth2ChanFilterLss, chbxEth2ChanTxBridgeNmt, chbxEth2ChanTxBridgeEmcy, chbxEth2ChanTxBridgeSrdo, chbxEth2ChanTxBridgePdo, chbxEth2ChanTxBridgeSdo, chbxEth2ChanTxBridgeNcp, chbxEth2ChanTxBridgeEc, chbxEth2ChanTxBridgeLss, chbxEth2ChanRxBridgeNmt, chbxEth2ChanRxBridgeEmcy, chbxEth2ChanRxBridgeSrdo, chbxEth2ChanRxBridgePdo, chbxEth2ChanRxBridgeSdo, chbxEth2ChanRxBridgeNcp, chbxEth2ChanRxBridgeEc, chbxEth2ChanRxBridgeLss),
                    new ChanSettingsControls(chbxEth3ChanConsumeOwnSdo, chbxEth3ChanFilterNmt, chbxEth3ChanFilterEmcy, chbxEth3ChanFilterSrdo, chbxEth3ChanFilterPdo, chbxEth3ChanFilterSdo, chbxEth3ChanFilterNcp, chbxEth3ChanFilterEc, chbxEth3ChanFilterLss, chbxEth3ChanTxBridgeNmt, chbxEth3ChanTxBridgeEmcy, chbxEth3ChanTxBridgeSrdo, chbxEth3ChanTxBridgePdo, chbxEth3ChanTxBridgeSdo, chbxEth3ChanTxBridgeNcp, chbxEth3ChanTxBridgeEc, chbxEth3ChanTxBridgeLss, chbxEth3ChanRxBridgeNmt, chbxEth3ChanRxBridgeEmcy, chbxEth3ChanRxBridgeSrdo, chbxEth3ChanRxBridgePdo, chbxEth3ChanRxBridgeSdo, chbxEth3ChanRxBridgeNcp, chbxEth3ChanRxBridgeEc, chbxEth3ChanRxBridgeLss),
                    new ManufacturerLockControls(pbxLock, tbxLogin, tabMain, tabPageManufacturer),
                    new ManufacturerSettingsControls(tbxMacLogFilePath, mtbxMacAddress, btnAutoAssignMacAddress, btnManualWriteMacAddress, tbxUserName, tbxDate, tbxTime, tbxSerialNumber, btnWriteSerialNumber, rtbxLogMessages),
                    errorProvider);
                // The node ID and timeout are copied into the CommController here. A later change
                // to canNode or sdoTimeout doesn't reach it unless Initialize runs again.
                mainCtrl = new Control.MainController(new Control.CommController(canOpen, canNode.NodeId, sdoTimeout), controls);
                // Load runs after the assignment, so mainCtrl is set even when Load throws.
                mainCtrl.Load();
            });
        }

        /// <summary>
        /// Runs one job and shows the message of any exception it throws.
        /// </summary>
        private void run(Action job)
        {
            // Every handler below goes through here, so none lets an exception escape into the
            // Windows Forms message loop.
            try
            {
                job();
            }
            catch (Exception ex)
            {
                // Only the message is shown, captioned "Exception", with no stack trace; the
                // handler then returns normally, and whatever the job did before throwing stays
                // done.
                MessageBox.Show(ex.Message, "Exception");
            }
        }

        /// <summary>
        /// The CAN interface group: read settings, write settings and read status, one controller
        /// call per button.
        /// </summary>
        private void btnReadCanItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadCanItfSettings());
        private void btnWriteCanItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteCanItfSettings());
        private void btnReadCanItfStatus_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadCanItfStatus());
        /// <summary>
        /// The USB interface group, with the same read, write and status pattern as CAN.
        /// </summary>
        private void btnReadUsbItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadUsbItfSettings());
        private void btnWriteUsbItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteUsbItfSettings());
        private void btnReadUsbItfStatus_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadUsbItfStatus());
        /// <summary>
        /// The Ethernet interface group, with the same read, write and status pattern.
        /// </summary>
        private void btnReadEthItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadEthItfSettings());
        private void btnWriteEthItfSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteEthItfSettings());
        private void btnReadEthItfStatus_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadEthItfStatus());
        /// <summary>
        /// The CAN channel group: set or clear all channel filters, all Tx bridge filters and all
        /// Rx bridge filters, then read or write the channel settings. The USB, ETH1, ETH2 and ETH3
        /// blocks below repeat this pattern.
        /// </summary>
        private void btnCanChanSettingsSetAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsSetAllChanFilters());
        private void btnCanChanSettingsClearAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsClearAllChanFilters());
        private void btnCanChanSettingsSetAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsSetAllTxBridgeFilters());
        private void btnCanChanSettingsClearAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsClearAllTxBridgeFilters());
        private void btnCanChanSettingsSetAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsSetAllRxBridgeFilters());
        private void btnCanChanSettingsClearAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.CanChanSettingsClearAllRxBridgeFilters());
        private void btnReadCanChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadCanChanSettings());
        private void btnWriteCanChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteCanChanSettings());
        /// <summary>
        /// The USB channel block, in the same order as the CAN channel block.
        /// </summary>
        private void btnUsbChanSettingsSetAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsSetAllChanFilters());
        private void btnUsbChanSettingsClearAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsClearAllChanFilters());
        private void btnUsbChanSettingsSetAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsSetAllTxBridgeFilters());
        private void btnUsbChanSettingsClearAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsClearAllTxBridgeFilters());
        private void btnUsbChanSettingsSetAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsSetAllRxBridgeFilters());
        private void btnUsbChanSettingsClearAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.UsbChanSettingsClearAllRxBridgeFilters());
        private void btnReadUsbChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadUsbChanSettings());
        private void btnWriteUsbChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteUsbChanSettings());
        /// <summary>
        /// The ETH1 channel block, in the same order.
        /// </summary>
        private void btnEth1ChanSettingsSetAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsSetAllChanFilters());
        private void btnEth1ChanSettingsClearAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsClearAllChanFilters());
        private void btnEth1ChanSettingsSetAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsSetAllTxBridgeFilters());
        private void btnEth1ChanSettingsClearAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsClearAllTxBridgeFilters());
        private void btnEth1ChanSettingsSetAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsSetAllRxBridgeFilters());
        private void btnEth1ChanSettingsClearAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth1ChanSettingsClearAllRxBridgeFilters());
        private void btnReadEth1ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadEth1ChanSettings());
        private void btnWriteEth1ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteEth1ChanSettings());
        /// <summary>
        /// The ETH2 channel block, in the same order.
        /// </summary>
        private void btnEth2ChanSettingsSetAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsSetAllChanFilters());
        private void btnEth2ChanSettingsClearAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsClearAllChanFilters());
        private void btnEth2ChanSettingsSetAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsSetAllTxBridgeFilters());
        private void btnEth2ChanSettingsClearAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsClearAllTxBridgeFilters());
        private void btnEth2ChanSettingsSetAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsSetAllRxBridgeFilters());
        private void btnEth2ChanSettingsClearAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth2ChanSettingsClearAllRxBridgeFilters());
        private void btnReadEth2ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadEth2ChanSettings());
        private void btnWriteEth2ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteEth2ChanSettings());
        /// <summary>
        /// The ETH3 channel block, in the same order.
        /// </summary>
        private void btnEth3ChanSettingsSetAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsSetAllChanFilters());
        private void btnEth3ChanSettingsClearAllChanFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsClearAllChanFilters());
        private void btnEth3ChanSettingsSetAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsSetAllTxBridgeFilters());
        private void btnEth3ChanSettingsClearAllTxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsClearAllTxBridgeFilters());
        private void btnEth3ChanSettingsSetAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsSetAllRxBridgeFilters());
        private void btnEth3ChanSettingsClearAllRxBridgeFilters_Click(object sender, EventArgs e) => run(() => mainCtrl.Eth3ChanSettingsClearAllRxBridgeFilters());
        private void btnReadEth3ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.ReadEth3ChanSettings());
        private void btnWriteEth3ChanSettings_Click(object sender, EventArgs e) => run(() => mainCtrl.WriteEth3ChanSettings());
        /// <summary>
        /// The manufacturer handlers, prefixed Mnf, start here: the config protection unlock and
        /// lock.
        /// </summary>
        private void btnUnlockConfigProtection_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfUnlockConfigProtection());
        private void btnLockConfigProtection_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfLockConfigProtection());
        /// <summary>
        /// The MAC address jobs: read the current address information, assign one automatically, or
        /// write one entered by hand.
        /// </summary>
        private void btnReadMacAddressInfo_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfReadMacAddressInfo());
        private void btnAutoAssignMacAddress_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfAutoAssignMacAddress());
        private void btnManualWriteMacAddress_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfManualWriteMacAddress());
        /// <summary>
        /// Read or write the device serial number.
        /// </summary>
        private void btnReadSerialNumber_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfReadSerialNumber());
        private void btnWriteSerialNumber_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfWriteSerialNumber());
        /// <summary>
        /// Clears the manufacturer log message box.
        /// </summary>
        private void btnClearLogMessages_Click(object sender, EventArgs e) => run(() => mainCtrl.MnfClearLogMessages());
        /// <summary>
        /// The password entry and lock toggle behind the manufacturer tab.
        /// </summary>
        private void btnEnterPassword_Click(object sender, EventArgs e) => run(() => mainCtrl.EnterManufacturerPassword());
        private void btnLockUnlock_Click(object sender, EventArgs e) => run(() => mainCtrl.ManufacturerLockUnlock());
    }
}

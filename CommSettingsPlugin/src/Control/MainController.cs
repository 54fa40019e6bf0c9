/*
 * Moves communication settings between a connected device, reached through CommController, and the
 * form controls held in a Controls object. It covers a CAN, a USB and an Ethernet interface plus
 * five channel configurations: CAN, USB and three Ethernet channels. Read methods pull raw values
 * from the device, convert them and set text boxes, combo indexes and check boxes. Most Write
 * methods go the other way: they read the device's current flag word, overwrite the bits the form
 * owns, validate the result and write it back only if it passes. Load must run before any
 * manufacturer MAC method, because it creates the MAC data manager those methods dereference. The
 * manufacturer section enables MAC and serial-number controls by the lock manager's unlock state
 * and access level, and reports results to a colour-coded log box.
 */
using VelbeFen.Communication;
using CommSettingsPlugin.Enums;
using CommSettingsPlugin.Model;
using CommSettingsPlugin.Utils;
using CommSettingsPlugin.ViewModel;
using System;
using System.Drawing;

namespace CommSettingsPlugin.Control
{
    /// <summary>
    /// Keeps no copy of device values: every Read goes straight to the device, so the form shows
    /// whatever the device returns at the moment of the call. Apart from the two managers, the only
    /// state is the pair of references given to the constructor.
    /// </summary>
    public class MainController
    {
        /// <summary>
        /// Device access used by every Read and Write method below. Each call is a separate device
        /// round trip, so a method that reads several values gets them one after another and not as
        /// a single snapshot.
        /// </summary>
        private readonly CommController _commCtrl;
        /// <summary>
        /// Form controls grouped by section (interface settings, interface status, channel
        /// settings, manufacturer settings). Every UI change in this class goes through this
        /// object.
        /// </summary>
        private readonly Controls _controls;

        /// <summary>
        /// Created once from the form's ManufacturerLock control. Its
        /// ManufacturerProtectedConfigUnlocked flag and UserAccess level decide which manufacturer
        /// controls updateManufacturerSettingsControlsEnabled turns on.
        /// </summary>
        private readonly ManufacturerLockManager _mnfLockMgr;
        /// <summary>
        /// Not readonly because it needs the product code, which is only read from the device in
        /// Load. Until Load has run, the field is null and every Mnf MAC method would throw a
        /// NullReferenceException on first use.
        /// </summary>
        private MacDataManager _macDataMgr;

        /// <summary>
        /// Only stores references and builds the lock manager. No device access happens here, so
        /// constructing the controller before a device is connected is possible, as long as Load is
        /// called before the MAC methods.
        /// </summary>
        public MainController(CommController commCtrl, Controls controls)
        {
            _commCtrl = commCtrl;
            _controls = controls;
            // The lock manager is bound to the lock control here but is not initialised until Load
            // calls Init.
            _mnfLockMgr = new ManufacturerLockManager(controls.ManufacturerLock);

            // Left null on purpose; Load replaces it once the product code can be read.
            _macDataMgr = null;
        }

        /// <summary>
        /// Fills the form by calling the eleven section Read methods in a fixed order, then
        /// initialises the lock manager and creates the MAC manager. The manufacturer reads (MAC
        /// info, serial number) are not part of this sequence. If any device read throws, the
        /// remaining sections stay unfilled and _macDataMgr stays null.
        /// </summary>
        public void Load()
        {
            ReadCanItfSettings();
            ReadCanItfStatus();
            ReadUsbItfSettings();
            ReadUsbItfStatus();
            ReadEthItfSettings();
            ReadEthItfStatus();
            ReadCanChanSettings();
            ReadUsbChanSettings();
            ReadEth1ChanSettings();
            ReadEth2ChanSettings();
            ReadEth3ChanSettings();

            // Runs after all settings sections are filled, so a failure in one of the reads above
            // also leaves the lock manager uninitialised.
            _mnfLockMgr.Init();
            // The product code is read from the device at this point and handed to the MAC
            // manager. This line is what makes MnfReadMacAddressInfo, MnfAutoAssignMacAddress and
            // MnfManualWriteMacAddress usable.
            _macDataMgr = new MacDataManager(_commCtrl.ReadProductCode());
        }

        //// CAN ITF SETTINGS
        public void ReadCanItfSettings()
        {
            // Update the controls
            _controls.CanItfSettings.NodeId.Value = _commCtrl.ReadNodeId();

            // The device reports the baud rate in kbps, but the combo box works by position, so
            // GlobalUtils maps the kbps value to an index. The mapping must match the order of the
            // combo's items; WriteCanItfSettings uses the reverse mapping.
            int baudrateIndex = GlobalUtils.ConvertBaudrateKbpsToIndex(_commCtrl.ReadCanBaudrateKbps());
            _controls.CanItfSettings.Baudrate.SelectedIndex = baudrateIndex;

            // Wraps the raw flag value so individual bits can be read as booleans. Only three of
            // its properties are shown on this form.
            CanItfConfigFlags flags = new CanItfConfigFlags(_commCtrl.ReadCanItfConfigFlags());
            GlobalUtils.SetCheckState(_controls.CanItfSettings.CanToDevAccess, flags.CanToDevAccess);
            GlobalUtils.SetCheckState(_controls.CanItfSettings.AutoResolveBusOff, flags.AutoResolveBusOff);
            GlobalUtils.SetCheckState(_controls.CanItfSettings.ApplyBaudrateOnWrite, flags.ApplyBaudrateOnWrite);
        }

        /// <summary>
        /// Performs three independent device writes: node id, baud rate and interface flags. Each
        /// one is validated on its own. A rejected value is skipped without any message, and the
        /// other writes still go ahead, so a partial update is possible.
        /// </summary>
        public void WriteCanItfSettings()
        {
            // The control value is narrowed to a byte before validation, so the validator sees the
            // byte and not the control's raw number.
            byte nodeId = (byte)_controls.CanItfSettings.NodeId.Value;
            if (SettingsValidater.ValidNodeId(nodeId))
                _commCtrl.WriteNodeId(nodeId);

            // Reverse of the mapping used in ReadCanItfSettings: combo index back to kbps. For
            // example, the index that the read side produced for a given kbps value converts back
            // to that same kbps value here.
            ushort baudrateKbps = GlobalUtils.ConvertBaudrateIndexToKbps(_controls.CanItfSettings.Baudrate.SelectedIndex);
            if (SettingsValidater.ValidBaudrateKbps(baudrateKbps))
                _commCtrl.WriteCanBaudrateKbps(baudrateKbps);

            // The flag word is read fresh from the device, after the node id and baud rate writes
            // above. Only the three form-owned properties are then overwritten, so bits this form
            // does not expose keep the device's current value when Flags is written back.
            CanItfConfigFlags flags = new CanItfConfigFlags(_commCtrl.ReadCanItfConfigFlags());
            flags.CanToDevAccess = GlobalUtils.GetCheckState(_controls.CanItfSettings.CanToDevAccess);
            flags.AutoResolveBusOff = GlobalUtils.GetCheckState(_controls.CanItfSettings.AutoResolveBusOff);
            flags.ApplyBaudrateOnWrite = GlobalUtils.GetCheckState(_controls.CanItfSettings.ApplyBaudrateOnWrite);

            // Nothing is written and nothing is reported if the combined flag word fails
            // validation.
            if (SettingsValidater.ValidCanItfConfigFlags(flags))
                _commCtrl.WriteCanItfConfigFlags(flags.Flags);
        }

        /// <summary>
        /// Issues six separate device reads and shows them as text or check boxes. Because the
        /// reads happen one after another, the counters and bits may come from slightly different
        /// moments.
        /// </summary>
        public void ReadCanItfStatus()
        {
            byte rec = _commCtrl.ReadCanItfStatusRec();
            // Error counters are shown as plain decimal text, for example 127 becomes "127".
            _controls.CanItfStatus.Rec.Text = rec.ToString();

            byte tec = _commCtrl.ReadCanItfStatusTec();
            _controls.CanItfStatus.Tec.Text = tec.ToString();

            byte statusReg = _commCtrl.ReadCanItfStatusStatusReg();
            // The status register is shown as two uppercase hex digits with a "0x" prefix. For
            // example, 5 gives "0x05" and 163 gives "0xA3".
            _controls.CanItfStatus.StatusReg.Text = "0x" + statusReg.ToString("X02");

            byte boff = _commCtrl.ReadCanItfStatusBoff();
            // The device returns a byte for each status bit. ConvertBool turns it into the boolean
            // that drives the check box.
            GlobalUtils.SetCheckState(_controls.CanItfStatus.Boff, GlobalUtils.ConvertBool(boff));

            byte epass = _commCtrl.ReadCanItfStatusEpass();
            GlobalUtils.SetCheckState(_controls.CanItfStatus.Epass, GlobalUtils.ConvertBool(epass));

            byte ewarn = _commCtrl.ReadCanItfStatusEwarn();
            GlobalUtils.SetCheckState(_controls.CanItfStatus.Ewarn, GlobalUtils.ConvertBool(ewarn));
        }

        //// CAN CHANNEL SETTINGS
        public void CanChanSettingsSetAllChanFilters()
        {
            // Only ticks the eight filter boxes. Nothing reaches the device until
            // WriteCanChanSettings is called.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterNmt, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEmcy, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterSrdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterPdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterSdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterNcp, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEc, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterLss, true);
        }

        public void CanChanSettingsClearAllChanFilters()
        {
            // Unticks six of the eight filter boxes. FilterNmt and FilterSdo are not touched and
            // keep their current state, whereas the set-all counterpart ticks all eight.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEmcy, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterSrdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterPdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterNcp, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEc, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterLss, false);
        }

        public void CanChanSettingsSetAllTxBridgeFilters()
        {
            // Ticks all eight TX bridge boxes on the form. The device is unchanged until
            // WriteCanChanSettings runs.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeLss, true);
        }

        public void CanChanSettingsClearAllTxBridgeFilters()
        {
            // Unticks all eight TX bridge boxes. This mirrors the set-all method exactly,
            // including NMT and SDO.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeLss, false);
        }

        public void CanChanSettingsSetAllRxBridgeFilters()
        {
            // Ticks all eight RX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeLss, true);
        }

        public void CanChanSettingsClearAllRxBridgeFilters()
        {
            // Unticks all eight RX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeLss, false);
        }

        //// USB ITF SETTINGS
        public void ReadUsbItfSettings()
        {
            // Only the keep-alive bit of the USB interface flags is shown on the form.
            UsbItfConfigFlags flags = new UsbItfConfigFlags(_commCtrl.ReadUsbItfConfigFlags());
            GlobalUtils.SetCheckState(_controls.UsbItfSettings.SendKeepAlive, flags.SendKeepAlive);
        }

        /// <summary>
        /// Read-modify-write of a single bit. The current flag word is read from the device,
        /// SendKeepAlive is replaced from the check box, and the word is written back only if the
        /// validator accepts it. Other bits are carried over from the read.
        /// </summary>
        public void WriteUsbItfSettings()
        {
            UsbItfConfigFlags flags = new UsbItfConfigFlags(_commCtrl.ReadUsbItfConfigFlags());
            flags.SendKeepAlive = GlobalUtils.GetCheckState(_controls.UsbItfSettings.SendKeepAlive);
            if (SettingsValidater.ValidUsbItfConfigFlags(flags))
                _commCtrl.WriteUsbItfConfigFlags(flags.Flags);
        }

        //// USB CHANNEL SETTINGS
        public void UsbChanSettingsSetAllChanFilters()
        {
            // Ticks the eight USB filter boxes. It is applied to the device by
            // WriteUsbChanSettings.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterNmt, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEmcy, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterSrdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterPdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterSdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterNcp, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEc, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterLss, true);
        }

        public void UsbChanSettingsClearAllChanFilters()
        {
            // Unticks six USB filter boxes. As on the other channels, FilterNmt and FilterSdo are
            // left in their current state.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEmcy, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterSrdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterPdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterNcp, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEc, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterLss, false);
        }

        public void UsbChanSettingsSetAllTxBridgeFilters()
        {
            // Ticks all eight USB TX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeLss, true);
        }

        public void UsbChanSettingsClearAllTxBridgeFilters()
        {
            // Unticks all eight USB TX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeLss, false);
        }

        public void UsbChanSettingsSetAllRxBridgeFilters()
        {
            // Ticks all eight USB RX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeLss, true);
        }

        public void UsbChanSettingsClearAllRxBridgeFilters()
        {
            // Unticks all eight USB RX bridge boxes, form only.
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeLss, false);
        }

        //// USB ITF STATUS
        public void ReadUsbItfStatus()
        {
            // The device returns event codes; GetUsbEventString turns each into display text. Two
            // separate reads give the last transmit event and the last receive event.
            string prevTxEvent = GlobalUtils.GetUsbEventString(_commCtrl.ReadUsbItfStatusPrevTxEvent());
            _controls.UsbItfStatus.PrevTxEvent.Text = prevTxEvent;

            string prevRxEvent = GlobalUtils.GetUsbEventString(_commCtrl.ReadUsbItfStatusPrevRxEvent());
            _controls.UsbItfStatus.PrevRxEvent.Text = prevRxEvent;
        }

        //// ETH ITF SETTINGS
        public void ReadEthItfSettings()
        {
            // Addresses come from the device as numbers and are formatted to text by ConvertIp.
            // The same helper has a text-to-number overload that WriteEthItfSettings uses.
            string defaultIpAddress = GlobalUtils.ConvertIp(_commCtrl.ReadDefaultIpAddress());
            _controls.EthItfSettings.DefaultIpAddress.Text = defaultIpAddress;

            string subnetMask = GlobalUtils.ConvertIp(_commCtrl.ReadSubnetMask());
            _controls.EthItfSettings.SubnetMask.Text = subnetMask;

            string defaultGateway = GlobalUtils.ConvertIp(_commCtrl.ReadDefaultGateway());
            _controls.EthItfSettings.DefaultGateway.Text = defaultGateway;

            // DHCP state arrives as a byte and is turned into a check state through ConvertBool.
            byte dhcpEnabled = _commCtrl.ReadDhcpEnabled();
            GlobalUtils.SetCheckState(_controls.EthItfSettings.DhcpEnabled, GlobalUtils.ConvertBool(dhcpEnabled));

            // The discovery description is read as an array of words and converted to a single
            // string for the text box. WriteEthItfSettings uses the reverse conversion.
            uint[] discoveryDescription = _commCtrl.ReadDiscoveryDescription();
            _controls.EthItfSettings.DiscoveryDescription.Text = GlobalUtils.ConvertDiscoveryDescription(discoveryDescription);
        }

        /// <summary>
        /// Validates the four address settings together and writes them only if all four pass. The
        /// discovery description is handled outside that check. Errors are shown as ErrorProvider
        /// markers on the offending controls rather than as messages.
        /// </summary>
        public void WriteEthItfSettings()
        {
            // Acts as an accumulator so that all four fields are checked and marked in one pass,
            // instead of stopping at the first failure. This lets the user see every bad field at
            // once.
            bool validSettings = true;

            // The text is converted to a number before validation. What counts as a valid address
            // is decided by SettingsValidater, not here.
            uint defaultIpAddress = GlobalUtils.ConvertIp(_controls.EthItfSettings.DefaultIpAddress.Text);
            if (!SettingsValidater.ValidIpAddress(defaultIpAddress))
            {
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DefaultIpAddress, "Invalid IP Address!");
                validSettings = false;
            }

            uint subnetMask = GlobalUtils.ConvertIp(_controls.EthItfSettings.SubnetMask.Text);
            if (!SettingsValidater.ValidSubnetMask(subnetMask))
            {
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.SubnetMask, "Invalid Subnet Mask!");
                validSettings = false;
            }

            // Checked independently of the IP address and subnet mask; this method does not
            // compare the gateway against the subnet.
            uint defaultGateway = GlobalUtils.ConvertIp(_controls.EthItfSettings.DefaultGateway.Text);
            if (!SettingsValidater.ValidDefaultGateway(defaultGateway))
            {
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DefaultGateway, "Invalid Default Gateway!");
                validSettings = false;
            }

            // Check box to boolean to byte, so the value has the same shape the device read
            // returns in ReadEthItfSettings.
            byte dhcpEnabled = GlobalUtils.ConvertBool(GlobalUtils.GetCheckState(_controls.EthItfSettings.DhcpEnabled));
            if (!SettingsValidater.ValidDhcpEnabled(dhcpEnabled))
            {
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DhcpEnabled, "Invalid DHCP Enabled!");
                validSettings = false;
            }

            // Error markers are cleared only on this success path. If any field fails, a marker
            // set by an earlier attempt on a field that now passes stays visible.
            if (validSettings)
            {
                // Passing null to SetError removes the marker from that control.
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DefaultIpAddress, null);
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.SubnetMask, null);
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DefaultGateway, null);
                _controls.ErrorProvider.SetError(_controls.EthItfSettings.DhcpEnabled, null);

                // The four values are written in sequence with no rollback. If a later write
                // throws, the earlier ones are already on the device.
                _commCtrl.WriteDefaultIpAddress(defaultIpAddress);
                _commCtrl.WriteSubnetMask(subnetMask);
                _commCtrl.WriteDefaultGateway(defaultGateway);
                _commCtrl.WriteDhcpEnabled(dhcpEnabled);
            }

            // Sits outside the validity block, so the discovery description is converted and
            // written even when the address fields failed validation.
            uint[] discoveryDescription = GlobalUtils.ConvertDiscoveryDescription(_controls.EthItfSettings.DiscoveryDescription.Text);
            _commCtrl.WriteDiscoveryDescription(discoveryDescription);
        }

        //// ETH ITF STATUS
        public void ReadEthItfStatus()
        {
            // Five status values are read one by one and shown; nothing here writes to the device.
            string actIpAddress = GlobalUtils.ConvertIp(_commCtrl.ReadActualIpAddress());
            _controls.EthItfStatus.ActIpAddress.Text = actIpAddress;

            // Formatted with the same ConvertMacAddress call and second argument used by the
            // manufacturer log messages, so both places show the MAC in one format.
            string macAddress = GlobalUtils.ConvertMacAddress(_commCtrl.ReadMacAddress(), true);
            _controls.EthItfStatus.MacAddress.Text = macAddress;

            // Interface-up, link-up and PoE are bytes on the device and become check states
            // through ConvertBool.
            bool ethItfUp = GlobalUtils.ConvertBool(_commCtrl.ReadEthItfUp());
            GlobalUtils.SetCheckState(_controls.EthItfStatus.InterfaceUp, ethItfUp);

            bool ethLinkUp = GlobalUtils.ConvertBool(_commCtrl.ReadEthLinkUp());
            GlobalUtils.SetCheckState(_controls.EthItfStatus.LinkUp, ethLinkUp);

            bool poeOn = GlobalUtils.ConvertBool(_commCtrl.ReadPoeOn());
            GlobalUtils.SetCheckState(_controls.EthItfStatus.PoeOn, poeOn);
        }

        //// CAN CHANNEL SETTINGS
        public void ReadCanChanSettings()
        {
            // A single flag word drives 25 boxes: ConsumeOwnSdo plus eight Filter, eight TxBridge
            // and eight RxBridge boxes. The order of the assignments has no effect, since each box
            // reads its own property.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadCanChanConfigFlags());
            GlobalUtils.SetCheckState(_controls.CanChanSettings.ConsumeOwnSdo, flags.ConsumeOwnSdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterNmt, flags.FilterNmt);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEmcy, flags.FilterEmcy);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterSrdo, flags.FilterSrdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterPdo, flags.FilterPdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterSdo, flags.FilterSdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterNcp, flags.FilterNcp);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterEc, flags.FilterEc);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.FilterLss, flags.FilterLss);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNmt, flags.TxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEmcy, flags.TxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSrdo, flags.TxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgePdo, flags.TxBridgePdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeSdo, flags.TxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeNcp, flags.TxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeEc, flags.TxBridgeEc);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.TxBridgeLss, flags.TxBridgeLss);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNmt, flags.RxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEmcy, flags.RxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSrdo, flags.RxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgePdo, flags.RxBridgePdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeSdo, flags.RxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeNcp, flags.RxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeEc, flags.RxBridgeEc);
            GlobalUtils.SetCheckState(_controls.CanChanSettings.RxBridgeLss, flags.RxBridgeLss);
        }
        /// <summary>
        /// Read-modify-write of the CAN channel flag word. It starts from the device's current
        /// value, overwrites the 25 form-owned properties and writes the result only if
        /// ValidChanConfigFlags accepts it. On rejection nothing is written and nothing is
        /// reported.
        /// </summary>
        public void WriteCanChanSettings()
        {
            // Seeding from the device value means any bits in the word that have no check box keep
            // their device state.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadCanChanConfigFlags());
            flags.ConsumeOwnSdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.ConsumeOwnSdo);
            flags.FilterNmt = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterNmt);
            flags.FilterEmcy = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterEmcy);
            flags.FilterSrdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterSrdo);
            flags.FilterPdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterPdo);
            flags.FilterSdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterSdo);
            flags.FilterNcp = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterNcp);
            flags.FilterEc = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterEc);
            flags.FilterLss = GlobalUtils.GetCheckState(_controls.CanChanSettings.FilterLss);
            flags.TxBridgeNmt = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeNmt);
            flags.TxBridgeEmcy = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeEmcy);
            flags.TxBridgeSrdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeSrdo);
            flags.TxBridgePdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgePdo);
            flags.TxBridgeSdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeSdo);
            flags.TxBridgeNcp = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeNcp);
            flags.TxBridgeEc = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeEc);
            flags.TxBridgeLss = GlobalUtils.GetCheckState(_controls.CanChanSettings.TxBridgeLss);
            flags.RxBridgeNmt = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeNmt);
            flags.RxBridgeEmcy = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeEmcy);
            flags.RxBridgeSrdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeSrdo);
            flags.RxBridgePdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgePdo);
            flags.RxBridgeSdo = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeSdo);
            flags.RxBridgeNcp = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeNcp);
            flags.RxBridgeEc = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeEc);
            flags.RxBridgeLss = GlobalUtils.GetCheckState(_controls.CanChanSettings.RxBridgeLss);

            // The whole word is validated as one unit, so one invalid combination blocks all 25
            // changes.
            if (SettingsValidater.ValidChanConfigFlags(flags))
                _commCtrl.WriteCanChanConfigFlags(flags.Flags);
        }

        //// USB CHANNEL SETTINGS
        public void ReadUsbChanSettings()
        {
            // Same layout as ReadCanChanSettings, applied to the USB channel's flag word and
            // controls.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadUsbChanConfigFlags());
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.ConsumeOwnSdo, flags.ConsumeOwnSdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterNmt, flags.FilterNmt);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEmcy, flags.FilterEmcy);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterSrdo, flags.FilterSrdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterPdo, flags.FilterPdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterSdo, flags.FilterSdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterNcp, flags.FilterNcp);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterEc, flags.FilterEc);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.FilterLss, flags.FilterLss);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNmt, flags.TxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEmcy, flags.TxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSrdo, flags.TxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgePdo, flags.TxBridgePdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeSdo, flags.TxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeNcp, flags.TxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeEc, flags.TxBridgeEc);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.TxBridgeLss, flags.TxBridgeLss);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNmt, flags.RxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEmcy, flags.RxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSrdo, flags.RxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgePdo, flags.RxBridgePdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeSdo, flags.RxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeNcp, flags.RxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeEc, flags.RxBridgeEc);
            GlobalUtils.SetCheckState(_controls.UsbChanSettings.RxBridgeLss, flags.RxBridgeLss);
        }
        /// <summary>
        /// Same read-modify-write as WriteCanChanSettings, on the USB channel's flag word.
        /// </summary>
        public void WriteUsbChanSettings()
        {
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadUsbChanConfigFlags());
            flags.ConsumeOwnSdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.ConsumeOwnSdo);
            flags.FilterNmt = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterNmt);
            flags.FilterEmcy = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterEmcy);
            flags.FilterSrdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterSrdo);
            flags.FilterPdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterPdo);
            flags.FilterSdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterSdo);
            flags.FilterNcp = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterNcp);
            flags.FilterEc = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterEc);
            flags.FilterLss = GlobalUtils.GetCheckState(_controls.UsbChanSettings.FilterLss);
            flags.TxBridgeNmt = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeNmt);
            flags.TxBridgeEmcy = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeEmcy);
            flags.TxBridgeSrdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeSrdo);
            flags.TxBridgePdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgePdo);
            flags.TxBridgeSdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeSdo);
            flags.TxBridgeNcp = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeNcp);
            flags.TxBridgeEc = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeEc);
            flags.TxBridgeLss = GlobalUtils.GetCheckState(_controls.UsbChanSettings.TxBridgeLss);
            flags.RxBridgeNmt = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeNmt);
            flags.RxBridgeEmcy = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeEmcy);
            flags.RxBridgeSrdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeSrdo);
            flags.RxBridgePdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgePdo);
            flags.RxBridgeSdo = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeSdo);
            flags.RxBridgeNcp = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeNcp);
            flags.RxBridgeEc = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeEc);
            flags.RxBridgeLss = GlobalUtils.GetCheckState(_controls.UsbChanSettings.RxBridgeLss);

            // Nothing is written and nothing is reported if validation fails.
            if (SettingsValidater.ValidChanConfigFlags(flags))
                _commCtrl.WriteUsbChanConfigFlags(flags.Flags);
        }

        //// ETH1 CHANNEL SETTINGS
        public void ReadEth1ChanSettings()
        {
            // Same layout as ReadCanChanSettings, applied to the first Ethernet channel.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth1ChanConfigFlags());
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.ConsumeOwnSdo, flags.ConsumeOwnSdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterNmt, flags.FilterNmt);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEmcy, flags.FilterEmcy);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterSrdo, flags.FilterSrdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterPdo, flags.FilterPdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterSdo, flags.FilterSdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterNcp, flags.FilterNcp);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEc, flags.FilterEc);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterLss, flags.FilterLss);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNmt, flags.TxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEmcy, flags.TxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSrdo, flags.TxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgePdo, flags.TxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSdo, flags.TxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNcp, flags.TxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEc, flags.TxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeLss, flags.TxBridgeLss);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNmt, flags.RxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEmcy, flags.RxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSrdo, flags.RxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgePdo, flags.RxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSdo, flags.RxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNcp, flags.RxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEc, flags.RxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeLss, flags.RxBridgeLss);
        }
        /// <summary>
        /// Same read-modify-write as WriteCanChanSettings, on the first Ethernet channel's flag
        /// word.
        /// </summary>
        public void WriteEth1ChanSettings()
        {
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth1ChanConfigFlags());
            flags.ConsumeOwnSdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.ConsumeOwnSdo);
            flags.FilterNmt = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterNmt);
            flags.FilterEmcy = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterEmcy);
            flags.FilterSrdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterSrdo);
            flags.FilterPdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterPdo);
            flags.FilterSdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterSdo);
            flags.FilterNcp = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterNcp);
            flags.FilterEc = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterEc);
            flags.FilterLss = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.FilterLss);
            flags.TxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeNmt);
            flags.TxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeEmcy);
            flags.TxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeSrdo);
            flags.TxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgePdo);
            flags.TxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeSdo);
            flags.TxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeNcp);
            flags.TxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeEc);
            flags.TxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.TxBridgeLss);
            flags.RxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeNmt);
            flags.RxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeEmcy);
            flags.RxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeSrdo);
            flags.RxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgePdo);
            flags.RxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeSdo);
            flags.RxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeNcp);
            flags.RxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeEc);
            flags.RxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth1ChanSettings.RxBridgeLss);

            // Nothing is written and nothing is reported if validation fails.
            if (SettingsValidater.ValidChanConfigFlags(flags))
                _commCtrl.WriteEth1ChanConfigFlags(flags.Flags);
        }

        /// <summary>
        /// Ticks the eight filter boxes of the first Ethernet channel; the device is untouched
        /// until WriteEth1ChanSettings.
        /// </summary>
        public void Eth1ChanSettingsSetAllChanFilters()
        {
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterPdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEc, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterLss, true);
        }

        /// <summary>
        /// Unticks six filter boxes and leaves FilterNmt and FilterSdo as they are, matching the
        /// other channels' clear-all methods.
        /// </summary>
        public void Eth1ChanSettingsClearAllChanFilters()
        {
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterPdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterEc, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.FilterLss, false);
        }

        public void Eth1ChanSettingsSetAllTxBridgeFilters()
        {
            // Ticks all eight TX bridge boxes of the first Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeLss, true);
        }

        public void Eth1ChanSettingsClearAllTxBridgeFilters()
        {
            // Unticks all eight TX bridge boxes of the first Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.TxBridgeLss, false);
        }

        public void Eth1ChanSettingsSetAllRxBridgeFilters()
        {
            // Ticks all eight RX bridge boxes of the first Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeLss, true);
        }

        public void Eth1ChanSettingsClearAllRxBridgeFilters()
        {
            // Unticks all eight RX bridge boxes of the first Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth1ChanSettings.RxBridgeLss, false);
        }

        //// ETH2 CHANNEL SETTINGS
        public void ReadEth2ChanSettings()
        {
            // Same layout as ReadCanChanSettings, applied to the second Ethernet channel.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth2ChanConfigFlags());
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.ConsumeOwnSdo, flags.ConsumeOwnSdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterNmt, flags.FilterNmt);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEmcy, flags.FilterEmcy);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterSrdo, flags.FilterSrdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterPdo, flags.FilterPdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterSdo, flags.FilterSdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterNcp, flags.FilterNcp);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEc, flags.FilterEc);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterLss, flags.FilterLss);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNmt, flags.TxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEmcy, flags.TxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSrdo, flags.TxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgePdo, flags.TxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSdo, flags.TxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNcp, flags.TxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEc, flags.TxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeLss, flags.TxBridgeLss);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNmt, flags.RxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEmcy, flags.RxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSrdo, flags.RxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgePdo, flags.RxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSdo, flags.RxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNcp, flags.RxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEc, flags.RxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeLss, flags.RxBridgeLss);
        }
        /// <summary>
        /// Same read-modify-write as WriteCanChanSettings, on the second Ethernet channel's flag
        /// word.
        /// </summary>
        public void WriteEth2ChanSettings()
        {
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth2ChanConfigFlags());
            flags.ConsumeOwnSdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.ConsumeOwnSdo);
            flags.FilterNmt = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterNmt);
            flags.FilterEmcy = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterEmcy);
            flags.FilterSrdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterSrdo);
            flags.FilterPdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterPdo);
            flags.FilterSdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterSdo);
            flags.FilterNcp = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterNcp);
            flags.FilterEc = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterEc);
            flags.FilterLss = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.FilterLss);
            flags.TxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeNmt);
            flags.TxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeEmcy);
            flags.TxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeSrdo);
            flags.TxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgePdo);
            flags.TxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeSdo);
            flags.TxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeNcp);
            flags.TxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeEc);
            flags.TxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.TxBridgeLss);
            flags.RxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeNmt);
            flags.RxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeEmcy);
            flags.RxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeSrdo);
            flags.RxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgePdo);
            flags.RxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeSdo);
            flags.RxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeNcp);
            flags.RxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeEc);
            flags.RxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth2ChanSettings.RxBridgeLss);

            // Nothing is written and nothing is reported if validation fails.
            if (SettingsValidater.ValidChanConfigFlags(flags))
                _commCtrl.WriteEth2ChanConfigFlags(flags.Flags);
        }

        public void Eth2ChanSettingsSetAllChanFilters()
        {
            // Ticks the eight filter boxes of the second Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterPdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEc, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterLss, true);
        }

        public void Eth2ChanSettingsClearAllChanFilters()
        {
            // Unticks six filter boxes; FilterNmt and FilterSdo keep their current state.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterPdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterEc, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.FilterLss, false);
        }

        public void Eth2ChanSettingsSetAllTxBridgeFilters()
        {
            // Ticks all eight TX bridge boxes of the second Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeLss, true);
        }

        public void Eth2ChanSettingsClearAllTxBridgeFilters()
        {
            // Unticks all eight TX bridge boxes of the second Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.TxBridgeLss, false);
        }

        public void Eth2ChanSettingsSetAllRxBridgeFilters()
        {
            // Ticks all eight RX bridge boxes of the second Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeLss, true);
        }

        public void Eth2ChanSettingsClearAllRxBridgeFilters()
        {
            // Unticks all eight RX bridge boxes of the second Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth2ChanSettings.RxBridgeLss, false);
        }

        //// ETH3 CHANNEL SETTINGS
        public void ReadEth3ChanSettings()
        {
            // Same layout as ReadCanChanSettings, applied to the third Ethernet channel.
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth3ChanConfigFlags());
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.ConsumeOwnSdo, flags.ConsumeOwnSdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterNmt, flags.FilterNmt);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEmcy, flags.FilterEmcy);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterSrdo, flags.FilterSrdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterPdo, flags.FilterPdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterSdo, flags.FilterSdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterNcp, flags.FilterNcp);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEc, flags.FilterEc);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterLss, flags.FilterLss);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNmt, flags.TxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEmcy, flags.TxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSrdo, flags.TxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgePdo, flags.TxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSdo, flags.TxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNcp, flags.TxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEc, flags.TxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeLss, flags.TxBridgeLss);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNmt, flags.RxBridgeNmt);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEmcy, flags.RxBridgeEmcy);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSrdo, flags.RxBridgeSrdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgePdo, flags.RxBridgePdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSdo, flags.RxBridgeSdo);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNcp, flags.RxBridgeNcp);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEc, flags.RxBridgeEc);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeLss, flags.RxBridgeLss);
        }
        /// <summary>
        /// Same read-modify-write as WriteCanChanSettings, on the third Ethernet channel's flag
        /// word.
        /// </summary>
        public void WriteEth3ChanSettings()
        {
            ChanConfigFlags flags = new ChanConfigFlags(_commCtrl.ReadEth3ChanConfigFlags());
            flags.ConsumeOwnSdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.ConsumeOwnSdo);
            flags.FilterNmt = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterNmt);
            flags.FilterEmcy = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterEmcy);
            flags.FilterSrdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterSrdo);
            flags.FilterPdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterPdo);
            flags.FilterSdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterSdo);
            flags.FilterNcp = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterNcp);
            flags.FilterEc = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterEc);
            flags.FilterLss = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.FilterLss);
            flags.TxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeNmt);
            flags.TxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeEmcy);
            flags.TxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeSrdo);
            flags.TxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgePdo);
            flags.TxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeSdo);
            flags.TxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeNcp);
            flags.TxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeEc);
            flags.TxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.TxBridgeLss);
            flags.RxBridgeNmt = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeNmt);
            flags.RxBridgeEmcy = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeEmcy);
            flags.RxBridgeSrdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeSrdo);
            flags.RxBridgePdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgePdo);
            flags.RxBridgeSdo = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeSdo);
            flags.RxBridgeNcp = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeNcp);
            flags.RxBridgeEc = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeEc);
            flags.RxBridgeLss = GlobalUtils.GetCheckState(_controls.Eth3ChanSettings.RxBridgeLss);

            // Nothing is written and nothing is reported if validation fails.
            if (SettingsValidater.ValidChanConfigFlags(flags))
                _commCtrl.WriteEth3ChanConfigFlags(flags.Flags);
        }

        public void Eth3ChanSettingsSetAllChanFilters()
        {
            // Ticks the eight filter boxes of the third Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterPdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEc, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterLss, true);
        }

        public void Eth3ChanSettingsClearAllChanFilters()
        {
            // Unticks six filter boxes; FilterNmt and FilterSdo keep their current state.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterPdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterEc, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.FilterLss, false);
        }

        public void Eth3ChanSettingsSetAllTxBridgeFilters()
        {
            // Ticks all eight TX bridge boxes of the third Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeLss, true);
        }

        public void Eth3ChanSettingsClearAllTxBridgeFilters()
        {
            // Unticks all eight TX bridge boxes of the third Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.TxBridgeLss, false);
        }

        public void Eth3ChanSettingsSetAllRxBridgeFilters()
        {
            // Ticks all eight RX bridge boxes of the third Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNmt, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEmcy, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSrdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgePdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSdo, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNcp, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEc, true);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeLss, true);
        }

        public void Eth3ChanSettingsClearAllRxBridgeFilters()
        {
            // Unticks all eight RX bridge boxes of the third Ethernet channel, form only.
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNmt, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEmcy, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSrdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgePdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeSdo, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeNcp, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeEc, false);
            GlobalUtils.SetCheckState(_controls.Eth3ChanSettings.RxBridgeLss, false);
        }

        //// MANUFACTURER SETTINGS
        private void updateManufacturerSettingsControlsEnabled()
        {
            // Every call first puts the manufacturer controls into their locked state and then
            // re-enables only what the current state allows. Because of this reset, calling it
            // after any lock change cannot leave a control enabled from an earlier, higher access
            // level.
            _controls.ManufacturerSettings.MacAddress.ReadOnly = true;

            _controls.ManufacturerSettings.AutoAssignMacAddress.Enabled = false;
            _controls.ManufacturerSettings.ManualWriteMacAddress.Enabled = false;
            _controls.ManufacturerSettings.WriteSerialNumber.Enabled = false;

            // While the protected configuration is locked on the device side, the reset above
            // stands whatever the user's access level.
            if (!_mnfLockMgr.ManufacturerProtectedConfigUnlocked)
                return;

            // There is no default branch, so an access level other than Admin or SuperAdmin leaves
            // every manufacturer control disabled even when unlocked.
            switch (_mnfLockMgr.UserAccess)
            {
                // Admin gets automatic MAC assignment and serial-number writing. The MAC text box
                // stays read-only and manual MAC writing stays disabled.
                case ManufacturerLockManager.Access.Admin:
                    // Admins can only use the auto-assignment
                    _controls.ManufacturerSettings.AutoAssignMacAddress.Enabled = true;
                    _controls.ManufacturerSettings.WriteSerialNumber.Enabled = true;
                    break;

                // SuperAdmin gets an editable MAC field, manual MAC writing and serial-number
                // writing. AutoAssignMacAddress is not enabled in this branch.
                case ManufacturerLockManager.Access.SuperAdmin:
                    _controls.ManufacturerSettings.MacAddress.ReadOnly = false;
                    _controls.ManufacturerSettings.ManualWriteMacAddress.Enabled = true;
                    _controls.ManufacturerSettings.WriteSerialNumber.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The lock manager's state changes first, then the controls are recomputed from it.
        /// Reversing the two calls would show the state from before the change.
        /// </summary>
        public void ManufacturerLockUnlock()
        {
            _mnfLockMgr.LockUnlock();
            updateManufacturerSettingsControlsEnabled();
        }

        /// <summary>
        /// As with ManufacturerLockUnlock, the password is handled by the lock manager first and
        /// the controls are refreshed afterwards.
        /// </summary>
        public void EnterManufacturerPassword()
        {
            _mnfLockMgr.EnterPassword();
            updateManufacturerSettingsControlsEnabled();
        }

        /// <summary>
        /// Unlocks the device's protected configuration in two stages: first the password challenge
        /// and response, then the manufacturer unlock command. The form state is switched to
        /// unlocked only after both succeed, so a failure at either stage leaves the controls
        /// locked.
        /// </summary>
        public void MnfUnlockConfigProtection()
        {
            uint passwordChallenge = _commCtrl.ReadPasswordChallenge();
            // The response is the challenge ORed with a fixed mask. For example, a challenge of
            // 0x00001234 gives 0x11111234, and bits already set in the challenge stay set.
            _commCtrl.WritePasswordResponse(passwordChallenge | 0x11110000);
            // A status of 1 is treated as accepted; any other value logs an error in red and stops
            // before the manufacturer command is sent.
            if (_commCtrl.ReadPasswordStatus() != 1)
            {
                mnfWriteLogMessage("Couldn't unlock password protection!", Color.Red);
                return;
            }

            // Only SdoAbortException is caught and logged; other exceptions from the command
            // propagate to the caller with the form still locked.
            try
            {
                _commCtrl.ExecuteManufacturerCommand(ManufacturerCommands.UnlockConfigProtection);
            }
            catch (SdoAbortException)
            {
                mnfWriteLogMessage("Couldn't execute manufacturer command to unlock the configuration protection!", Color.Red);
                return;
            }

            mnfWriteLogMessage("Unlocked protected Manufacturer Settings.");

            // The lock manager is told about the unlock only after the device confirmed it, and
            // the controls are recomputed straight away.
            _mnfLockMgr.SetManufacturerProtectedConfigUnlocked(true);
            updateManufacturerSettingsControlsEnabled();
        }

        /// <summary>
        /// Locks the form first and the device second. Even if the password step below fails, the
        /// manufacturer controls are already disabled.
        /// </summary>
        public void MnfLockConfigProtection()
        {
            _mnfLockMgr.SetManufacturerProtectedConfigUnlocked(false);
            updateManufacturerSettingsControlsEnabled();

            uint passwordChallenge = _commCtrl.ReadPasswordChallenge();
            // Uses the same challenge-and-mask response as MnfUnlockConfigProtection, because the
            // lock command also needs the password step to succeed.
            _commCtrl.WritePasswordResponse(passwordChallenge | 0x11110000);
            if (_commCtrl.ReadPasswordStatus() != 1)
            {
                mnfWriteLogMessage("Couldn't unlock password protection!", Color.Red);
                return;
            }

            // Not wrapped in a try block. An exception here propagates to the caller, with the
            // form already locked and no success message logged.
            _commCtrl.ExecuteManufacturerCommand(ManufacturerCommands.LockConfigProtection);
            // Writes zero to the password response after the lock command has run, and before the
            // success message.
            _commCtrl.WritePasswordResponse(0);
            mnfWriteLogMessage("Locked protected Manufacturer Settings.");
        }

        /// <summary>
        /// Reads the device MAC, hands it to the MAC manager and shows the manager's log path and
        /// formatted MAC. It then tries to load and match the MAC log file. User name, date and
        /// time are filled only when both the log read and the data update succeed.
        /// MnfAutoAssignMacAddress and MnfManualWriteMacAddress call it to refresh the section.
        /// </summary>
        public void MnfReadMacAddressInfo()
        {
            byte[] macAddr = _commCtrl.ReadMacAddress();
            // The MAC manager's MacData is what later steps read from, for example MacAddressBytes
            // in MnfAutoAssignMacAddress. It must be refreshed here before those values are used.
            _macDataMgr.SetMacAddress(macAddr);

            _controls.ManufacturerSettings.MacLogFilePath.Text = _macDataMgr.MacData.MacLogFilePath;
            _controls.ManufacturerSettings.MacAddress.Text = _macDataMgr.MacData.MacAddress;

            // These three fields are blanked before the log file is read, so a failed read or
            // update does not leave values from an earlier device on screen.
            _controls.ManufacturerSettings.UserName.Text = string.Empty;
            _controls.ManufacturerSettings.Date.Text = string.Empty;
            _controls.ManufacturerSettings.Time.Text = string.Empty;

            string str;
            // On failure the manager returns the reason in str, which is logged in red, and the
            // method stops. On success str holds a message that is logged in black.
            if (!_macDataMgr.ReadMacLogFileData(out str))
            {
                mnfWriteLogMessage(str, Color.Red);
                return;
            }
            mnfWriteLogMessage(str);

            // Check the MAC address and update the log file data
            if (!_macDataMgr.UpdateMacData(out str))
            {
                mnfWriteLogMessage(str, Color.Purple);
                return;
            }

            mnfWriteLogMessage(str, Color.Green);
            _controls.ManufacturerSettings.UserName.Text = _macDataMgr.MacData.MacLogData.UserName;
            _controls.ManufacturerSettings.Date.Text = _macDataMgr.MacData.MacLogData.Date;
            _controls.ManufacturerSettings.Time.Text = _macDataMgr.MacData.MacLogData.Time;
        }

        /// <summary>
        /// Checks the device's current MAC and, unless it is already valid, takes the next free
        /// address from the MAC manager. It then records that address in the MAC log file, writes
        /// it to the device and refreshes the section. The log entry is added before the device
        /// write, so a failed write leaves an entry for an address the device did not receive.
        /// </summary>
        public void MnfAutoAssignMacAddress()
        {
            // Refreshes MacData from the device first, so the verification below checks the
            // address the device currently holds.
            MnfReadMacAddressInfo();

            VerifyMacAddrRetCode verifyRetCode = _macDataMgr.VerifyMacAddress(_macDataMgr.MacData.MacAddressBytes);
            // Maps each verification result to a log line. Empty is logged in purple and the
            // format, product-number and organisation-identifier errors in red. All of these
            // non-Ok results fall through to assigning a new address.
            switch (verifyRetCode)
            {
                case VerifyMacAddrRetCode.Ok:
                    mnfWriteLogMessage("This device already has a valid MAC address.", Color.Green);
                    break;

                case VerifyMacAddrRetCode.Empty:
                    mnfWriteLogMessage("The MAC address is empty.", Color.Purple);
                    break;

                case VerifyMacAddrRetCode.WrongProductNumber:
                    mnfWriteLogMessage("The MAC address has a wrong product number!", Color.Red);
                    break;

                case VerifyMacAddrRetCode.WrongCalrenorOui:
                    mnfWriteLogMessage("The MAC address doesn't have the CALRENOR organisation unique identifier!", Color.Red);
                    break;

                case VerifyMacAddrRetCode.FormatError:
                    mnfWriteLogMessage("The MAC address has a format error!", Color.Red);
                    break;
            }

            // A device that already has a valid MAC keeps it; no new address is taken and nothing
            // is written.
            if (verifyRetCode == VerifyMacAddrRetCode.Ok)
                return;

            mnfWriteLogMessage("Attempting to assign a new MAC address..");

            byte[] availMacAddr;
            // If the manager cannot produce a free address, the method stops before touching the
            // log file or the device.
            if (!_macDataMgr.GetNextMacAddress(out availMacAddr))
            {
                mnfWriteLogMessage("Couldn't get a new MAC address!", Color.Red);
                mnfWriteLogMessage("Please check that the address range isn't depleted.");
                return;
            }

            mnfWriteLogMessage("Add MAC log file entry.");
            try
            {
                // Any exception from the log file write stops the method before the device is
                // written, so the device keeps its old MAC.
                _macDataMgr.AddMacLogFileEntry(availMacAddr);
            }
            catch (Exception ex)
            {
                mnfWriteLogMessage("Couldn't add MAC log file entry!", Color.Red);
                mnfWriteLogMessage(ex.Message, Color.Red);
                return;
            }

            try
            {
                // If the device write throws, the log entry added above remains and the success
                // message and refresh are skipped.
                _commCtrl.WriteMacAddress(availMacAddr);
            }
            catch (Exception ex)
            {
                mnfWriteLogMessage("Couldn't write MAC address!", Color.Red);
                mnfWriteLogMessage(ex.Message, Color.Red);
                return;
            }

            // The old address is taken from MacData before the final refresh, which is still the
            // value read at the start of this method.
            string oldMacAddrFormatted = _macDataMgr.MacData.MacAddress;
            string newMacAddrFormatted = GlobalUtils.ConvertMacAddress(availMacAddr, true);
            mnfWriteLogMessage("Changed MAC address from " + oldMacAddrFormatted + " to " + newMacAddrFormatted + ".", Color.Green);

            // Re-reads everything so the form shows the newly written address and its log file
            // data.
            MnfReadMacAddressInfo();
        }

        /// <summary>
        /// Writes a MAC typed into the form. It parses the text, verifies it, checks that the MAC
        /// manager reports it as available, records it in the log file and writes it to the device.
        /// Each failing step logs in red and stops before the next one. As in the automatic path,
        /// the log entry comes before the device write.
        /// </summary>
        public void MnfManualWriteMacAddress()
        {
            byte[] macAddr;

            try
            {
                // A malformed string makes ConvertMacAddress throw. The exception message is
                // logged together with a parse error and nothing else happens.
                macAddr = GlobalUtils.ConvertMacAddress(_controls.ManufacturerSettings.MacAddress.Text);
            }
            catch (Exception ex)
            {
                mnfWriteLogMessage("Couldn't parse MAC address!", Color.Red);
                mnfWriteLogMessage(ex.Message, Color.Red);
                return;
            }

            VerifyMacAddrRetCode verifyRetCode = _macDataMgr.VerifyMacAddress(macAddr);
            // Unlike the automatic path, there is no message for Ok. Each non-Ok result is logged
            // in red, including Empty, because an empty address cannot be written by hand.
            switch (verifyRetCode)
            {
                case VerifyMacAddrRetCode.Empty:
                    mnfWriteLogMessage("The MAC address is empty!", Color.Red);
                    break;

                case VerifyMacAddrRetCode.WrongProductNumber:
                    mnfWriteLogMessage("The MAC address has a wrong product number!", Color.Red);
                    break;

                case VerifyMacAddrRetCode.WrongCalrenorOui:
                    mnfWriteLogMessage("The MAC address doesn't have the CALRENOR organisation unique identifier!", Color.Red);
                    break;

                case VerifyMacAddrRetCode.FormatError:
                    mnfWriteLogMessage("The MAC address has a format error!", Color.Red);
                    break;
            }

            if (verifyRetCode != VerifyMacAddrRetCode.Ok)
                return;

            // Rejects an address the MAC manager does not report as available, so a manual write
            // cannot reuse an address that has already been assigned.
            if (!_macDataMgr.IsMacAddressAvailable(macAddr))
            {
                mnfWriteLogMessage("MAC address has already been assigned!", Color.Red);
                return;
            }

            mnfWriteLogMessage("Add MAC log file entry.");
            try
            {
                _macDataMgr.AddMacLogFileEntry(macAddr);
            }
            catch (Exception ex)
            {
                mnfWriteLogMessage("Couldn't add MAC log file entry!", Color.Red);
                mnfWriteLogMessage(ex.Message, Color.Red);
                return;
            }

            // The old address is read from the device just before the write. The form's MAC text
            // box holds the new value typed by the user, so it cannot serve as the old address.
            byte[] oldMacAddr = _commCtrl.ReadMacAddress();

            try
            {
                _commCtrl.WriteMacAddress(macAddr);
            }
            catch (Exception ex)
            {
                mnfWriteLogMessage("Couldn't write MAC address!", Color.Red);
                mnfWriteLogMessage(ex.Message, Color.Red);
                return;
            }

            // Both addresses are formatted the same way as in the automatic path, so the two
            // change messages look alike.
            string oldMacAddrFormatted = GlobalUtils.ConvertMacAddress(oldMacAddr, true);
            string newMacAddrFormatted = GlobalUtils.ConvertMacAddress(macAddr, true);
            mnfWriteLogMessage("Changed MAC address from " + oldMacAddrFormatted + " to " + newMacAddrFormatted + ".", Color.Green);

            MnfReadMacAddressInfo();
        }

        public void MnfReadSerialNumber()
        {
            // Shown as plain decimal text; MnfWriteSerialNumber parses it back from that form.
            uint serialNumber = _commCtrl.ReadSerialNumber();
            _controls.ManufacturerSettings.SerialNumber.Text = serialNumber.ToString();
        }

        /// <summary>
        /// Reads the current serial first, only so the change message can show the old and new
        /// values, then parses the text box and writes the new serial. It does not compare the two,
        /// so writing the same value again still logs a change.
        /// </summary>
        public void MnfWriteSerialNumber()
        {
            uint oldSerialNumber = _commCtrl.ReadSerialNumber();

            uint newSerialNumber;
            // uint.TryParse accepts only unsigned decimal values up to 4294967295. For example,
            // "12345" gives 12345, while "-1", "0x10" or "4294967296" fail and stop the method
            // before the device write.
            if (!uint.TryParse(_controls.ManufacturerSettings.SerialNumber.Text, out newSerialNumber))
            {
                mnfWriteLogMessage("Couldn't parse serial number!", Color.Red);
                return;
            }

            _commCtrl.WriteSerialNumber(newSerialNumber);
            mnfWriteLogMessage("Changed serial number from " + oldSerialNumber.ToString() + " to " + newSerialNumber.ToString() + ".", Color.Green);
        }

        public void MnfClearLogMessages()
        {
            // Empties the log box; the next message then starts at position 0 without a leading
            // line break.
            _controls.ManufacturerSettings.LogMessages.Clear();
        }

        private void mnfWriteLogMessage(string message)
        {
            // Plain messages are logged in black through the coloured overload.
            mnfWriteLogMessage(message, Color.Black);
        }

        /// <summary>
        /// Appends a message on its own line and colours just that message. It does this by
        /// selecting the newly appended range, setting its colour, deselecting, and scrolling to
        /// the end so the latest line is visible.
        /// </summary>
        private void mnfWriteLogMessage(string message, Color color)
        {
            // A line break is added only when the box already has text, so the first message does
            // not start with an empty line.
            if (_controls.ManufacturerSettings.LogMessages.Text != string.Empty)
                _controls.ManufacturerSettings.LogMessages.AppendText(Environment.NewLine);

            // selStart is measured after the line break has been appended, so the coloured range
            // starts at the first character of the message. With an empty box it stays 0; for
            // example, a message of length 6 then colours characters 0 to 5.
            int selStart = 0;
            if (_controls.ManufacturerSettings.LogMessages.Text.Length > 0)
                selStart = _controls.ManufacturerSettings.LogMessages.Text.Length;

            _controls.ManufacturerSettings.LogMessages.AppendText(message);
            // Selecting the exact range of the appended text is what limits SelectionColor to this
            // message. Earlier lines keep their own colours.
            _controls.ManufacturerSettings.LogMessages.Select(selStart, message.Length);
            _controls.ManufacturerSettings.LogMessages.SelectionColor = color;
            // Deselecting after the colour is set keeps the range from staying highlighted on
            // screen.
            _controls.ManufacturerSettings.LogMessages.DeselectAll();

            // Moves the caret to the end of the text so ScrollToCaret brings the newest message
            // into view.
            _controls.ManufacturerSettings.LogMessages.SelectionStart = _controls.ManufacturerSettings.LogMessages.Text.Length;
            _controls.ManufacturerSettings.LogMessages.ScrollToCaret();
        }
    }
}

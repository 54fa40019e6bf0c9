/*
 * Configuration panel for a CAN gateway device; every value it shows or changes is read from or
 * written to the device through one SdoHandler. On load it builds that handler and one helper
 * object per feature area, all sharing it, then reads the product code to decide whether the panel
 * runs, which controls to hide and whether to disable itself. initializePlugin fills every section
 * from the device, and runs again each time the panel becomes visible. Most write buttons write to
 * the device and then read back, so the controls show the device's state, not what was typed. A
 * login dialog switches factory mode, which enables the protected fields and shows or hides the
 * factory tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using E2CanGatewayPlugin.Enums;

namespace E2CanGatewayPlugin
{
	public partial class MainForm : CanPluginBase
	{
		/// <summary>
		/// Timeout handed to the SdoHandler built in MainForm_Load; its unit is whatever SdoHandler
		/// expects.
		/// </summary>
		private const int SDO_TIMEOUT = 2000;
		/// <summary>
		/// Index of the Factory Settings page in tabControlGateway; the designer adds Settings,
		/// Device Errors and Factory Settings in that order, so the page sits at index 2.
		/// </summary>
		private const int FACTORY_SETTINGS_TABPAGE = 2;

		/// <summary>
		/// Shared by every helper object below and by the direct object reads and writes in this
		/// class; it is created in MainForm_Load, so no handler may run before the form has loaded.
		/// </summary>
		private SdoHandler sdoHandler;
		private E2CanEthernetSettings ethSettings;
		private E2CanPerformanceMonitor performance;
		private E2CanBaudrate canBaudrate;
		private E2CanOpenPdoFilter pdoFilter;
		private E2CanCommands commands;
		private E2CanDeviceErrors errors;
		/// <summary>
		/// Created only after checkProductCode succeeds, so the MAC handlers rely on the product
		/// check having passed.
		/// </summary>
		private E2CanMacAddress mac;
		private E2CanOperationTime operationTime;
		private License license;
		/// <summary>
		/// True while logged in through the tool strip menu; initializePlugin passes it on to
		/// switchUserInterface.
		/// </summary>
		private bool factoryMode;
		/// <summary>
		/// Holds the timer's Enabled state while the panel is hidden, so auto refresh resumes only
		/// if it was running before.
		/// </summary>
		private bool performanceTimerWasEnabled;
		// Hidden tabpages in the tabcontrol can't be reentered (Stupid Microsoft... .Net restrictions...)
		// That's why we have this frontend tabpage bunker
		private List<TabPage> hiddenTabPages;
		/// <summary>
		/// A single login dialog reused for factory login and hardware unlock; its AdminLogin,
		/// SuperAdminLogin and Password values persist between the two uses.
		/// </summary>
		private LoginForm login;

		#region CONSTRUCTOR
		/// <summary>
		/// displayName and displayImage are not declared in this class; they are set here after the
		/// designer controls exist.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			displayName = "E2Can Gateway Plugin";
			displayImage = Images.Bridge;
		}
		#endregion

		#region EVENTHANDLER
		/// <summary>
		/// The order matters: the SdoHandler must exist before checkProductCode and the helpers can
		/// read from the device.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// canOpen and canNode are not declared in this class; the handler wraps them for all
			// device access.
			sdoHandler = new SdoHandler(canOpen, canNode, SDO_TIMEOUT);
			ethSettings = new E2CanEthernetSettings(sdoHandler);
			performance = new E2CanPerformanceMonitor(sdoHandler);
			canBaudrate = new E2CanBaudrate(sdoHandler);
			pdoFilter = new E2CanOpenPdoFilter(sdoHandler);
			commands = new E2CanCommands(sdoHandler);
			errors = new E2CanDeviceErrors(sdoHandler);
			operationTime = new E2CanOperationTime(sdoHandler);
			license = new License(sdoHandler);
			factoryMode = false;
			performanceTimerWasEnabled = false;
			hiddenTabPages = new List<TabPage>();
			login = new LoginForm();

			// checkProductCode both filters the device and hides controls for some product codes,
			// so it must run before initializePlugin fills the controls.
			if (checkProductCode())
			{
				mac = new E2CanMacAddress(getProductCode());
				readPluginVersion();
				initializePlugin();
			}
			else
			{
				// An unsupported product code or a failed read leaves the whole panel disabled and
				// mac stays unset.
				Enabled = false;
			}
		}

		private void btnReadEthernetSettings_Click(object sender, EventArgs e)
		{
			readEthernetSettings();
		}

		/// <summary>
		/// Reading back straight after the write shows what the device actually stored, including
		/// any address that was rejected as invalid.
		/// </summary>
		private void btnWriteEthernetSettings_Click(object sender, EventArgs e)
		{
			writeEthernetSettings();
			readEthernetSettings();
		}

		/// <summary>
		/// Both duplex boxes feed checkSwitchFullDublex, so the derived Switch Full Duplex box
		/// follows either change.
		/// </summary>
		private void cbHalfDuplex_CheckedChanged(object sender, EventArgs e)
		{
			checkSwitchFullDublex();
		}

		private void cbFullDuplex_CheckedChanged(object sender, EventArgs e)
		{
			checkSwitchFullDublex();
		}

		/// <summary>
		/// Toggles factory mode; when leaving it, no dialog is shown and the protected controls are
		/// locked again at once.
		/// </summary>
		private void loginToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (factoryMode == false)
			{
				if (login.ShowDialog() == DialogResult.OK)
				{
					factoryMode = true;
					logInToolStripMenuItem.Text = "Logout...";
					// SuperAdminLogin decides whether manual MAC writing is enabled.
					switchUserInterface(true, login.SuperAdminLogin);
					// Its boolean result is ignored here, so a failed device write leaves the UI
					// in factory mode all the same.
					unlockPassword(true);
				}
			}
			else
			{
				// Logout passes false for hiddenContent as well, so manual MAC writing is disabled
				// again.
				factoryMode = false;
				logInToolStripMenuItem.Text = "Login...";
				switchUserInterface(false, false);
				unlockPassword(false);
			}
		}

		/// <summary>
		/// Shared KeyDown filter for the three IPv4 address boxes. KeyValue 48 to 57 are the
		/// top-row digit keys; numpad digits, both period keys, editing keys and Ctrl+C/X/V also
		/// pass. Text pasted with Ctrl+V is not filtered here, which is why writeEthernetSettings
		/// checks the address format again.
		/// </summary>
		private void AddressTextbox_KeyDown(object sender, KeyEventArgs e)
		{
			// Erlaubt sind Shortcuts, Dezimalpunkte und alle Nummernzeichen
			if (((e.KeyValue >= 48 && e.KeyValue <= 57)
				|| (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
				|| ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
				|| ((e.KeyCode == Keys.X) && (e.Modifiers == Keys.Control))
				|| ((e.KeyCode == Keys.V) && (e.Modifiers == Keys.Control))
				|| (e.KeyCode == Keys.Back)
				|| (e.KeyCode == Keys.Delete)
				|| (e.KeyCode == Keys.Left)
				|| (e.KeyCode == Keys.Right)
				|| (e.KeyCode == Keys.Home)
				|| (e.KeyCode == Keys.End)
				|| (e.KeyCode == Keys.Decimal)
				|| (e.KeyCode == Keys.OemPeriod)) == false)
			{
				// Suppressing the key press stops the character from reaching the text box.
				e.SuppressKeyPress = true;
			}
		}

		private void btnReadPerformanceData_Click(object sender, EventArgs e)
		{
			readPerformanceData();
		}

		/// <summary>
		/// The counter is read back whether or not the reset succeeded, so the box shows the device
		/// value in both cases.
		/// </summary>
		private void btnResetTotalReceivedCanPackets_Click(object sender, EventArgs e)
		{
			if (performance.resetNumberOfReceivedCanPackets() == false)
			{
				writeLogMessage("Reset total Rx CAN Packets failed.", Color.Red);
			}
			// Refresh display
			tbTotalReceivedCanPackets.Text = performance.getNumberOfReceivedCanPackets().ToString();
		}

		private void btnResetTotalSendCanPackets_Click(object sender, EventArgs e)
		{
			if (performance.resetNumberOfSendCanPackets() == false)
			{
				writeLogMessage("Reset total Tx CAN Packets failed.", Color.Red);
			}
			// Refresh display
			tbTotalSendCanPackets.Text = performance.getNumberOfSendCanPackets().ToString();
		}

		/// <summary>
		/// Runs once per timer interval (1000 set in the designer) while the timer is enabled; the
		/// checkbox check repeats the gate already applied in
		/// cbAutoRefreshPerformanceData_CheckedChanged.
		/// </summary>
		private void timerPerformanceData_Tick(object sender, EventArgs e)
		{
			if (cbAutoRefreshPerformanceData.Checked == true)
			{
				readPerformanceData();
			}
			// Lets pending UI messages run between the blocking device reads made on each tick.
			Application.DoEvents();
		}

		/// <summary>
		/// Stops periodic device reads while the panel is hidden and re-reads every section when it
		/// is shown again.
		/// </summary>
		private void MainForm_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible == true)
			{
				timerPerformanceData.Enabled = performanceTimerWasEnabled;
				initializePlugin();
			}
			else
			{
				// The state must be saved before the timer is switched off, or it would always be
				// restored as disabled.
				performanceTimerWasEnabled = timerPerformanceData.Enabled;
				timerPerformanceData.Enabled = false;
			}
		}

		private void btnReadCanBaudrate_Click(object sender, EventArgs e)
		{
			readCanBaudrate();
		}

		/// <summary>
		/// Read back after writing; if the device reports an unknown baudrate, readCanBaudrate
		/// warns and clears all options.
		/// </summary>
		private void btnWriteCanBaudrate_Click(object sender, EventArgs e)
		{
			writeCanBaudrate();
			readCanBaudrate();
		}

		private void btnReadCanOpenPdoFilter_Click(object sender, EventArgs e)
		{
			readCanOpenPdoFilterData();
		}

		private void btnAcceptNode_Click(object sender, EventArgs e)
		{
			doAcceptNode();
		}

		private void btnNotAcceptNode_Click(object sender, EventArgs e)
		{
			doNotAcceptNodes();
		}

		private void btnAcceptAllNodes_Click(object sender, EventArgs e)
		{
			doAcceptAllNodes();
		}

		private void btnNotAcceptAllNodes_Click(object sender, EventArgs e)
		{
			doNotAcceptAllNodes();
		}

		/// <summary>
		/// setCanOpenPdoFilter writes the accepted and not-accepted lists built in pdoFilter;
		/// re-reading then replaces both list boxes with the device's copy.
		/// </summary>
		private void btnWriteCanOpenPdoFilter_Click(object sender, EventArgs e)
		{
			if (pdoFilter.setCanOpenPdoFilter() == false)
			{
				writeLogMessage("Write PDO Filter failed.", Color.Red);
			}
			readCanOpenPdoFilterData();
		}

		private void btnReadCanOpenPdoFilterCounter_Click(object sender, EventArgs e)
		{
			numCanOpenPdoFilterCounter.Value = pdoFilter.getCanOpenPdoFilterCounter();
		}

		/// <summary>
		/// The cast to int and the write use the value in the numeric box, then the read-back
		/// handler replaces the box with the device's value.
		/// </summary>
		private void btnWriteCanOpenPdoFilterCounter_Click(object sender, EventArgs e)
		{
			if (pdoFilter.setCanOpenPdoFilterCounter((int)numCanOpenPdoFilterCounter.Value) == false)
			{
				writeLogMessage("Write PDO Filter Counter failed.", Color.Red);
			}
			// Called directly with null event args; the read handler does not use them.
			btnReadCanOpenPdoFilterCounter_Click(btnReadCanOpenPdoFilterCounter, null);
		}

		private void btnResetStats_Click(object sender, EventArgs e)
		{
			if (commands.resetStats() == false)
			{
				writeLogMessage("Reset Stats failed.", Color.Red);
			}
		}

		private void btnLoadDefaults_Click(object sender, EventArgs e)
		{
			if (commands.loadDefaults() == false)
			{
				writeLogMessage("Load Defaults failed.", Color.Red);
			}
		}

		/// <summary>
		/// The disconnect prompt appears even if the reset command reported failure.
		/// </summary>
		private void btnResetGateway_Click(object sender, EventArgs e)
		{
			if (commands.resetGateway() == false)
			{
				writeLogMessage("Reset Gateway failed.", Color.Red);
			}
			MessageBox.Show("Disconnect the gateway!");
		}

		private void btnReadDeviceErrors_Click(object sender, EventArgs e)
		{
			readDeviceErrors();
		}

		private void btnGetNextFree_Click(object sender, EventArgs e)
		{
			tbMacAddressII.Text = readNextFreeMacAddress();
		}

		private void btnExtendedView_Click(object sender, EventArgs e)
		{
			showExtendedFilterView();
		}

		/// <summary>
		/// Needs an admin login (an earlier one counts, or the dialog is shown), then a write
		/// permission from mac, then the device to accept the value derived from the password.
		/// </summary>
		private void btnHwUnlock_Click(object sender, EventArgs e)
		{
			// A login that already has AdminLogin skips the dialog; cancelling the dialog aborts
			// without touching the device.
			if (login.AdminLogin == false && login.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// mac is only set when the product check passed, and this button sits on the factory
			// tab, which is shown only after login.
			if (mac.CheckUserWritePermission() == false)
			{
				writeLogMessage("User has no write permission!", Color.Red);
				return;
			}

			// The erase, auto-assign and serial write buttons stay disabled unless the device
			// accepted the unlock value.
			if (unlockHardware(true, login.Password) == true)
			{
				btnEraseFram.Enabled = true;
				btnAutoAssignMacAddr.Enabled = true;
				btnWriteSerialNr.Enabled = true;
				writeLogMessage("Hardware unlocked!", SystemColors.WindowText);
			}
		}

		/// <summary>
		/// The buttons are disabled and "locked" is logged whatever the lock write returns.
		/// </summary>
		private void btnHwLock_Click(object sender, EventArgs e)
		{
			// string.Empty is safe here because unlockHardware reads the password only when
			// unlocking.
			unlockHardware(false, string.Empty);
			btnEraseFram.Enabled = false;
			btnAutoAssignMacAddr.Enabled = false;
			btnWriteSerialNr.Enabled = false;
			writeLogMessage("Hardware locked!", SystemColors.WindowText);
		}

		private void btnEraseFram_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Do you really want to erase the FRAM?", "Erase FRAM", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				eraseFram();
			}
		}

		private void btnReadMacAddr_Click(object sender, EventArgs e)
		{
			readMacData();
		}

		private void btnAutoAssignMacAddr_Click(object sender, EventArgs e)
		{
			assignMacAddress();
		}

		private void btnManualWriteMacAddress_Click(object sender, EventArgs e)
		{
			manuallyWriteMacAddress();
		}

		private void btnClearMacLog_Click(object sender, EventArgs e)
		{
			rtbLog.Clear();
		}

		private void btnReadSerialNr_Click(object sender, EventArgs e)
		{
			readSerialNr();
		}

		private void btnWriteSerialNr_Click(object sender, EventArgs e)
		{
			writeSerialNr();
			readSerialNr();
		}

		/// <summary>
		/// Same filter as AddressTextbox_KeyDown but without the period keys, so only digits and
		/// editing keys reach the box; writeSerialNr still guards against pasted text with its
		/// exception handler.
		/// </summary>
		private void tbSerialNr_KeyDown(object sender, KeyEventArgs e)
		{
			// Erlaubt sind Shortcuts und alle Nummernzeichen
			if (((e.KeyValue >= 48 && e.KeyValue <= 57)
				|| (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
				|| ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
				|| ((e.KeyCode == Keys.X) && (e.Modifiers == Keys.Control))
				|| ((e.KeyCode == Keys.V) && (e.Modifiers == Keys.Control))
				|| (e.KeyCode == Keys.Back)
				|| (e.KeyCode == Keys.Delete)
				|| (e.KeyCode == Keys.Left)
				|| (e.KeyCode == Keys.Right)
				|| (e.KeyCode == Keys.Home)
				|| (e.KeyCode == Keys.End)) == false)
			{
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// ethSettings.UnlockPassword is called first, before the reset request is sent.
		/// </summary>
		private void btnResetOperationTime_Click(object sender, EventArgs e)
		{
			ethSettings.UnlockPassword();
			if (operationTime.resetOperationTime() == false)
			{
				writeLogMessage("Reset Operation Time failed.", Color.Red);
			}
		}
		#endregion

		#region PRIVATE_METHODS
		/// <summary>
		/// Re-reads every section from the device; it runs on load after a passed product check and
		/// on every change to visible.
		/// </summary>
		private void initializePlugin()
		{
			// Runs first so the factory tab and the enabled state of the controls match
			// factoryMode before the values arrive.
			switchUserInterface(factoryMode, false);
			readEthernetSettings();
			readPerformanceData();
			readCanBaudrate();
			readCanOpenPdoFilterData();
			readDeviceErrors();
			readSerialNr();
			readOperationTime();
			readLicenseInfo();
		}

		/// <summary>
		/// ReadSettingsFromDevice fills ethSettings first; every getter below then reads that
		/// cached copy, not the device.
		/// </summary>
		private void readEthernetSettings()
		{
			ethSettings.ReadSettingsFromDevice();

			tbMacAddressI.Text = ethSettings.GetMacAddressAsString();
			tbDefaultIpAddress.Text = ethSettings.GetDefaultIpAddressAsString();
			tbSubnetmask.Text = ethSettings.GetSubnetMaskAsString();
			tbStandardgateway.Text = ethSettings.GetStandardGatewayAsString();
			cbDhcp.Checked = ethSettings.Dhcp;
			numTcpPort.Value = ethSettings.TcpPort;
			numUdpSourcePort.Value = ethSettings.UdpSourcePort;
			numUdpDestinationPort.Value = ethSettings.UdpDestinationPort;
			numWatchdog1.Value = ethSettings.Watchdog1;
			numWatchdog2.Value = ethSettings.Watchdog2;
			cb10Mbps.Checked = ethSettings.GetLanParameter(LanParameter.LanSpeed10Mbps);
			cb100Mbps.Checked = ethSettings.GetLanParameter(LanParameter.LanSpeed100Mbps);
			cbAddTxCrc.Checked = ethSettings.GetLanParameter(LanParameter.LanAddTXCrc);
			cbAutoNegotiate.Checked = ethSettings.GetLanParameter(LanParameter.AutoNegation);
			cbHalfDuplex.Checked = ethSettings.GetLanParameter(LanParameter.HalfDublex);
			cbFullDuplex.Checked = ethSettings.GetLanParameter(LanParameter.FullDuplex);
			cbSwitchFullDuplex.Checked = ethSettings.GetLanParameter(LanParameter.SwitchFullDublex);
			cbPromiscuousMode.Checked = ethSettings.GetLanParameter(LanParameter.LanPromiscuousMode);
			cbRxAllMulticast.Checked = ethSettings.GetLanParameter(LanParameter.LanRxAllMulticast);
			cbStripRxCrc.Checked = ethSettings.GetLanParameter(LanParameter.LanStripRxCrc);
		}

		/// <summary>
		/// Each address is checked on its own: an invalid one turns its box orange and keeps
		/// ethSettings' current value, while every other field is still written.
		/// </summary>
		private void writeEthernetSettings()
		{
			// A valid address resets the orange marking from an earlier failed attempt.
			if (!checkNetworkAddress(tbDefaultIpAddress.Text))
			{
				tbDefaultIpAddress.BackColor = Color.Orange;
			}
			else
			{
				tbDefaultIpAddress.BackColor = Color.White;
				ethSettings.SetDefaultIpAddressAsString(tbDefaultIpAddress.Text);
			}

			if (!checkNetworkAddress(tbSubnetmask.Text))
			{
				tbSubnetmask.BackColor = Color.Orange;
			}
			else
			{
				tbSubnetmask.BackColor = Color.White;
				ethSettings.SetSubnetMaskAsString(tbSubnetmask.Text);
			}

			if (!checkNetworkAddress(tbStandardgateway.Text))
			{
				tbStandardgateway.BackColor = Color.Orange;
			}
			else
			{
				tbStandardgateway.BackColor = Color.White;
				ethSettings.SetStandardGatewayAsString(tbStandardgateway.Text);
			}

			// Casting to ushort is lossless because the designer limits these boxes to 0 to 65535.
			ethSettings.Dhcp = cbDhcp.Checked;
			ethSettings.TcpPort = (ushort)numTcpPort.Value;
			ethSettings.UdpSourcePort = (ushort)numUdpSourcePort.Value;
			ethSettings.UdpDestinationPort = (ushort)numUdpDestinationPort.Value;
			ethSettings.Watchdog1 = (ushort)numWatchdog1.Value;
			ethSettings.Watchdog2 = (ushort)numWatchdog2.Value;
			ethSettings.SetLanParameter(LanParameter.LanSpeed10Mbps, cb10Mbps.Checked);
			ethSettings.SetLanParameter(LanParameter.LanSpeed100Mbps, cb100Mbps.Checked);
			ethSettings.SetLanParameter(LanParameter.LanAddTXCrc, cbAddTxCrc.Checked);
			ethSettings.SetLanParameter(LanParameter.AutoNegation, cbAutoNegotiate.Checked);
			ethSettings.SetLanParameter(LanParameter.HalfDublex, cbHalfDuplex.Checked);
			ethSettings.SetLanParameter(LanParameter.FullDuplex, cbFullDuplex.Checked);
			ethSettings.SetLanParameter(LanParameter.LanPromiscuousMode, cbPromiscuousMode.Checked);
			ethSettings.SetLanParameter(LanParameter.LanRxAllMulticast, cbRxAllMulticast.Checked);
			ethSettings.SetLanParameter(LanParameter.LanStripRxCrc, cbStripRxCrc.Checked);

			// Switch Full Duplex is not passed to SetLanParameter; it is only displayed and
			// derived from the two duplex boxes.
			if (ethSettings.WriteSettingsToDevice() == false)
			{
				writeLogMessage("Write IP Settings to Device failed.", Color.Red);
			}
		}

		/// <summary>
		/// Reads the CANopen identity object 0x1018, subindex 2 (product code), and sorts the
		/// device into one of three results: full UI, reduced UI, or unsupported.
		/// </summary>
		private bool checkProductCode()
		{
			try
			{
				int productCode;
				// A failed read counts as unsupported, so the panel is disabled.
				if (sdoHandler.getObjectValue(0x1018, 2, out productCode) == false)
				{
					return false;
				}

				// Codes listed together share one block; any code not listed reaches default.
				switch ((ProductCode)productCode)
				{
					case ProductCode.LIGHTLINE_INTERFACE:
					case ProductCode.ETHERNET2CAN:
					case ProductCode.E2CAN_GATEWAY_IO: 
						{
							return true;
						}
					// These products are accepted, but the operation time, LAN detail, port,
					// watchdog, rate counter, PDO counter and device error controls are hidden;
					// the values are still read in initializePlugin, only not shown.
					case ProductCode.SMART_IO:
					case ProductCode.CLS_CANAEROSPACE_GATEWAY:
					case ProductCode.E2CAN_GATEWAY_LC:
					case ProductCode.E2CAN_GATEWAY_MK2:
                        {
							grpOperationTime.Visible = false;
                            grpDuplex.Visible = false;
                            grpSpeed.Visible = false;
                            grpOther.Visible = false;
                            numTcpPort.Visible = false;
                            numUdpSourcePort.Visible = false;
                            numUdpDestinationPort.Visible = false;
                            numWatchdog1.Visible = false;
                            numWatchdog2.Visible = false;
                            labTotalSendCanPacketsPerSecond.Visible = false;
                            tbTotalSendCanPacketsPerSecond.Visible = false;
                            labTotalSendSdoPacketsPerSecond.Visible = false;
                            tbTotalSendSdoPacketsPerSecond.Visible = false;
                            labTotalSendAsyncPacketsPerSecond.Visible = false;
                            tbTotalSendAsyncPacketsPerSecond.Visible = false;
                            grpCanOpenPdoFilterCounter.Visible = false;
                            tabPageDeviceErrors.Visible = false;
							labTcpPort.Visible = false;
							labUdpSourcePort.Visible = false;
							labUdpDestinationPort.Visible = false;
							labWatchdog1.Visible = false;
							labWatchdog2.Visible = false;
							listViewDeviceErrors.Visible = false;
							btnReadDeviceErrors.Visible = false;

							return true;
						}
					// An unknown code returns false, which makes MainForm_Load disable the panel.
					default:
						{
							return false;
						}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in checkProductCode() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
				return false;
			}	
		}

		private void readPluginVersion()
		{
			labPluginVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <summary>
		/// Switch Full Duplex is shown checked only when both Half and Full Duplex are checked.
		/// </summary>
		private void checkSwitchFullDublex()
		{
			cbSwitchFullDuplex.Checked = cbHalfDuplex.Checked & cbFullDuplex.Checked;
		}

		private bool checkNetworkAddress(string address)
		{
			// Empty parts are kept, so "1..2.3" splits into four parts and fails when an empty
			// part does not parse.
			string[] split = address.Split(new[] { '.' });
			if (split.Length != 4)
			{
				return false;
			}

			foreach (string s in split)
			{
				int value;
				// The range check runs only after TryParse succeeds, so value is always set when
				// it is compared.
				if (!int.TryParse(s, out value) || (value < 0) || (value > 255))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The parameter factoryMode hides the field of the same name; callers pass the field or a
		/// literal. hiddenContent controls only manual MAC writing.
		/// </summary>
		private void switchUserInterface(bool factoryMode, bool hiddenContent)
		{
			// Ethernet Settings
			cb10Mbps.Enabled = factoryMode;
			cb100Mbps.Enabled = factoryMode;
			cbHalfDuplex.Enabled = factoryMode;
			cbFullDuplex.Enabled = factoryMode;
			cbAddTxCrc.Enabled = factoryMode;
			cbAutoNegotiate.Enabled = factoryMode;
			cbPromiscuousMode.Enabled = factoryMode;
			cbRxAllMulticast.Enabled = factoryMode;
			cbStripRxCrc.Enabled = factoryMode;
			numTcpPort.Enabled = factoryMode;
			numUdpSourcePort.Enabled = factoryMode;
			numUdpDestinationPort.Enabled = factoryMode;
			numWatchdog1.Enabled = factoryMode;
			numWatchdog2.Enabled = factoryMode;
            toolStripLabelFactoryMode.Visible = factoryMode;

			// Operation Times
			btnResetOperationTime.Enabled = factoryMode;

            // MAC Address Configuration
            btnManualWriteMacAddress.Enabled = hiddenContent;
            // The MAC box on the factory tab can be edited only when manual writing is allowed.
            tbMacAddressII.ReadOnly = !hiddenContent;

			// Hide Factory Settings Tabpage
			if (factoryMode == true)
			{
				// Pages are added back at the end of the tab list, so the factory page returns as
				// the third tab only while Settings and Device Errors are still present.
				foreach (TabPage t in hiddenTabPages)
				{
					tabControlGateway.TabPages.Add(t);
				}
				// Selects the restored factory page right after login.
				tabControlGateway.SelectedIndex = FACTORY_SETTINGS_TABPAGE;
				hiddenTabPages.Clear();
			}
			else
			{
				// The count guard keeps a second logout or an initializePlugin call from removing
				// a page that is already hidden, so the page is never stored twice.
				if (tabControlGateway.TabPages.Count >= FACTORY_SETTINGS_TABPAGE + 1)
				{
					hiddenTabPages.Add(tabControlGateway.TabPages[FACTORY_SETTINGS_TABPAGE]);
					tabControlGateway.TabPages.RemoveAt(FACTORY_SETTINGS_TABPAGE);
				}
			}
		}

		private void readPerformanceData()
		{
			tbTotalReceivedCanPackets.Text = performance.getNumberOfReceivedCanPackets().ToString();
			tbTotalSendCanPackets.Text = performance.getNumberOfSendCanPackets().ToString();
			tbTotalSendCanPacketsPerSecond.Text = performance.getNumberOfSendCanPacketsPerSecond().ToString();
			tbTotalSendSdoPacketsPerSecond.Text = performance.getNumberOfSendSdoPacketsPerSecond().ToString();
			tbTotalSendAsyncPacketsPerSecond.Text = performance.getNumberOfSendAsyncPacketsPerSecond().ToString();
		}

		/// <summary>
		/// Matches the device baudrate against each radio button's Tag, which the designer sets to
		/// a CanBaudrate value.
		/// </summary>
		private void readCanBaudrate()
		{
			// The array holds every baudrate option; adding a new radio button means adding it
			// here and in writeCanBaudrate.
			Control[] baudrateControlList = new Control[] { rbCanBaudrate125, rbCanBaudrate250, rbCanBaudrate500, rbCanBaudrate1000 };
			CanBaudrate currentBaudrate = canBaudrate.getCurrentBaudrate();

			// Exactly one button is checked when the baudrate is known, because each comparison
			// sets Checked to true or false.
			if (currentBaudrate != CanBaudrate.BaudrateUnknown)
			{
				foreach (Control c in baudrateControlList)
				{
					((RadioButton)c).Checked = ((CanBaudrate)c.Tag) == currentBaudrate;
				}
			}
			else
			{
				// An unknown baudrate gives a modal warning and leaves no option checked.
				MessageBox.Show("Unknown Baudrate Detected.", "Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				foreach (Control c in baudrateControlList)
				{
					((RadioButton)c).Checked = false;
				}
			}
		}

		/// <summary>
		/// Writes only the checked option; if none is checked, nothing is written and no error is
		/// logged.
		/// </summary>
		private void writeCanBaudrate()
		{
			Control[] baudrateControlList = new Control[] { rbCanBaudrate125, rbCanBaudrate250, rbCanBaudrate500, rbCanBaudrate1000 };
			foreach (Control c in baudrateControlList)
			{
				// && short-circuits, so setBaudrate runs only for the checked button.
				if (((RadioButton)c).Checked && canBaudrate.setBaudrate((CanBaudrate)c.Tag) == false)
				{
					writeLogMessage("Write Baudrate failed.", Color.Red);
				}
			}
		}

		private void readCanOpenPdoFilterData()
		{
			pdoFilter.readCanOpenPdoFilter();
			refreshCanOpenPdoFilterData();
		}

		/// <summary>
		/// Rebuilds both list boxes from pdoFilter's lists; the list boxes are sorted, so display
		/// order does not depend on list order.
		/// </summary>
		private void refreshCanOpenPdoFilterData()
		{
			lbAcceptedNodes.Items.Clear();
			foreach (E2CanNode n in pdoFilter.AcceptedNodes)
			{
				lbAcceptedNodes.Items.Add(n);
			}

			lbNotAcceptedNodes.Items.Clear();
			foreach (E2CanNode n in pdoFilter.NotAcceptedNodes)
			{
				lbNotAcceptedNodes.Items.Add(n);
			}
		}

		/// <summary>
		/// Moves every selected accepted node to the not-accepted side, in the model and on screen.
		/// </summary>
		private void doNotAcceptNodes()
		{
			// Moved by the selected items (copied first, as each move changes the selection).
			foreach (E2CanNode node in new System.Collections.ArrayList(lbAcceptedNodes.SelectedItems))
			{
				doNotAcceptNode(node);
			}
		}

		/// <summary>
		/// Moves one node to the accepted side in pdoFilter and in both list boxes. The Contains
		/// check makes the call a no-op for null or for a node that is already accepted, so nothing
		/// is ever added twice.
		/// </summary>
		private void doAcceptNode(E2CanNode node)
		{
			// The node reference must be the same object held in pdoFilter's list for Contains and
			// Remove to find it.
			if (node != null
					&& pdoFilter.NotAcceptedNodes.Contains(node))
			{
				node.NodeAccepted = true;
				pdoFilter.AcceptedNodes.Add(node);
				pdoFilter.NotAcceptedNodes.Remove(node);
				lbAcceptedNodes.Items.Add(node);
				lbNotAcceptedNodes.Items.Remove(node);
			}
		}

		private void doNotAcceptNode(E2CanNode node)
		{
			if (node != null
					&& pdoFilter.AcceptedNodes.Contains(node))
			{
				node.NodeAccepted = false;
				pdoFilter.AcceptedNodes.Remove(node);
				pdoFilter.NotAcceptedNodes.Add(node);
				lbAcceptedNodes.Items.Remove(node);
				lbNotAcceptedNodes.Items.Add(node);
			}
		}

		/// <summary>
		/// Copies the selection before moving because each move removes an item from
		/// lbNotAcceptedNodes and so changes SelectedItems during the loop.
		/// </summary>
		private void doAcceptNode()
		{
			foreach (E2CanNode node in new System.Collections.ArrayList(lbNotAcceptedNodes.SelectedItems))
			{
				doAcceptNode(node);
			}
		}
		/// <summary>
		/// Moves everything from the front of NotAcceptedNodes until it is empty, sorts both model
		/// lists and rebuilds the boxes; the not-accepted box is then empty.
		/// </summary>
		private void doAcceptAllNodes()
		{
			while (pdoFilter.NotAcceptedNodes.Count > 0)
			{
				pdoFilter.NotAcceptedNodes[0].NodeAccepted = true;
				pdoFilter.AcceptedNodes.Add(pdoFilter.NotAcceptedNodes[0]);
				pdoFilter.NotAcceptedNodes.RemoveAt(0);
			}
			// Sorting keeps the model lists ordered after the bulk move, matching the sorted list
			// boxes.
			pdoFilter.sortNotAcceptedNodes();
			pdoFilter.sortAcceptedNodes();
			lbNotAcceptedNodes.Items.Clear();
			lbAcceptedNodes.Items.Clear();
			foreach (E2CanNode node in pdoFilter.AcceptedNodes)
			{
				lbAcceptedNodes.Items.Add(node);
			}
		}
		/// <summary>
		/// Mirror of doAcceptAllNodes: all nodes end up not accepted and the accepted box is left
		/// empty.
		/// </summary>
		private void doNotAcceptAllNodes()
		{
			while (pdoFilter.AcceptedNodes.Count > 0)
			{
				pdoFilter.AcceptedNodes[0].NodeAccepted = false;
				pdoFilter.NotAcceptedNodes.Add(pdoFilter.AcceptedNodes[0]);
				pdoFilter.AcceptedNodes.RemoveAt(0);
			}
			pdoFilter.sortAcceptedNodes();
			pdoFilter.sortNotAcceptedNodes();
			lbAcceptedNodes.Items.Clear();
			lbNotAcceptedNodes.Items.Clear();
			foreach (E2CanNode node in pdoFilter.NotAcceptedNodes)
			{
				lbNotAcceptedNodes.Items.Add(node);
			}
		}

		/// <summary>
		/// A null result from getAllDeviceErrors leaves the list cleared; otherwise rows are
		/// numbered from 1 and added in one AddRange call.
		/// </summary>
		private void readDeviceErrors()
		{
			List<E2CanError> deviceErrors = errors.getAllDeviceErrors();
			listViewDeviceErrors.Items.Clear();
			if (deviceErrors != null)
			{
				int nr = 1;
				ListViewItem[] itemList = new ListViewItem[deviceErrors.Count];
				foreach (E2CanError e in deviceErrors)
				{
					// nr counts from 1, so itemList[nr - 1] fills the array slots 0 to Count-1 in
					// order.
					ListViewItem item = new ListViewItem(nr.ToString());
					item.SubItems.Add("0x" + e.ErrorCode.ToString("X4"));
					item.SubItems.Add(e.ErrorDescription);
					itemList[nr - 1] = item;
					// Odd-numbered rows (1, 3, 5 and so on) get a red background; even rows keep
					// the default colour.
					if ((nr % 2) != 0)
					{
						item.BackColor = Color.Red;
					}
					nr++;
				}
				listViewDeviceErrors.Items.AddRange(itemList);
			}

            // A width of -2 makes WinForms size each column to fit its header and content after
            // the rows are filled.
            columnHeaderNr.Width = -2;
            columnHeaderErrorCode.Width = -2;
            columnHeaderErrorDescription.Width = -2;
        }

		/// <summary>
		/// Reads the product code again and asks mac for the next free MAC address for it; a failed
		/// read returns an empty string.
		/// </summary>
		private string readNextFreeMacAddress()
		{
			int productCode;
			if (sdoHandler.getObjectValue(0x1018, 2, out productCode) == false)
			{
				return "";
			}

			return mac.getNewMacAddress(productCode);
		}

		/// <summary>
		/// Checks the device's current MAC against the product code and the reservation records
		/// kept by mac; only OK plus reserved counts as good, and any other outcome offers to
		/// replace the address.
		/// </summary>
		private void assignMacAddress()
		{
			bool macAddressOk = false;
			string statusLog = string.Empty;
			writeLogMessage("Checking the MAC address of this device..", SystemColors.WindowText);

			int productCode = 0;
			if (sdoHandler.getObjectValue(0x1018, 2, out productCode) == false)
			{
				statusLog = "ERROR: couldn't read the product code!";
				writeLogMessage(statusLog, Color.Red);
				return;
			}

			// The address comes from ethSettings' cached copy, so it is the value from the last
			// readEthernetSettings.
			E2CanMacAddress.VerifyMacAddrRetCode verifyMacAddrRetCode = mac.verifyMacAddress(ethSettings.GetMacAddressAsString(), productCode);
			if (verifyMacAddrRetCode == E2CanMacAddress.VerifyMacAddrRetCode.OK)
			{
				if (mac.macAddressIsReserved(ethSettings.GetMacAddressAsString()) == false)
				{
					statusLog = "ERROR: MAC address is unregistered.";
				}
				else
				{
					macAddressOk = true;
					statusLog = "MAC address is OK.";
				}
			}
			else if (verifyMacAddrRetCode == E2CanMacAddress.VerifyMacAddrRetCode.EMPTY)
			{
				statusLog = "INFO: MAC address is empty!";
			}
			else if (verifyMacAddrRetCode == E2CanMacAddress.VerifyMacAddrRetCode.INVALID_RANGE)
			{
				statusLog = "ERROR: MAC address doesn't match with the product code!";
			}
			else if (verifyMacAddrRetCode == E2CanMacAddress.VerifyMacAddrRetCode.FORMAT_ERROR)
			{
				statusLog = "ERROR: The MAC address has a format error!";
			}

			// For a verify result not handled above, statusLog stays empty and the offer to change
			// the address is still shown.
			if (macAddressOk == false)
			{
				writeLogMessage(statusLog, Color.Red);
				if (MessageBox.Show(statusLog + "\nDo you want to automatically change the current MAC address to a valid one?", "MAC address", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					changeCurrentMacAddress(productCode);
				}
			}
			else
			{
				writeLogMessage(statusLog, Color.Green);
			}
		}

		/// <summary>
		/// Takes the next free address, writes it to the device and records it in the MAC log file
		/// with the user's name; the log entry is written only after the device write succeeds.
		/// </summary>
		private void changeCurrentMacAddress(int productCode)
		{
			string newMacAddress = readNextFreeMacAddress();
			string username = "";
			try
			{
				// The Windows user name is upper-cased; if reading it throws, "ADMIN" is used
				// instead.
				username = Environment.UserName.ToUpper();
			}
			catch
			{
				username = "ADMIN";
			}

			ethSettings.SetMacAddressAsString(newMacAddress);
			if (ethSettings.WriteMacAddress())
			{
				if (mac.writeMacLogFile(newMacAddress, productCode, username))
				{
					writeLogMessage("Changed MAC address from " + ethSettings.GetMacAddressAsString() + " to " + newMacAddress + ".", Color.Green);
					// For these three products the user is told to disconnect instead of
					// re-reading; all other products re-read the MAC data and Ethernet settings at
					// once.
					if (productCode == (int)ProductCode.E2CAN_GATEWAY_LC
						|| productCode == (int)ProductCode.E2CAN_GATEWAY_MK2
						|| productCode == (int)ProductCode.SMART_IO)
					{
						MessageBox.Show("Write MAC Adress ok, Disconnect the gateway!");
					}
					else
					{
						readMacData();
						readEthernetSettings();
					}
				}
				else
				{
					writeLogMessage("Could not save MAC address in log file.", Color.Red);
				}
			}
			else
			{
				writeLogMessage("Could not change MAC address on device.", Color.Red);
			}
		}

		/// <summary>
		/// Appends a line beginning with "&gt; " to rtbLog, colours it, and scrolls to the end.
		/// </summary>
		private void writeLogMessage(string message, Color textColor)
		{
			message = "> " + message + "\n";
			int selectionStart = 2;
			if (rtbLog.Text.Length >= 3)
			{
				// With existing text of length L (3 or more), colouring starts at L + 1; for
				// example, at L = 10 and message "> Hi\n" the selection runs from index 11 for 5
				// characters.
				selectionStart = rtbLog.Text.Length - 1 + 2;
			}
			rtbLog.AppendText(message);
			// The selection must be set after AppendText so the indices refer to the new text.
			rtbLog.Select(selectionStart, message.Length);
			rtbLog.SelectionColor = textColor;
			rtbLog.DeselectAll();
			rtbLog.SelectionStart = rtbLog.Text.Length;
			rtbLog.ScrollToCaret();
		}

		/// <summary>
		/// Refreshes the Ethernet settings first so tbMacAddressI holds the device's current MAC,
		/// then decodes the writer's name and timestamp from that address through mac.
		/// </summary>
		private void readMacData()
		{
			try
			{
				readEthernetSettings();

				int productCode;
				if (sdoHandler.getObjectValue(0x1018, 2, out productCode) == false)
				{
					writeLogMessage("Couldn't read product code!", Color.Red);
					return;
				}

				// Get MAC-Address configuration.
				tbMacLogFilePath.Text = mac.CurrentFilepath;
				// The factory tab shows the same address as the Ethernet group; the checks and
				// decoding below use this copy.
				tbMacAddressII.Text = tbMacAddressI.Text;
				// The name and timestamp are decoded only for an address that verifies as OK
				// against the product code.
				if (mac.verifyMacAddress(tbMacAddressII.Text, productCode) != E2CanMacAddress.VerifyMacAddrRetCode.OK)
				{
					writeLogMessage("Invalid MAC address.", Color.Red);
					return;
				}

				tbUsername.Text = mac.getUsernameFrom(tbMacAddressII.Text, productCode);
				DateTime timestamp = mac.getDateFrom(tbMacAddressII.Text, productCode);
				// Date is shown as two-digit day, two-digit month and four-digit year joined by
				// dots, and time as HH:mm:ss, both zero-padded.
				tbDate.Text = timestamp.Day.ToString("D2") + "." + timestamp.Month.ToString("D2") + "." + timestamp.Year.ToString("D4");
				tbTime.Text = timestamp.Hour.ToString("D2") + ":" + timestamp.Minute.ToString("D2") + ":" + timestamp.Second.ToString("D2");
				writeLogMessage("MAC address information were successfully read.", SystemColors.WindowText);

			}
			catch
			{
				writeLogMessage("Exception while reading MAC address information.", Color.Red);
			}
		}

		/// <summary>
		/// The dialog edits the same pdoFilter object and reports each changed node through
		/// changedNodeCallback while it is open.
		/// </summary>
		private void showExtendedFilterView()
		{
			ExtendedFilterViewForm extendedFilterViewForm = new ExtendedFilterViewForm(pdoFilter);
			extendedFilterViewForm.ShowDialog(new ExtendedFilterViewForm.ChangeNodeState(changedNodeCallback));
		}

		/// <summary>
		/// NodeAccepted has already been changed by the dialog; this moves the node to the matching
		/// list, and the Contains checks make repeat reports no-ops.
		/// </summary>
		private void changedNodeCallback(E2CanNode changedNode)
		{
			if (changedNode.NodeAccepted)
			{
				doAcceptNode(changedNode);
			}
			else
			{
				doNotAcceptNode(changedNode);
			}
		}

		/// <summary>
		/// Reads CANopen identity object 0x1018, subindex 4 (serial number); a failed read or an
		/// exception leaves the box empty.
		/// </summary>
		private void readSerialNr()
		{
			string serialNr = "";
			try
			{
				int value;
				if (sdoHandler.getObjectValue(0x1018, 4, out value))
				{
					serialNr = value.ToString();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in readSerialNr() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
			}
			tbSerialNr.Text = serialNr;
		}

		/// <summary>
		/// An empty box writes nothing. Text that Convert.ToInt32 cannot parse, or that overflows
		/// an int, throws and is logged as a write error.
		/// </summary>
		private void writeSerialNr()
		{
			try
			{
				if (!tbSerialNr.Text.Equals(""))
				{
					// A negative sign parses, so "-5" would be written as-is.
					int serialNumber = Convert.ToInt32(tbSerialNr.Text);
					if (sdoHandler.setObjectValue(0x1018, 4, 4, serialNumber))
					{
						writeLogMessage("Serialnumber was successfully written.", Color.Green);
					}
					else
					{
						writeLogMessage("Could not write serialnumber.", Color.Red);
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in writeSerialNr() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
				writeLogMessage("Error while writing serialnumber.", Color.Red);
			}
		}

		/// <summary>
		/// Formats the time as total hours, minutes and seconds; hours are not wrapped at 24, so 1
		/// day 2 h 3 min 4 s shows as "26:03:04".
		/// </summary>
		private void readOperationTime()
		{
			TimeSpan totalOperationTime = operationTime.getOperationTime();
			// The (int) cast truncates fractional hours; minutes and seconds come from their own
			// components.
			tbOperationTime.Text = ((int)totalOperationTime.TotalHours).ToString("D2") + ":" + totalOperationTime.Minutes.ToString("D2") + ":" + totalOperationTime.Seconds.ToString("D2");
		}

		/// <summary>
		/// Reads the licence UID, then refreshes both licence status labels.
		/// </summary>
		private void readLicenseInfo()
		{
			license.ReadLicenseUid();
			tbxLicenseUid.Text = license.GetUidAsString();
			readE2canLicensed();
			readCanTunnelLicensed();
		}

		/// <summary>
		/// Returns whether the status read succeeded; "Unknown" means the read failed, which is
		/// different from "Not Licensed".
		/// </summary>
		private bool readE2canLicensed()
		{
			bool ret = license.ReadE2canLicensed();
			if (ret == false)
			{
				labLicensed.ForeColor = Color.Black;
				labLicensed.Text = "Unknown";
			}
			else
			{
				if (license.E2canLicensed)
				{
					labLicensed.ForeColor = Color.Green;
					labLicensed.Text = "Licensed";
				}
				else
				{
					labLicensed.ForeColor = Color.Red;
					labLicensed.Text = "Not Licensed";
				}
			}
			return ret;
		}

		/// <summary>
		/// Same pattern as readE2canLicensed, but a failed read is shown as "n/a".
		/// </summary>
		private bool readCanTunnelLicensed()
		{
			bool ret = license.ReadCanTunnelLicensed();
			if (ret == false)
			{
				labCanTunnelLicensed.ForeColor = Color.Black;
				labCanTunnelLicensed.Text = "n/a";
			}
			else
			{
				if (license.CanTunnelLicensed)
				{
					labCanTunnelLicensed.ForeColor = Color.Green;
					labCanTunnelLicensed.Text = "Licensed";
				}
				else
				{
					labCanTunnelLicensed.ForeColor = Color.Red;
					labCanTunnelLicensed.Text = "Not Licensed";
				}
			}
			return ret;
		}

		/// <summary>
		/// Writes whatever is in the factory MAC box straight to the device, with no verify or
		/// reservation check and no log file entry; this box is editable only with the super-admin
		/// login.
		/// </summary>
		private void manuallyWriteMacAddress()
		{
			try
			{
				ethSettings.SetMacAddressAsString(tbMacAddressII.Text);
				if (ethSettings.WriteMacAddress())
				{
					writeLogMessage("Changed MAC address from " + ethSettings.GetMacAddressAsString() + " to " + tbMacAddressII.Text + ".", Color.Green);
				}
				else
				{
					writeLogMessage("Could not change MAC address on device.", Color.Red);
				}
				readMacData();
				readEthernetSettings();
			}
			catch (Exception e)
			{
				Console.WriteLine("Exception in manualWriteMacAddress() der Klasse MainForm: \n" + e.Message + "\n" + e.StackTrace);
			}
		}

		/// <summary>
		/// Returns the product code, or 0 when the handler is missing, the read fails or it throws;
		/// MainForm_Load passes it to the E2CanMacAddress constructor.
		/// </summary>
		private int getProductCode()
		{
			try
			{
				int productCode;
				if ((sdoHandler != null) && (sdoHandler.getObjectValue(0x1018, 2, out productCode)))
				{
					return productCode;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in getProductCode() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
			}
			return 0;
		}

		/// <summary>
		/// Reads object 0x2031 and writes back a 16-bit value: the value read plus 345 when
		/// unlocking, or the value unchanged when locking. For example, a read of 100 writes 445.
		/// </summary>
		public bool unlockPassword(bool unlock)
		{
			try
			{
				int passCountValue;
				if (sdoHandler.getObjectValue(0x2031, 0, out passCountValue) == false)
				{
					return false;
				}

				// The cast to short keeps only the low 16 bits if the sum is larger than a short
				// can hold.
				short value = (short)(unlock ? (passCountValue + 345) : passCountValue);
				return sdoHandler.setObjectValue(0x2031, 0, 2, value);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in unlockPassword() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
			}
			return false;
		}

		/// <summary>
		/// Writes a 32-bit value to object 0x2198: a fixed constant to lock, or a value built from
		/// the password to unlock. Any exception is logged and returns false.
		/// </summary>
		private bool unlockHardware(bool unlock, string password)
		{
			try
			{
				int unlockValue;
				if (unlock == false)
				{
					// Fixed lock value; its meaning is defined by the device.
					unlockValue = 342833121;
				}
				else
				{
					// Uses exactly the first four characters: each is shifted by its own fixed
					// offset and placed in one byte, from the highest to the lowest. A password
					// shorter than four characters makes ToCharArray throw, which ends up in the
					// catch.
					char[] charArray = password.ToCharArray(0, 4);
					unlockValue = (charArray[0] - 78) << 24;
					unlockValue += (charArray[1] + 10) << 16;
					unlockValue += (charArray[2] - 49) << 8;
					unlockValue += charArray[3] + 132;
				}
				// Only the device's acceptance of the write makes this return true; the value is
				// not checked here.
				if (sdoHandler.setObjectValue(0x2198, 0, 4, unlockValue) == false)
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in unlockHardware() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
				writeLogMessage("Hardware validation failed.", Color.Red);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Writes a fixed value to the same object 0x2198 that unlockHardware uses; the button that
		/// calls this is enabled only after a successful unlock.
		/// </summary>
		private void eraseFram()
		{
			try
			{
				// Fixed erase value; its meaning is defined by the device.
				int eraseValue = -2059527758;
				if (sdoHandler.setObjectValue(0x2198, 0, 4, eraseValue) == false)
				{
					writeLogMessage("Erase FRAM failed.", Color.Red);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception in eraseFram() der Klasse MainForm: \n" + ex.Message + "\n" + ex.StackTrace);
				writeLogMessage("Erase FRAM failed.", Color.Red);
			}
		}
		#endregion

		private void btnReadOperationTime_Click(object sender, EventArgs e)
		{
			readOperationTime();
		}

		/// <summary>
		/// The checkbox directly starts and stops the timer, so the tick handler only runs while
		/// auto refresh is on.
		/// </summary>
		private void cbAutoRefreshPerformanceData_CheckedChanged(object sender, EventArgs e)
		{
			timerPerformanceData.Enabled = cbAutoRefreshPerformanceData.Checked;
		}

		private void btnReadLicenseUid_Click(object sender, EventArgs e)
		{
			readLicenseInfo();
		}

		/// <summary>
		/// The key is parsed first (an orange box means it could not be parsed), then written, then
		/// the status is re-read. A written key that the device does not count as licensed still
		/// gives a warning.
		/// </summary>
		private void btnWriteLicenseKey_Click(object sender, EventArgs e)
		{
			if (license.GetE2canLicenseKeyFromString(tbxLicenseKey.Text.Trim()) == false)
			{
				tbxLicenseKey.BackColor = Color.Orange;
				return;
			}

			tbxLicenseKey.BackColor = Color.White;
			if (license.WriteE2canLicenseKey() == false)
			{
				MessageBox.Show("Couldn't write E2CAN License Key!", "E2CAN License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (readE2canLicensed() == false)
			{
				MessageBox.Show("Couldn't read E2CAN License Status!", "E2CAN License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (license.E2canLicensed == false)
			{
				MessageBox.Show("Invalid E2CAN License Key!", "E2CAN License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

            // Reached only after the write and the status read both succeeded, whether or not the
            // key turned out valid.
            tbxLicenseKey.Clear();
        }

		/// <summary>
		/// Same sequence as btnWriteLicenseKey_Click, applied to the CAN Tunnel licence key and its
		/// status label.
		/// </summary>
		private void btnWriteCanTunnelLicenseKey_Click(object sender, EventArgs e)
		{
			if (license.GetCanTunnelLicenseKeyFromString(tbxCanTunnelLicenseKey.Text.Trim()) == false)
			{
				tbxCanTunnelLicenseKey.BackColor = Color.Orange;
				return;
			}

			tbxCanTunnelLicenseKey.BackColor = Color.White;
			if (license.WriteCanTunnelLicenseKey() == false)
			{
				MessageBox.Show("Couldn't write CAN Tunnel License Key!", "CAN Tunnel License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (readCanTunnelLicensed() == false)
			{
				MessageBox.Show("Couldn't read CAN Tunnel License Status!", "CAN Tunnel License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (license.CanTunnelLicensed == false)
			{
				MessageBox.Show("Invalid CAN Tunnel License Key!", "CAN Tunnel License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

            tbxCanTunnelLicenseKey.Clear();
        }
	}
}

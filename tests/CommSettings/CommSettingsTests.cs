/*
 * Drives the Comm Settings plug-in's MainPanel against node 6 through a CanOpen object; xUnit
 * builds a new instance of this class, and so a new CanOpen, for each test. A test opens the panel
 * through the harness and presets object entries with expedited SDO downloads or sets controls. It
 * then presses buttons or invokes the private click handlers by reflection, and checks object
 * entries with SDO uploads together with the panel's controls and log text. The MAC log file in
 * the plug-in folder is deleted before and after every test. Tests that write it therefore start
 * from nothing, and tests that check it was not created can rely on its absence.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.CommSettings
{
    using CommSettingsPlugin;

    public class CommSettingsTests : IDisposable
    {
        /// <summary>
        /// Every SDO helper and every Open call addresses this node id, and the node id box is
        /// expected to show it after opening.
        /// </summary>
        private const int Node = 6;
        private readonly CanOpen canOpen = new CanOpen();
        // The MAC log file of product number 0x06 in the plug-in's folder.
        private readonly string logFile = Path.Combine(Path.GetDirectoryName(typeof(MainPanel).Assembly.Location), "LOG06.TXT");

        /// <summary>
        /// Deleting in both the constructor and Dispose keeps a file left by one test from feeding
        /// the next; File.Delete does nothing when the file is absent.
        /// </summary>
        public CommSettingsTests()
        {
            File.Delete(logFile);
        }

        public void Dispose()
        {
            File.Delete(logFile);
        }

        /// <summary>
        /// Expedited upload with a 100 ms timeout. The value comes back as a signed int, so
        /// expected words above 0x7FFFFFFF are written as unchecked casts.
        /// </summary>
        private int Sdo(int index, int sub)
        {
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        /// <summary>
        /// Expedited download of the given size in bytes (1, 2 or 4 here) with a 100 ms timeout.
        /// </summary>
        private void SetSdo(int index, int sub, int size, int value)
        {
            canOpen.SdoDl(Node, index, sub, size, value, 100);
        }

        /// <summary>Calls a button's wired handler (the manufacturer page is hidden behind the login).</summary>
        private static void Call(MainPanel panel, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty. A misspelt handler name makes
            // GetMethod return null, and Invoke then fails with NullReferenceException.
            typeof(MainPanel).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
        }

        private static string Log(MainPanel panel)
        {
            return Get<RichTextBox>(panel, "rtbxLogMessages").Text;
        }

        private static bool Checked(MainPanel panel, string field)
        {
            return Get<CheckBox>(panel, field).Checked;
        }

        /// <summary>
        /// The six MAC bytes go as three 16-bit words in subs 1 to 3 of 0x2130, low byte first in
        /// each word: 0x0900, 0x0677 and 0x0500 read back as 00:09:77:06:00:05.
        /// </summary>
        private void SetMac(int w1, int w2, int w3)
        {
            SetSdo(0x2130, 1, 2, w1);
            SetSdo(0x2130, 2, 2, w2);
            SetSdo(0x2130, 3, 2, w3);
        }

        /// <summary>
        /// Only the REC counter (0x2161 sub 1) and the previous USB Tx event (0x2111 sub 1) are
        /// preset. Opening must load every group: these two show as "3" and "Disconnected", and the
        /// other controls show the values the node gives without presets.
        /// </summary>
        [Fact]
        public void OpenLoadsAllGroupsAndKeepsManufacturerTabHidden()
        {
            SetSdo(0x2161, 1, 1, 3);
            SetSdo(0x2111, 1, 2, 1);
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Assert.Equal("Comm Settings", panel.DisplayName);
            Assert.Equal(6, Get<NumericUpDown>(panel, "numudNodeId").Value);
            Assert.Equal("1000 kbit/s", Get<ComboBox>(panel, "cobxBaudrate").Text);
            Assert.True(Checked(panel, "chbxCanToDevAccess"));
            Assert.Equal("3", Get<TextBox>(panel, "tbxRec").Text);
            Assert.Equal("Disconnected", Get<TextBox>(panel, "tbxPrevTxEvent").Text);
            Assert.Equal("10.0.0.6", Get<TextBox>(panel, "tbxDefaultIpAddress").Text);
            Assert.Equal("255.255.255.0", Get<TextBox>(panel, "tbxSubnetMask").Text);
            Assert.Equal("00:00:00:00:00:00", Get<TextBox>(panel, "tbxMacAddress").Text);
            Assert.True(Checked(panel, "chbxEth3ChanFilterSdo"));
            Assert.False(Checked(panel, "chbxEth3ChanFilterEmcy"));
            // The manufacturer page is checked by its absence from tabMain's pages, and the lock
            // picture must hold an image.
            Assert.False(Get<TabControl>(panel, "tabMain").TabPages.Contains(Get<TabPage>(panel, "tabPageManufacturer")));
            Assert.NotNull(Get<PictureBox>(panel, "pbxLock").Image);
            Close(panel);
        }

        [Fact]
        public void FailedLoadShowsMessageAndLeavesManufacturerTabHidden()
        {
            MainPanel panel = null;
            string message = null;
            // Opening with no node must bring up a message box. The box callback reads its text
            // and closes it with OK, and afterwards the manufacturer page must still be absent.
            AnswerDialog(() => panel = OpenWithoutNode<MainPanel>(canOpen), box => { message = Get<string>(box, "msgbox_text"); Press(box, "OK"); });
            Assert.NotNull(message);
            Assert.False(Get<TabControl>(panel, "tabMain").TabPages.Contains(Get<TabPage>(panel, "tabPageManufacturer")));
            Close(panel);
        }

        /// <summary>
        /// Node id 42, baud rate list index 3 and the bus-off option must reach 0x2100 subs 1, 2
        /// and 3 as 42, 250 and 0x0003. After presetting 125 and 0x0005, reading must show "125
        /// kbit/s", the bus-off box clear and apply-baudrate-on-write checked. By these asserts,
        /// bit 1 of sub 3 is the bus-off option and bit 2 is apply-baudrate-on-write.
        /// </summary>
        [Fact]
        public void CanInterfaceSettingsAreWrittenAndRead()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Get<NumericUpDown>(panel, "numudNodeId").Value = 42;
            Get<ComboBox>(panel, "cobxBaudrate").SelectedIndex = 3;
            Get<CheckBox>(panel, "chbxAutoResolveBusOff").Checked = true;
            Click(panel, "btnWriteCanItfSettings");
            Assert.Equal(42, Sdo(0x2100, 1));
            Assert.Equal(250, Sdo(0x2100, 2));
            Assert.Equal(0x0003, Sdo(0x2100, 3));
            SetSdo(0x2100, 2, 2, 125);
            SetSdo(0x2100, 3, 2, 0x0005);
            Click(panel, "btnReadCanItfSettings");
            Assert.Equal("125 kbit/s", Get<ComboBox>(panel, "cobxBaudrate").Text);
            Assert.False(Checked(panel, "chbxAutoResolveBusOff"));
            Assert.True(Checked(panel, "chbxApplyBaudrateOnWrite"));
            Close(panel);
        }

        /// <summary>
        /// With can-to-device access cleared, sub 3 must read 0x0001, without the bus-off bit
        /// 0x0002, even though bus-off is checked. Sub 1 still takes the new node id 9.
        /// </summary>
        [Fact]
        public void CanInterfaceFlagsWithoutCanToDevAccessAreNotWritten()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Get<CheckBox>(panel, "chbxCanToDevAccess").Checked = false;
            Get<CheckBox>(panel, "chbxAutoResolveBusOff").Checked = true;
            Get<NumericUpDown>(panel, "numudNodeId").Value = 9;
            Click(panel, "btnWriteCanItfSettings");
            Assert.Equal(0x0001, Sdo(0x2100, 3));
            Assert.Equal(9, Sdo(0x2100, 1));
            Close(panel);
        }

        [Fact]
        public void CanInterfaceStatusDecodesStatusRegister()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            SetSdo(0x2161, 1, 1, 5);
            SetSdo(0x2161, 2, 1, 130);
            SetSdo(0x2161, 3, 1, 0xA0);
            // REC and TEC are shown in decimal and the status register in hex. 0xA0 has bits 7 and
            // 5 set, which must check bus-off and error-passive and leave error-warning clear.
            Click(panel, "btnReadCanItfStatus");
            Assert.Equal("5", Get<TextBox>(panel, "tbxRec").Text);
            Assert.Equal("130", Get<TextBox>(panel, "tbxTec").Text);
            Assert.Equal("0xA0", Get<TextBox>(panel, "tbxStatusReg").Text);
            Assert.True(Checked(panel, "chbxBoff"));
            Assert.True(Checked(panel, "chbxEpass"));
            Assert.False(Checked(panel, "chbxEwarn"));
            Close(panel);
        }

        [Fact]
        public void UsbKeepAliveIsWrittenKeepingOtherBitsAndRead()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // Keep-alive is bit 0 of 0x2110 sub 1: writing it over the preset 0x0100 must give
            // 0x0101, keeping bit 8. Reading 0 back must clear the box.
            SetSdo(0x2110, 1, 2, 0x0100);
            Get<CheckBox>(panel, "chbxSendKeepAlive").Checked = true;
            Click(panel, "btnWriteUsbItfSettings");
            Assert.Equal(0x0101, Sdo(0x2110, 1));
            SetSdo(0x2110, 1, 2, 0);
            Click(panel, "btnReadUsbItfSettings");
            Assert.False(Checked(panel, "chbxSendKeepAlive"));
            Close(panel);
        }

        [Fact]
        public void UsbStatusShowsEventNames()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // Event codes are shown by name: 5 in sub 1 as "Tx complete" for the previous Tx
            // event, and 0x9000 in sub 2 as "Get Report" for the previous Rx event.
            SetSdo(0x2111, 1, 2, 5);
            SetSdo(0x2111, 2, 2, 0x9000);
            Click(panel, "btnReadUsbItfStatus");
            Assert.Equal("Tx complete", Get<TextBox>(panel, "tbxPrevTxEvent").Text);
            Assert.Equal("Get Report", Get<TextBox>(panel, "tbxPrevRxEvent").Text);
            Close(panel);
        }

        [Fact]
        public void EthernetSettingsAreWrittenAndRead()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Get<TextBox>(panel, "tbxDefaultIpAddress").Text = "192.168.1.20";
            Get<TextBox>(panel, "tbxSubnetMask").Text = "255.255.0.0";
            Get<TextBox>(panel, "tbxDefaultGateway").Text = "192.168.1.1";
            Get<CheckBox>(panel, "chbxDhcpEnabled").Checked = true;
            Get<TextBox>(panel, "tbxDiscoveryDescription").Text = "Gate A";
            Click(panel, "btnWriteEthItfSettings");
            Assert.Equal(unchecked((int)0xC0A80114), Sdo(0x2130, 4));
            Assert.Equal(unchecked((int)0xC0A80101), Sdo(0x2130, 5));
            Assert.Equal(unchecked((int)0xFFFF0000), Sdo(0x2130, 6));
            Assert.Equal(1, Sdo(0x2130, 7));
            // The description is packed four ASCII characters per word, first character in the low
            // byte, padded with spaces. "Gate" is 0x65746147 in sub 1, and " A" plus two spaces is
            // 0x20204120 in sub 2. Reading 0x34333231 and 0 back must show just "1234".
            Assert.Equal(0x65746147, Sdo(0x2131, 1));
            Assert.Equal(0x20204120, Sdo(0x2131, 2));
            SetSdo(0x2131, 1, 4, 0x34333231);
            SetSdo(0x2131, 2, 4, 0);
            Click(panel, "btnReadEthItfSettings");
            Assert.Equal("1234", Get<TextBox>(panel, "tbxDiscoveryDescription").Text);
            Close(panel);
        }

        [Fact]
        public void InvalidEthernetValuesAreMarkedAndNotWrittenButDiscoveryTextIs()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Get<TextBox>(panel, "tbxDefaultIpAddress").Text = "0.1.2.3";
            Get<TextBox>(panel, "tbxSubnetMask").Text = "255.0.255.0";
            Get<TextBox>(panel, "tbxDefaultGateway").Text = "10.0.0.1";
            Get<TextBox>(panel, "tbxDiscoveryDescription").Text = "ABCD";
            Click(panel, "btnWriteEthItfSettings");
            ErrorProvider errors = Get<ErrorProvider>(panel, "errorProvider");
            Assert.Equal("Invalid IP Address!", errors.GetError(Get<TextBox>(panel, "tbxDefaultIpAddress")));
            Assert.Equal("Invalid Subnet Mask!", errors.GetError(Get<TextBox>(panel, "tbxSubnetMask")));
            Assert.Equal("", errors.GetError(Get<TextBox>(panel, "tbxDefaultGateway")));
            Assert.Equal(0x0A000006, Sdo(0x2130, 4));
            Assert.Equal(0, Sdo(0x2130, 5));
            Assert.Equal(0x44434241, Sdo(0x2131, 1));
            Close(panel);
        }

        [Fact]
        public void EthernetStatusShowsAddressesAndStates()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // 0x0A000001 in sub 14 must show as the actual address 10.0.0.1. A 1 in subs 15 and 17
            // must check interface-up and PoE-on, while link-up stays clear.
            SetSdo(0x2130, 14, 4, 0x0A000001);
            SetMac(0x0900, 0x0677, 0x0100);
            SetSdo(0x2130, 15, 1, 1);
            SetSdo(0x2130, 17, 1, 1);
            Click(panel, "btnReadEthItfStatus");
            Assert.Equal("10.0.0.1", Get<TextBox>(panel, "tbxActIpAddress").Text);
            Assert.Equal("00:09:77:06:00:01", Get<TextBox>(panel, "tbxMacAddress").Text);
            Assert.True(Checked(panel, "chbxInterfaceUp"));
            Assert.False(Checked(panel, "chbxLinkUp"));
            Assert.True(Checked(panel, "chbxPoeOn"));
            Close(panel);
        }

        [Fact]
        public void EachChannelWritesAndReadsItsOwnWord()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            string[] channels = { "Can", "Usb", "Eth1", "Eth2", "Eth3" };
            for (int i = 0; i < channels.Length; i++)
            {
                string ch = channels[i];
                // Channel i (Can, Usb, Eth1, Eth2, Eth3) owns sub i+1 of 0x2140. All filter and Tx
                // bridge boxes are set, and the Rx bridge boxes are set and then cleared. The
                // written word must then be 0x1FFFE, plus bit 0 when consume-own-SDO is checked
                // (even i), so bits 1 to 16 carry the filters and Tx bridges.
                Click(panel, "btn" + ch + "ChanSettingsSetAllChanFilters");
                Click(panel, "btn" + ch + "ChanSettingsSetAllTxBridgeFilters");
                Click(panel, "btn" + ch + "ChanSettingsSetAllRxBridgeFilters");
                Click(panel, "btn" + ch + "ChanSettingsClearAllRxBridgeFilters");
                Get<CheckBox>(panel, "chbx" + ch + "ChanConsumeOwnSdo").Checked = i % 2 == 0;
                Click(panel, "btnWrite" + ch + "ChanSettings");
                Assert.Equal(i % 2 == 0 ? 0x1FFFF : 0x1FFFE, Sdo(0x2140, i + 1));
                // Reading back a word with only bit 24 - i set must clear the NMT filter and check
                // one Rx bridge box: bit 24 is LSS, 23 EC, 22 NCP, 21 SDO and 20 PDO. For example,
                // for Eth1 (i = 2), 0x00400000 checks the NCP box.
                SetSdo(0x2140, i + 1, 4, 1 << (24 - i));
                Click(panel, "btnRead" + ch + "ChanSettings");
                Assert.False(Checked(panel, "chbx" + ch + "ChanFilterNmt"));
                Assert.True(Checked(panel, "chbx" + ch + "ChanRxBridge" + new[] { "Lss", "Ec", "Ncp", "Sdo", "Pdo" }[i]));
            }
            Close(panel);
        }

        [Fact]
        public void ChannelWithoutNmtOrSdoFilterIsNotWrittenAndClearAllKeepsThem()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Click(panel, "btnUsbChanSettingsSetAllChanFilters");
            // Clear-all must leave the NMT and SDO filters checked while clearing the others, such
            // as LSS.
            Click(panel, "btnUsbChanSettingsClearAllChanFilters");
            Assert.True(Checked(panel, "chbxUsbChanFilterNmt"));
            Assert.True(Checked(panel, "chbxUsbChanFilterSdo"));
            Assert.False(Checked(panel, "chbxUsbChanFilterLss"));
            Get<CheckBox>(panel, "chbxUsbChanFilterSdo").Checked = false;
            Get<CheckBox>(panel, "chbxUsbChanTxBridgePdo").Checked = true;
            // Sub 2 must read 0x22 after the write with the SDO filter off and again after the
            // write with NMT off. This holds even though the Tx bridge PDO box was checked before
            // the first write.
            Click(panel, "btnWriteUsbChanSettings");
            Assert.Equal(0x22, Sdo(0x2140, 2));
            Get<CheckBox>(panel, "chbxUsbChanFilterSdo").Checked = true;
            Get<CheckBox>(panel, "chbxUsbChanFilterNmt").Checked = false;
            Click(panel, "btnWriteUsbChanSettings");
            Assert.Equal(0x22, Sdo(0x2140, 2));
            Close(panel);
        }

        [Fact]
        public void TypedPasswordLeavesManufacturerTabHiddenAndButtonsDisabled()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Click(panel, "btnLockUnlock");
            Get<TextBox>(panel, "tbxLogin").Text = "admin";
            // A typed password must not bring in the manufacturer page. The login box is emptied,
            // the MAC and serial number buttons stay disabled and the MAC box stays read-only.
            Click(panel, "btnEnterPassword");
            Assert.False(Get<TabControl>(panel, "tabMain").TabPages.Contains(Get<TabPage>(panel, "tabPageManufacturer")));
            Assert.Equal("", Get<TextBox>(panel, "tbxLogin").Text);
            Assert.False(Get<Button>(panel, "btnAutoAssignMacAddress").Enabled);
            Assert.False(Get<Button>(panel, "btnManualWriteMacAddress").Enabled);
            Assert.False(Get<Button>(panel, "btnWriteSerialNumber").Enabled);
            Assert.True(Get<MaskedTextBox>(panel, "mtbxMacAddress").ReadOnly);
            Close(panel);
        }

        [Fact]
        public void ConfigProtectionUnlockAndLockSendCommands()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // Presetting 0x2401 sub 2 to 1 gives the commands the status they need. Unlock must
            // turn sub 1 from 0x1234 into 0x11111234 and put 3097 into 0x2000; lock must put 3096
            // there and set sub 1 back to 0. Each logs a line, and unlocking alone leaves the MAC
            // buttons disabled.
            SetSdo(0x2401, 1, 4, 0x1234);
            SetSdo(0x2401, 2, 1, 1);
            Call(panel, "btnUnlockConfigProtection_Click");
            Assert.Equal(0x11111234, Sdo(0x2401, 1));
            Assert.Equal(3097, Sdo(0x2000, 0));
            Assert.EndsWith("Unlocked protected Manufacturer Settings.", Log(panel));
            Assert.False(Get<Button>(panel, "btnAutoAssignMacAddress").Enabled);
            Call(panel, "btnLockConfigProtection_Click");
            Assert.Equal(3096, Sdo(0x2000, 0));
            Assert.Equal(0, Sdo(0x2401, 1));
            Assert.EndsWith("Locked protected Manufacturer Settings.", Log(panel));
            Close(panel);
        }

        [Fact]
        public void PasswordStatusOtherThanOneRefusesCommands()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // With no preset of 0x2401, both handlers must refuse: 0x2000 stays 0, and the log
            // holds the same refusal twice, compared with carriage returns removed.
            Call(panel, "btnUnlockConfigProtection_Click");
            Call(panel, "btnLockConfigProtection_Click");
            Assert.Equal(0, Sdo(0x2000, 0));
            Assert.Equal("Couldn't unlock password protection!\nCouldn't unlock password protection!", Log(panel).Replace("\r", ""));
            Close(panel);
        }

        [Fact]
        public void ReadMacInfoShowsLogEntry()
        {
            // Log lines are tab-separated: twelve hex digits of the MAC, then date, time and user
            // name. The line matching the device's current MAC, here the second, fills the user,
            // date and time boxes.
            File.WriteAllText(logFile, "000977060004\t02.01.2024\t08:00:00\tOTHER\r\n000977060005\t01.02.2024\t10:11:12\tTESTER\r\n");
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            SetMac(0x0900, 0x0677, 0x0500);
            Call(panel, "btnReadMacAddressInfo_Click");
            Assert.Equal(logFile, Get<TextBox>(panel, "tbxMacLogFilePath").Text);
            Assert.Equal("00:09:77:06:00:05", Get<MaskedTextBox>(panel, "mtbxMacAddress").Text);
            Assert.Equal("TESTER", Get<TextBox>(panel, "tbxUserName").Text);
            Assert.Equal("01.02.2024", Get<TextBox>(panel, "tbxDate").Text);
            Assert.Equal("10:11:12", Get<TextBox>(panel, "tbxTime").Text);
            Close(panel);
        }

        [Fact]
        public void AutoAssignTakesNextFreeAddressAndLogsIt()
        {
            // Here 00:09:77:06:00:01 and :02 are logged and the device MAC is all zeros.
            // Auto-assign must write 0x0300 to sub 3, giving last bytes 00:03, next after the
            // logged ones. It must append a third line that starts with that MAC and ends with the
            // upper-cased user name, and log the change.
            File.WriteAllText(logFile, "000977060001\t01.02.2024\t10:11:12\tA\r\n000977060002\t01.02.2024\t10:11:13\tB\r\n");
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            Call(panel, "btnAutoAssignMacAddress_Click");
            Assert.Equal(0x0900, Sdo(0x2130, 1));
            Assert.Equal(0x0677, Sdo(0x2130, 2));
            Assert.Equal(0x0300, Sdo(0x2130, 3));
            Assert.StartsWith("000977060003\t", File.ReadAllLines(logFile)[2]);
            Assert.EndsWith("\t" + Environment.UserName.ToUpper(), File.ReadAllLines(logFile)[2]);
            Assert.Contains("Changed MAC address from 00:00:00:00:00:00 to 00:09:77:06:00:03.", Log(panel));
            Assert.Equal(Environment.UserName.ToUpper(), Get<TextBox>(panel, "tbxUserName").Text);
            Close(panel);
        }

        [Fact]
        public void AutoAssignLeavesValidAddress()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // 00:09:77:06:00:07 counts as valid: sub 3 keeps 0x0700, the log says so, and no log
            // file is created.
            SetMac(0x0900, 0x0677, 0x0700);
            Call(panel, "btnAutoAssignMacAddress_Click");
            Assert.Equal(0x0700, Sdo(0x2130, 3));
            Assert.EndsWith("This device already has a valid MAC address.", Log(panel));
            Assert.False(File.Exists(logFile));
            Close(panel);
        }

        [Fact]
        public void ManualWriteWritesCheckedAddressAndLogsIt()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // 12:34 as the last two bytes goes into sub 3 low byte first, as 0x3412, and the
            // logged MAC is 000977061234.
            Get<MaskedTextBox>(panel, "mtbxMacAddress").Text = "00:09:77:06:12:34";
            Call(panel, "btnManualWriteMacAddress_Click");
            Assert.Equal(0x3412, Sdo(0x2130, 3));
            Assert.StartsWith("000977061234\t", File.ReadAllText(logFile));
            Assert.Contains("Changed MAC address from 00:00:00:00:00:00 to 00:09:77:06:12:34.", Log(panel));
            Close(panel);
        }

        [Fact]
        public void ManualWriteRefusesBadOrTakenAddresses()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            MaskedTextBox mac = Get<MaskedTextBox>(panel, "mtbxMacAddress");
            RichTextBox log = Get<RichTextBox>(panel, "rtbxLogMessages");
            // Each bad address must start the cleared log with its own message. The cases are a
            // wrong organisation identifier (00:0A:77), product number 07 instead of this device's
            // 06, zeros in the last two bytes, and text too short to parse; none may create the
            // log file.
            string[,] cases =
            {
                { "00:0A:77:06:00:01", "The MAC address doesn't have the CALRENOR organisation unique identifier!" },
                { "00:09:77:07:00:01", "The MAC address has a wrong product number!" },
                { "00:09:77:06:00:00", "The MAC address is empty!" },
                { "00:09:77", "Couldn't parse MAC address!" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                log.Clear();
                mac.Text = cases[i, 0];
                Call(panel, "btnManualWriteMacAddress_Click");
                Assert.StartsWith(cases[i, 1], log.Text);
            }
            Assert.False(File.Exists(logFile));
            // An address already in the log must be refused with exactly that message, leaving sub
            // 3 at 0 and the file at its one line.
            File.WriteAllText(logFile, "000977060001\t01.02.2024\t10:11:12\tA\r\n");
            log.Clear();
            mac.Text = "00:09:77:06:00:01";
            Call(panel, "btnManualWriteMacAddress_Click");
            Assert.Equal("MAC address has already been assigned!", log.Text);
            Assert.Equal(0, Sdo(0x2130, 3));
            Assert.Single(File.ReadAllLines(logFile));
            Close(panel);
        }

        [Fact]
        public void SerialNumberIsReadAndWritten()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // Reading must show the serial number in 0x1018 sub 4 as "1". After writing 4711, the
            // whole log is the single change line, so the read logged nothing.
            Call(panel, "btnReadSerialNumber_Click");
            Assert.Equal("1", Get<TextBox>(panel, "tbxSerialNumber").Text);
            Get<TextBox>(panel, "tbxSerialNumber").Text = "4711";
            Call(panel, "btnWriteSerialNumber_Click");
            Assert.Equal(4711, Sdo(0x1018, 4));
            Assert.Equal("Changed serial number from 1 to 4711.", Log(panel));
            Close(panel);
        }

        [Fact]
        public void ClearLogEmptiesMessages()
        {
            MainPanel panel = Open<MainPanel>(canOpen, Node);
            // A refused unlock, with no status preset, puts text into the log before it is
            // cleared.
            Call(panel, "btnUnlockConfigProtection_Click");
            Assert.NotEqual("", Log(panel));
            Call(panel, "btnClearLogMessages_Click");
            Assert.Equal("", Log(panel));
            Close(panel);
        }
    }
}

/*
 * Tests the E2Can gateway plugin's MainForm against a simulated CANopen node. Each test opens the
 * form through PluginHarness, drives its controls by name with Click, Get and reflection, and then
 * checks two things: the object dictionary, through Sdo and Write, and what the form shows. Modal
 * windows are answered by a timer that Answer sets up before the click that opens them. xUnit
 * builds a new class instance for each test, so every test gets its own CanOpen and starts from
 * the simulator's initial values.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.E2CanGateway
{
    // Inside the namespace, so that MainForm is this part's and not the host's CANopenCommander.MainForm.
    using E2CanGatewayPlugin;

    public class E2CanGatewayTests
    {
        /// <summary>
        /// Default node for Open, Sdo and Write; tests that need another node or simulator pass
        /// their own.
        /// </summary>
        private const int Node = 11;
        /// <summary>
        /// The simulated bus that both the form and the helpers below talk to, so values written
        /// here show up in the form and the reverse.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();

        private MainForm Open(int node = Node)
        {
            // The harness binds the form to the shared canOpen and the chosen node; the assertions
            // made right after opening show that it reads its values from the node at open time.
            return PluginHarness.Open<MainForm>(canOpen, node);
        }

        private int Sdo(int index, int sub)
        {
            // Uploads one entry of the default node, passing 100 as the last argument, and returns
            // it as an int.
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        private void Write(int index, int sub, int size, int value)
        {
            // Downloads value into the default node's entry; size is passed as given (4, 2 or 1 in
            // these tests).
            canOpen.SdoDl(Node, index, sub, size, value, 100);
        }

        private static string Text(MainForm form, string control)
        {
            // Looks the control up by field name, so a renamed control makes the lookup fail
            // rather than the assertion.
            return Get<Control>(form, control).Text;
        }

        /// <summary>Calls a private handler of the form (for items a user cannot reach by a button).</summary>
        private static void Handler(object form, string method, object sender = null)
        {
            // Looks for a private instance method only; if none has that name, GetMethod returns
            // null and the Invoke call throws NullReferenceException. The handler gets sender and
            // EventArgs.Empty, as a WinForms click would pass them.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, EventArgs.Empty });
            Pump(20);
        }

        /// <summary>Answers the next modal window that matches: the timer runs inside its message loop.</summary>
        private static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            // A WinForms Timer ticks on the UI thread, so it keeps firing while ShowDialog runs
            // its own message loop. Answer must therefore be called before the click that opens
            // the dialog, because that click does not return until the dialog closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    // Disposing first stops the timer, so one Answer handles exactly one window
                    // even if answer opens another.
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        private static bool IsMessageBox(Form form)
        {
            // Compares the runtime type name instead of using a type test, so any form class named
            // MessageBoxForm matches, whatever its namespace.
            return form.GetType().Name == "MessageBoxForm";
        }

        [Fact]
        public void OpenOnFullGatewayReadsEverything()
        {
            MainForm form = Open();
            Assert.True(form.Enabled);
            Assert.Equal("E2Can Gateway Plugin", form.DisplayName);
            Assert.StartsWith("Version ", Text(form, "labPluginVersion"));
            Assert.Equal("00:09:77:03:00:01", Text(form, "tbMacAddressI"));
            Assert.Equal("192.168.000.001", Text(form, "tbDefaultIpAddress"));
            Assert.Equal("192.168.000.254", Text(form, "tbStandardgateway"));
            Assert.Equal("255.255.255.000", Text(form, "tbSubnetmask"));
            Assert.Equal(4000, Get<NumericUpDown>(form, "numTcpPort").Value);
            Assert.True(Get<CheckBox>(form, "cbAutoNegotiate").Checked);
            Assert.False(Get<CheckBox>(form, "cbHalfDuplex").Checked);
            Assert.Equal("1000", Text(form, "tbTotalReceivedCanPackets"));
            Assert.True(Get<RadioButton>(form, "rbCanBaudrate500").Checked);
            Assert.Equal(2, Get<ListBox>(form, "lbAcceptedNodes").Items.Count);
            // 126 is the 128 node numbers 0 to 127 minus the two accepted nodes.
            Assert.Equal(126, Get<ListBox>(form, "lbNotAcceptedNodes").Items.Count);
            ListView errors = Get<ListView>(form, "listViewDeviceErrors");
            Assert.Equal(2, errors.Items.Count);
            // Column 1 holds the error code in hex and column 2 its text; the first row is
            // coloured red.
            Assert.Equal("0xFF01", errors.Items[0].SubItems[1].Text);
            Assert.StartsWith("Intern: State 0", errors.Items[0].SubItems[2].Text);
            Assert.Equal(System.Drawing.Color.Red, errors.Items[0].BackColor);
            Assert.Equal("50:05:07", Text(form, "tbOperationTime"));
            // The UID text is "1234" followed by sixteen zeros.
            Assert.Equal("1234" + new string('0', 16), Text(form, "tbxLicenseUid"));
            Assert.Equal("Not Licensed", Text(form, "labLicensed"));
            Assert.Equal("Not Licensed", Text(form, "labCanTunnelLicensed"));
            Assert.Equal("1", Text(form, "tbSerialNr"));
            // Outside factory mode the factory page is taken off the tab control.
            Assert.Equal(2, Get<TabControl>(form, "tabControlGateway").TabPages.Count);
            Close(form);
        }

        [Fact]
        public void ReducedProductHidesItsControls()
        {
            // Node 111 gives the reduced product: some groups are hidden and, with 128 not
            // accepted, no node is accepted.
            MainForm form = Open(111);
            Assert.True(form.Enabled);
            Assert.False(Get<Control>(form, "grpOperationTime").Visible);
            Assert.False(Get<Control>(form, "grpCanOpenPdoFilterCounter").Visible);
            Assert.False(Get<Control>(form, "numTcpPort").Visible);
            Assert.True(Get<Control>(form, "grpCanBaudrate").Visible);
            Assert.Equal(128, Get<ListBox>(form, "lbNotAcceptedNodes").Items.Count);
            Close(form);
        }

        [Fact]
        public void UnknownProductDisablesTheForm()
        {
            string file = Path.GetTempFileName();
            // The simulated node defines nothing but 0x1018:2, and the form is expected to open
            // disabled for that product value.
            File.WriteAllText(file, "<SimulatedNodes><Node id=\"11\"><Entry index=\"0x1018\" sub=\"2\" value=\"0x99\" /></Node></SimulatedNodes>");
            MainForm form = PluginHarness.Open<MainForm>(new CanOpen(file), Node);
            Assert.False(form.Enabled);
            Close(form);
            // Runs only if every assertion above passed.
            File.Delete(file);
        }

        [Fact]
        public void ReadEthernetSettingsShowsNodeValues()
        {
            MainForm form = Open();
            Write(0x2130, 4, 4, 0x0A000005);
            Write(0x2130, 7, 1, 1);
            Write(0x2130, 11, 2, 0x30);
            Click(form, "btnReadEthernetSettings");
            Assert.Equal("010.000.000.005", Text(form, "tbDefaultIpAddress"));
            Assert.True(Get<CheckBox>(form, "cbDhcp").Checked);
            Assert.True(Get<CheckBox>(form, "cbSwitchFullDuplex").Checked);
            Close(form);
        }

        [Fact]
        public void WriteEthernetSettingsWritesAndReadsBack()
        {
            MainForm form = Open();
            Get<Control>(form, "tbDefaultIpAddress").Text = "10.1.2.3";
            Get<Control>(form, "tbStandardgateway").Text = "10.1.2.254";
            Get<CheckBox>(form, "cbDhcp").Checked = true;
            Click(form, "btnWriteEthernetSettings");
            Assert.Equal(0x0A010203, Sdo(0x2130, 4));
            Assert.Equal(0x0A0102FE, Sdo(0x2130, 5));
            Assert.Equal(1, Sdo(0x2130, 7));
            // The port keeps its opened value of 4000 and is written along with the rest.
            Assert.Equal(4000, Sdo(0x2130, 8));
            Assert.Equal(0x2A, Sdo(0x2130, 11));
            Assert.Equal("010.001.002.003", Text(form, "tbDefaultIpAddress"));
            Close(form);
        }

        [Fact]
        public void InvalidAddressIsMarkedAndNotWritten()
        {
            MainForm form = Open();
            Get<Control>(form, "tbSubnetmask").Text = "255.255.256.0";
            Get<Control>(form, "tbDefaultIpAddress").Text = "10.0.0.9";
            Click(form, "btnWriteEthernetSettings");
            Assert.Equal(System.Drawing.Color.Orange, Get<Control>(form, "tbSubnetmask").BackColor);
            Assert.Equal(unchecked((int)0xFFFFFF00), Sdo(0x2130, 6));
            Assert.Equal(0x0A000009, Sdo(0x2130, 4));
            Close(form);
        }

        [Fact]
        public void PacketStatisticsReadAndAutoRefresh()
        {
            MainForm form = Open();
            Write(0x2185, 0, 4, 77);
            Write(0x2197, 0, 4, 5);
            Click(form, "btnReadPerformanceData");
            Assert.Equal("77", Text(form, "tbTotalReceivedCanPackets"));
            Assert.Equal("5", Text(form, "tbTotalSendAsyncPacketsPerSecond"));
            // Only the auto refresh can show the later write of 55, so PumpUntil gives it up to
            // 3000 before failing.
            Get<CheckBox>(form, "cbAutoRefreshPerformanceData").Checked = true;
            Write(0x2188, 0, 4, 55);
            Assert.True(PumpUntil(() => Text(form, "tbTotalSendCanPackets") == "55", 3000));
            Close(form);
        }

        [Fact]
        public void ResetTotalsWriteZero()
        {
            MainForm form = Open();
            Click(form, "btnResetTotalReceivedCanPackets");
            Click(form, "btnResetTotalSendCanPackets");
            Assert.Equal(0, Sdo(0x2185, 0));
            Assert.Equal(0, Sdo(0x2188, 0));
            Assert.Equal("0", Text(form, "tbTotalReceivedCanPackets"));
            Assert.Equal("0", Text(form, "tbTotalSendCanPackets"));
            Close(form);
        }

        [Fact]
        public void BaudrateWriteAndRead()
        {
            MainForm form = Open();
            Get<RadioButton>(form, "rbCanBaudrate1000").Checked = true;
            Click(form, "btnWriteCanBaudrate");
            // Here 1000 kbit/s is stored as 3, and below a stored 1 selects the 250 button.
            Assert.Equal(3, Sdo(0x2160, 0));
            Write(0x2160, 0, 1, 1);
            Click(form, "btnReadCanBaudrate");
            Assert.True(Get<RadioButton>(form, "rbCanBaudrate250").Checked);
            Close(form);
        }

        /// <summary>Selects the rows of the given node numbers in a PDO filter list box.</summary>
        private static void Select(ListBox list, params int[] nodes)
        {
            // Clearing first means only the listed nodes end up selected.
            list.ClearSelected();
            foreach (int node in nodes)
            {
                // FindIndex gives -1 for a node that is not in the list, and SetSelected(-1) then
                // throws ArgumentOutOfRangeException.
                list.SetSelected(list.Items.Cast<E2CanNode>().ToList().FindIndex(n => n.NodeNumber == node), true);
            }
        }

        /// <summary>Checks that exactly these nodes stand in "accepted" and all others in "not accepted".</summary>
        private static void AssertAccepted(MainForm form, params int[] nodes)
        {
            // Sorting makes the check ignore the order of list items, so nodes must be passed in
            // ascending order.
            Func<string, int[]> numbers = list => Get<ListBox>(form, list).Items.Cast<E2CanNode>().Select(n => n.NodeNumber).OrderBy(n => n).ToArray();
            Assert.Equal(nodes, numbers("lbAcceptedNodes"));
            // Covers node numbers 0 to 127; a node in both lists or in neither fails one of the
            // two Equal checks.
            Assert.Equal(Enumerable.Range(0, 128).Except(nodes), numbers("lbNotAcceptedNodes"));
        }

        [Fact]
        public void PdoFilterMoveAndWrite()
        {
            // The node accepts nodes 1 and 2 (0x2138:1 = 6).
            MainForm form = Open();
            Select(Get<ListBox>(form, "lbNotAcceptedNodes"), 5, 40, 100);
            Click(form, "btnAcceptNode");
            AssertAccepted(form, 1, 2, 5, 40, 100);
            Select(Get<ListBox>(form, "lbAcceptedNodes"), 1, 40);
            Click(form, "btnNotAcceptNode");
            AssertAccepted(form, 2, 5, 100);
            Click(form, "btnWriteCanOpenPdoFilter");
            // Each subindex holds 32 nodes, with bit (node mod 32) set for an accepted node. Nodes
            // 2 and 5 give 0x04 | 0x20 = 0x24 in subindex 1, and node 100 gives bit 4 of subindex
            // 4, which is 0x10.
            Assert.Equal(new[] { 0x24, 0, 0, 0x10 }, Enumerable.Range(1, 4).Select(s => Sdo(0x2138, s)));
            AssertAccepted(form, 2, 5, 100);
            Close(form);
        }

        [Fact]
        public void AcceptAllThenExtendedViewKeepsListsConsistent()
        {
            MainForm form = Open();
            Click(form, "btnAcceptAllNodes");
            Answer(f => f is ExtendedFilterViewForm, f =>
            {
                // Finds the panel whose Tag is "5" and passes it as sender, which moves node 5 out
                // of the accepted set before the view is closed.
                Handler(f, "txtPanNode_Click", f.Controls.OfType<TextPanel>().First(p => (string)p.Tag == "5"));
                f.Close();
            });
            Click(form, "btnExtendedFilterView");
            ListBox notAccepted = Get<ListBox>(form, "lbNotAcceptedNodes");
            Assert.Equal(5, Assert.IsType<E2CanNode>(Assert.Single(notAccepted.Items)).NodeNumber);
            Assert.Equal(127, Get<ListBox>(form, "lbAcceptedNodes").Items.Count);
            Click(form, "btnWriteCanOpenPdoFilter");
            // All 32 bits of subindex 1 are set except bit 5, and subindex 4 has all bits set, so
            // it reads back as -1.
            Assert.Equal(~(1 << 5), Sdo(0x2138, 1));
            Assert.Equal(-1, Sdo(0x2138, 4));
            Close(form);
        }

        [Fact]
        public void PdoFilterWriteRefusedBelow128Nodes()
        {
            MainForm form = Open();
            // Two filter subindexes cover only 64 nodes, so after the read 62 of them (64 minus
            // nodes 1 and 2) are listed as not accepted.
            Write(0x2138, 0, 1, 2);
            Click(form, "btnReadCanOpenPdoFilter");
            Assert.Equal(62, Get<ListBox>(form, "lbNotAcceptedNodes").Items.Count);
            Click(form, "btnAcceptAllNodes");
            Click(form, "btnWriteCanOpenPdoFilter");
            // Accepting all 128 nodes does not fit the node's 64, so nothing is written, 0x2138:1
            // keeps 6, and the log records the failure.
            Assert.Equal(6, Sdo(0x2138, 1));
            Assert.Contains("Write PDO Filter failed.", Text(form, "rtbLog"));
            Close(form);
        }

        [Fact]
        public void PdoFilterCounterWriteAndRead()
        {
            MainForm form = Open();
            Get<NumericUpDown>(form, "numCanOpenPdoFilterCounter").Value = 42;
            Click(form, "btnWriteCanOpenPdoFilterCounter");
            Assert.Equal(42, Sdo(0x2138, 5));
            Write(0x2138, 5, 4, 7);
            Click(form, "btnReadCanOpenPdoFilterCounter");
            Assert.Equal(7, Get<NumericUpDown>(form, "numCanOpenPdoFilterCounter").Value);
            Close(form);
        }

        [Fact]
        public void GatewayCommandsWriteTheirCodes()
        {
            MainForm form = Open();
            Click(form, "btnResetStats");
            // Each command writes its own code to 0x2000:0: 2 for statistics reset, 4 for
            // defaults, 1 for gateway reset.
            Assert.Equal(2, Sdo(0x2000, 0));
            Click(form, "btnLoadDefaults");
            Assert.Equal(4, Sdo(0x2000, 0));
            bool prompted = false;
            // Only the gateway reset asks for confirmation, so the answer is set up just before
            // that click.
            Answer(IsMessageBox, f => { prompted = true; f.Close(); });
            Click(form, "btnResetGateway");
            Assert.Equal(1, Sdo(0x2000, 0));
            Assert.True(prompted);
            Close(form);
        }

        [Fact]
        public void DeviceErrorsAndOperationTimeRead()
        {
            MainForm form = Open();
            Write(0x1003, 0, 1, 1);
            Write(0x1003, 1, 4, 0xFF02);
            Write(0x2030, 0, 4, 3661);
            Click(form, "btnReadDeviceErrors");
            Click(form, "btnReadOperationTime");
            ListViewItem error = Assert.Single(Get<ListView>(form, "listViewDeviceErrors").Items.Cast<ListViewItem>());
            Assert.Equal("0xFF02", error.SubItems[1].Text);
            Assert.Equal("01:01:01", Text(form, "tbOperationTime"));
            Close(form);
        }

        [Fact]
        public void LicenceKeysAreSentAndStatusShown()
        {
            MainForm form = Open();
            int prompts = 0;
            Get<Control>(form, "tbxLicenseKey").Text = "AAAABBBBCCCCDDDDEEEE";
            Answer(IsMessageBox, f => { prompts++; f.Close(); });
            Click(form, "btnWriteLicenseKey");
            Get<Control>(form, "tbxCanTunnelLicenseKey").Text = "1111222233334444555F";
            Answer(IsMessageBox, f => { prompts++; f.Close(); });
            Click(form, "btnWriteCanTunnelLicenseKey");
            // Each 20-character key is cut into five 4-digit hex groups, sent to consecutive
            // subindexes: 6 to 10 of 0x2002 and 1 to 5 of 0x30F0.
            Assert.Equal(new[] { 0xAAAA, 0xBBBB, 0xCCCC, 0xDDDD, 0xEEEE }, Enumerable.Range(6, 5).Select(s => Sdo(0x2002, s)));
            Assert.Equal(new[] { 0x1111, 0x2222, 0x3333, 0x4444, 0x555F }, Enumerable.Range(1, 5).Select(s => Sdo(0x30F0, s)));
            // Status not 26 after writing: "Invalid ... License Key!" both times.
            Assert.Equal(2, prompts);
            Assert.Equal("Not Licensed", Text(form, "labLicensed"));
            // Setting the status by hand to 26 and reading again turns only the main licence to
            // "Licensed".
            Write(0x2002, 11, 2, 26);
            Click(form, "btnReadLicenseUid");
            Assert.Equal("Licensed", Text(form, "labLicensed"));
            Assert.Equal("Not Licensed", Text(form, "labCanTunnelLicensed"));
            Close(form);
        }

        [Fact]
        public void UnparsableLicenceKeyIsNotSent()
        {
            MainForm form = Open();
            Get<Control>(form, "tbxLicenseKey").Text = "AAAABBBBCCCCDDDDEEEX";
            Click(form, "btnWriteLicenseKey");
            Assert.Equal(System.Drawing.Color.Orange, Get<Control>(form, "tbxLicenseKey").BackColor);
            // One non-hex character stops the whole key, so even the first group, "AAAA", does not
            // reach 0x2002:6.
            Assert.Equal(0, Sdo(0x2002, 6));
            Close(form);
        }

        [Fact]
        public void FactoryLoginIsRefused()
        {
            MainForm form = Open();
            Answer(f => f is LoginForm, f =>
            {
                // The login form has exactly one TextBox; Single throws if that changes.
                f.Controls.OfType<TextBox>().Single().Text = "password";
                ((Button)f.AcceptButton).PerformClick();
            });
            Handler(form, "loginToolStripMenuItem_Click");
            // After the refused login the factory page stays hidden, the menu still offers login,
            // and 0x2031:0 is left at 0.
            Assert.Equal(2, Get<TabControl>(form, "tabControlGateway").TabPages.Count);
            Assert.Equal("Login...", Get<ToolStripMenuItem>(form, "logInToolStripMenuItem").Text);
            Assert.False(Get<LoginForm>(form, "login").AdminLogin);
            Assert.Equal(0, Sdo(0x2031, 0));
            Close(form);
        }

        [Fact]
        public void HardwareUnlockWithoutLoginWritesNothing()
        {
            MainForm form = Open();
            Answer(f => f is LoginForm, f => ((Button)f.CancelButton).PerformClick());
            // Cancelling the login stops the unlock: 0x2198:0 stays 0 and the erase button stays
            // disabled.
            Handler(form, "btnHwUnlock_Click");
            Assert.Equal(0, Sdo(0x2198, 0));
            Assert.False(Get<Button>(form, "btnEraseFram").Enabled);
            Close(form);
        }
    }
}

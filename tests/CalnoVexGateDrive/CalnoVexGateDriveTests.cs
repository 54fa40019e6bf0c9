/*
 * Drives the RenriRel plugin for node 12 over a CanOpen instance, opened through PluginHarness,
 * and reaches its private fields and handlers by reflection. Tests seed node objects with SdoDl
 * before or after opening. They then click buttons or call handlers, pump messages until the UI or
 * the node shows the change, and check control texts and values read back with SdoUl. A packet-log
 * handler records every SDO download to the node, so tests can check which writes were sent and in
 * what order. Each test closes the plugin at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CANopenCommanderPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.CalnoVexGateDrive
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own CanOpen and an empty
    /// download log.
    /// </summary>
    public class CalnoVexGateDriveTests
    {
        private const int Node = 12;
        private readonly CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Guarded by a lock in both the logging handler and Written.
        /// </summary>
        private readonly List<int[]> downloads = new List<int[]>();

        public CalnoVexGateDriveTests()
        {
            // Records every SDO download to the node as {index, sub, value}, in order.
            canOpen.PacketLogged += (s, e) =>
            {
                CanPacket p = e.CanPacket.CanPacket;
                // 0x600 + node is the client-to-server SDO COB-ID. A command byte whose top three
                // bits are 001 is an initiate download request.
                if (p.CobId == 0x600 + Node && (p.Data[0] & 0xE0) == 0x20)
                {
                    lock (downloads)
                    {
                        // Bytes 1-2 hold the little-endian index, byte 3 the sub-index and bytes
                        // 4-7 the data. Example: 2F 60 29 06 0F 00 00 00 is recorded as {0x2960,
                        // 6, 0x0F}.
                        downloads.Add(new[] { p.Data[1] | p.Data[2] << 8, p.Data[3], BitConverter.ToInt32(p.Data, 4) });
                    }
                }
            };
        }

        private RenriRel Open()
        {
            RenriRel plugin = PluginHarness.Open<RenriRel>(canOpen, Node);
            // Pumps for 300 ms before returning, so the values read at opening can reach the
            // pages.
            Pump(300);
            return plugin;
        }

        /// <summary>A page's user control, reached through MainUserControl (and MainTabCollection).</summary>
        private static UserControl Page(RenriRel plugin, params string[] path)
        {
            // The walk starts at the plugin's mainUserControl. Example: "mainTabCollection",
            // "generalCategoryUserControl" follows
            // plugin.mainUserControl.mainTabCollection.generalCategoryUserControl.
            object owner = Get<object>(plugin, "mainUserControl");
            foreach (string field in path)
            {
                owner = Get<object>(owner, field);
            }
            return (UserControl)owner;
        }

        /// <summary>Calls a wired handler directly (pages behind the lock, mouse and check box events).</summary>
        private static void Call(object owner, string handler, object sender = null)
        {
            // The handler is found by name, public or not. Mouse handlers get a null event
            // argument and all others get EventArgs.Empty.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, new[] { sender, handler.Contains("Mouse") ? null : (object)EventArgs.Empty });
            Pump(50);
        }

        private static string Text(object owner, string field)
        {
            return Get<Control>(owner, field).Text;
        }

        private List<int[]> Written(int index, int sub)
        {
            lock (downloads)
            {
                // The matches are copied while the lock is held, so later downloads do not change
                // the returned list.
                return downloads.Where(d => d[0] == index && d[1] == sub).ToList();
            }
        }

        private int Read(int index, int sub)
        {
            // Reads straight from the node with a 100 ms timeout, independent of what the plugin
            // shows.
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        [Fact]
        public void OpenReadsVersionsAndHidesProtectedPages()
        {
            RenriRel plugin = Open();
            TabControl tabs = Get<TabControl>(Get<object>(plugin, "mainUserControl"), "tabControl");
            // The exact tab list and order, with the password-protected pages absent.
            Assert.Equal(new[] { "Main", "Diagram", "Commands", "Teach In", "Hall Encoder", "Safety Error Stats" },
                tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            // Safety version: address 0x0F set, register read, old address restored.
            Assert.Equal(new[] { 0x0F, 0 }, Written(0x2960, 6).Select(d => d[2]).Take(2));
            UserControl general = Page(plugin, "mainTabCollection", "generalCategoryUserControl");
            Assert.Equal("1.48", Text(general, "tbxFirmwareVersion"));
            Assert.Equal("1.8", Text(general, "tbxSafetyVersion"));
            Assert.Equal("CalnoVex Gate Drive", plugin.DisplayName);
            Close(plugin);
        }

        [Fact]
        public void OldFirmwareHidesSafetyErrorStats()
        {
            // The firmware version object is seeded before opening, because the tabs are decided
            // when the plugin opens.
            canOpen.SdoDl(Node, 0x2010, 0, 2, 0x012D, 100);
            RenriRel plugin = Open();
            TabControl tabs = Get<TabControl>(Get<object>(plugin, "mainUserControl"), "tabControl");
            Assert.DoesNotContain("Safety Error Stats", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            UserControl general = Page(plugin, "mainTabCollection", "generalCategoryUserControl");
            Assert.Equal("1.45", Text(general, "tbxFirmwareVersion"));
            Close(plugin);
        }

        [Fact]
        public void LockRefusesEveryTypedPassword()
        {
            RenriRel plugin = Open();
            // Two typed passwords are tried, and the test asserts that neither unlocks the
            // protected pages.
            foreach (string password in new[] { "wrong", "MANUFACTURER_PASSWORD_PLACEHOLDER" })
            {
                bool asked = false;
                // This is a Windows Forms timer, so its ticks run on the UI thread inside the
                // modal loop of the login dialog that Call blocks on.
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    Form login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "CalrenorLogin");
                    if (login != null)
                    {
                        // Stopped first so the dialog is answered only once.
                        answer.Stop();
                        asked = true;
                        Get<TextBox>(login, "tbxPassword").Text = password;
                        Get<Button>(login, "btnOk").PerformClick();
                    }
                };
                answer.Start();
                Call(plugin, "picboxLock_Click");
                answer.Dispose();
                // This proves the dialog actually appeared; otherwise the assertions below would
                // pass without any password being tried.
                Assert.True(asked);
                TabControl tabs = Get<TabControl>(Get<object>(plugin, "mainUserControl"), "tabControl");
                Assert.DoesNotContain("Safety", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.DoesNotContain("Motor", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.DoesNotContain("Endurance Run Test", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            Close(plugin);
        }

        [Fact]
        public void MainPageShowsStatusAndClearsError()
        {
            RenriRel plugin = Open();
            UserControl main = Page(plugin, "mainTabCollection", "mainTabUserControl");
            // These values are seeded after opening, so only the Read click can bring them onto
            // the page.
            canOpen.SdoDl(Node, 0x20A0, 1, 4, 4321, 100);
            canOpen.SdoDl(Node, 0x2031, 1, 2, 35, 100);
            canOpen.SdoDl(Node, 0x603F, 0, 2, 0x2320, 100);
            canOpen.SdoDl(Node, 0x2901, 1, 4, 0x60201, 100);
            canOpen.SdoDl(Node, 0x2901, 2, 4, 1, 100);
            Click(main, "buttonRead");
            // The wait is keyed on the position text; the other fields are then expected to come
            // from the same read.
            Assert.True(PumpUntil(() => Text(main, "textBoxPosition") == "4321"));
            Assert.Equal("35 °C", Text(main, "textBoxDriveTemprature"));
            Assert.Equal("0x2320: short circuit (motor-side)", Text(main, "textBoxErrorCode"));
            Assert.Equal("ERT", Text(main, "tbxUdrvMode"));
            Assert.Equal("Auto", Text(main, "tbxStatusOpMode"));
            Assert.True(Get<CheckBox>(main, "checkBoxDriveFault").Checked);
            Click(main, "btnClearError");
            // Clear Error must send exactly one download to 0x1003 sub 0.
            Assert.True(PumpUntil(() => Written(0x1003, 0).Count == 1));
            Close(plugin);
        }

        [Fact]
        public void SwitchesAndPeripheralBoxesSendEvents()
        {
            RenriRel plugin = Open();
            UserControl main = Page(plugin, "mainTabCollection", "mainTabUserControl");
            Call(main, "buttonSwitch2_MouseDown");
            Call(main, "buttonSwitch2_MouseUp");
            Click(main, "buttonUnlockMenuPasscode");
            // Mouse down and up on switch 2, then the unlock button, produce these three event
            // values in this order.
            Assert.Equal(new[] { 0x12, 0x13, 0x21 }, Written(0x2900, 4).Select(d => d[2]));
            Call(main, "checkBoxSS_Click");
            Call(main, "checkBoxTsw1_Click");
            // Each check box click sends one event value to 0x2900 sub 3.
            Assert.Equal(new[] { 0x1100, 0x1101 }, Written(0x2900, 3).Select(d => d[2]));
            Close(plugin);
        }

        [Fact]
        public void MotorTypeReadsAndWrites()
        {
            // Seeded before opening, so the combo box shows index 1 from the opening read.
            canOpen.SdoDl(Node, 0x6402, 0, 2, 1, 100);
            RenriRel plugin = Open();
            UserControl motorType = Page(plugin, "mainTabCollection", "motorTypeUserControl");
            ComboBox combo = Get<ComboBox>(motorType, "cobxMotorType");
            Assert.True(PumpUntil(() => combo.SelectedIndex == 1));
            combo.SelectedIndex = 0;
            Click(motorType, "buttonWrite");
            Assert.True(PumpUntil(() => Read(0x6402, 0) == 0));
            Close(plugin);
        }

        [Fact]
        public void DiagramPlotsBothCurvesAndWritesCsvOnStop()
        {
            RenriRel plugin = Open();
            // The diagram page sits directly under mainUserControl, not in mainTabCollection.
            UserControl diagram = Page(plugin, "diagramUserControl");
            // Sub 1 feeds the speed curve and sub 10 feeds the current curve, as the assertions
            // below check.
            canOpen.SdoDl(Node, 0x2902, 1, 2, -5, 100);
            canOpen.SdoDl(Node, 0x2902, 10, 2, 7, 100);
            Get<CheckBox>(diagram, "chbxLogToFile").Checked = true;
            Get<TextBox>(diagram, "tbxFilePrefix").Text = "diag12";
            Click(diagram, "btnDiagramStart");
            Steema.TeeChart.Styles.Line speed = Get<Steema.TeeChart.Styles.Line>(diagram, "lineSpeed");
            // Waits up to 20000 ms for at least three samples before stopping.
            Assert.True(PumpUntil(() => speed.YValues.Count >= 3, 20000));
            Click(diagram, "btnDiagramStop");
            Assert.Equal(-5, speed.YValues[0]);
            Assert.Equal(7, Get<Steema.TeeChart.Styles.Line>(diagram, "lineCurrent").YValues[0]);
            object controller = Get<object>(diagram, "_diagramController");
            string dir = (string)controller.GetType().GetProperty("LogPath").GetValue(controller);
            // Single also checks that exactly one log file with this prefix exists.
            string file = Directory.GetFiles(dir, "diag12_*.csv").Single();
            string[] lines = File.ReadAllLines(file);
            // The file is deleted before the assertions so a failing check leaves no file behind.
            File.Delete(file);
            Assert.Equal("Filtered Speed;Filtered Current;", lines[0]);
            Assert.Equal("-5;7;", lines[1]);
            Close(plugin);
        }

        [Fact]
        public void CommandButtonsWriteControlCommand()
        {
            RenriRel plugin = Open();
            UserControl commands = Page(plugin, "commandsUserControl");
            Click(commands, "buttonEnterTeachIn");
            // Read back right after the click, without waiting, so the command is already on the
            // node when Click returns.
            Assert.Equal(0x8101, Read(0x2900, 2));
            Click(commands, "buttonStop");
            Assert.Equal(0x0001, Read(0x2900, 2));
            Close(plugin);
        }

        [Fact]
        public void TeachInReadsWritesAndChangesMode()
        {
            canOpen.SdoDl(Node, 0x2904, 2, 2, 150, 100);
            // Status is seeded with 0x11, which the page shows as the Busy and Confirm LS1 boxes
            // checked.
            canOpen.SdoDl(Node, 0x2904, 1, 2, 0x11, 100);
            RenriRel plugin = Open();
            UserControl teachIn = Page(plugin, "teachInUserControl");
            Assert.True(PumpUntil(() => Text(teachIn, "textBoxManualOpeningSpeed") == "150"));
            Assert.True(Get<CheckBox>(teachIn, "checkBoxBusy").Checked);
            Assert.True(Get<CheckBox>(teachIn, "checkBoxConfirmLS1").Checked);
            // The test does not seed this offset; 300 is the value the page shows after opening.
            Assert.Equal(300, Get<NumericUpDown>(teachIn, "numericUpDownAutoOpenPositionOffset").Value);
            Get<NumericUpDown>(teachIn, "numericUpDownAutoOpenPositionOffset").Value = 400;
            Click(teachIn, "buttonWrite");
            Assert.True(PumpUntil(() => Read(0x2904, 6) == 400));
            Click(teachIn, "buttonEnterReTeachIn");
            Assert.Equal(0x8102, Read(0x2900, 2));
            Close(plugin);
        }

        [Fact]
        public void TeachInStatusReadFailureIsMarkedOnBusyBox()
        {
            RenriRel plugin = Open();
            UserControl teachIn = Page(plugin, "teachInUserControl");
            // Nothing was seeded, so "0" marks the end of the first full read cycle.
            Assert.True(PumpUntil(() => Text(teachIn, "textBoxManualOpeningSpeed") == "0"));
            // After a clean cycle the node falls silent: the next read fails at the status entry.
            object viewModel = Get<object>(teachIn, "_teachInViewModel");
            object comm = Get<object>(Get<object>(viewModel, "_emCommController"), "_commController");
            // Points the page's communication controller at node 99, which does not answer.
            comm.GetType().GetField("_nodeId", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(comm, 99);
            Click(teachIn, "buttonRead");
            ErrorProvider errors = Get<ErrorProvider>(teachIn, "errorProvider");
            // The failure is reported on the Busy box, and the message names node 99.
            Assert.True(PumpUntil(() => errors.GetError(Get<CheckBox>(teachIn, "checkBoxBusy")) != ""));
            Assert.Equal("SDO timeout: node 99 does not answer", errors.GetError(Get<CheckBox>(teachIn, "checkBoxBusy")));
            Close(plugin);
        }

        [Fact]
        public void HallEncoderRegistersCommandsDumpAndCounters()
        {
            // Position and the error counter (sub 7) are seeded before opening.
            canOpen.SdoDl(Node, 0x20A0, 1, 4, 777, 100);
            canOpen.SdoDl(Node, 0x20A0, 7, 2, 3, 100);
            RenriRel plugin = Open();
            UserControl encoder = Page(plugin, "hallEncoderUserControl");
            Assert.True(PumpUntil(() => Text(encoder, "textBoxPosition") == "777"));
            // The register address is written first; the data write then goes to that address.
            Get<NumericUpDown>(encoder, "numericUpDowRegisterAddress").Value = 23;
            Click(encoder, "buttonWrite");
            Get<NumericUpDown>(encoder, "numericUpDownRegisterData").Value = 0x0203;
            Click(encoder, "buttonWriteData");
            Assert.True(PumpUntil(() => Read(0x20A0, 6) == 0x0203));
            Assert.Equal(23, Read(0x20A0, 5));
            Click(encoder, "buttonCalibrate");
            Assert.True(PumpUntil(() => Written(0x20A0, 3).Count == 1));
            ListView regs = Get<ListView>(encoder, "listviewHallEncRegs");
            Click(encoder, "btnReadHallEncRegs");
            // The dump is complete once entry 71 shows the written data.
            Assert.True(PumpUntil(() => regs.Items[71].SubItems[3].Text == "0x0203"));
            Assert.Equal("v2.3", regs.Items[23].SubItems[4].Text);
            // Address restored after the dump.
            Assert.Equal(23, Read(0x20A0, 5));
            Click(encoder, "buttonReadErrCtr");
            Assert.True(PumpUntil(() => Text(encoder, "textBoxReadRegErrCtr") == "3"));
            Click(encoder, "buttonClearErrCtr");
            // Clearing resets both the shown counter and the node's sub 7.
            Assert.True(PumpUntil(() => Text(encoder, "textBoxReadRegErrCtr") == "0"));
            Assert.Equal(0, Read(0x20A0, 7));
            Close(plugin);
        }

        [Fact]
        public void HallEncoderValuesOutOfRangeAreClampedAndMarked()
        {
            RenriRel plugin = Open();
            UserControl encoder = Page(plugin, "hallEncoderUserControl");
            ErrorProvider errors = Get<ErrorProvider>(encoder, "errorProvider");
            NumericUpDown autoIncr = Get<NumericUpDown>(encoder, "numericUpDownAutoIncrement");
            NumericUpDown address = Get<NumericUpDown>(encoder, "numericUpDowRegisterAddress");
            // Auto increment 2 is out of range. The page marks it and shows 1 instead.
            canOpen.SdoDl(Node, 0x20A0, 4, 1, 2, 100);
            Click(encoder, "buttonRead");
            Assert.True(PumpUntil(() => errors.GetError(autoIncr) != ""));
            Assert.Equal("The value of RegisterAutoIncrement is over the allowed range", errors.GetError(autoIncr));
            Assert.Equal(1, autoIncr.Value);
            // Auto increment is reset to a valid 0 so that only the address (72) is out of range;
            // it is shown as 71.
            canOpen.SdoDl(Node, 0x20A0, 4, 1, 0, 100);
            canOpen.SdoDl(Node, 0x20A0, 5, 2, 72, 100);
            Click(encoder, "buttonRead");
            Assert.True(PumpUntil(() => errors.GetError(address) != ""));
            Assert.Equal("The value of RegisterAddress is over the allowed range", errors.GetError(address));
            Assert.Equal(71, address.Value);
            Close(plugin);
        }

        [Fact]
        public void EncoderTestProtocolNeedsValidInputAndWritesFile()
        {
            RenriRel plugin = Open();
            UserControl encoder = Page(plugin, "hallEncoderUserControl");
            TextBox result = Get<TextBox>(encoder, "tbxTestProtResult");
            Get<TextBox>(encoder, "tbxTestProtocolTester").Text = "QA";
            // A comma decimal separator makes the generated data invalid, so no file is written.
            Get<TextBox>(encoder, "tbxTestProtocolVext").Text = "24,0";
            Get<TextBox>(encoder, "tbxTestProtocolVint").Text = "5.0";
            Click(encoder, "btnEncTestProtocolGenData");
            Pump(500);
            Get<TextBox>(encoder, "tbxTestProtFile").Text = "enc12";
            Click(encoder, "btnEncTestProtocolWriteFile");
            Assert.Equal("Invalid Data!", result.Text);

            // The code's I:\Share\CalnoVex\Encoder\ under MONO_IOMAP: a folder of the working directory.
            string dir = "I:/Share/CalnoVex/Encoder/";
            Directory.CreateDirectory(dir);
            Get<TextBox>(encoder, "tbxTestProtocolVext").Text = "24.0";
            Click(encoder, "btnEncTestProtocolGenData");
            Pump(500);
            Get<TextBox>(encoder, "tbxTestProtFile").Text = "enc12";
            Click(encoder, "btnEncTestProtocolWriteFile");
            Assert.Equal("OK", result.Text);
            string protocol = File.ReadAllText(dir + "enc12.txt");
            // Removes the whole "I:" folder tree before the assertions, so a failing check leaves
            // nothing behind.
            Directory.Delete("I:", true);
            Assert.Contains("Tester       : QA", protocol);
            Assert.Contains("Ext Voltage  : 24.000V", protocol);
            Assert.Contains("Test ERROR:", protocol);
            Close(plugin);
        }

        [Fact]
        public void SafetyErrorStatsReadAndClear()
        {
            // Sub 1 of 0x2963 and of 0x2964 fill the first list row; 10 is shown as 0x000A.
            canOpen.SdoDl(Node, 0x2963, 1, 2, 4, 100);
            canOpen.SdoDl(Node, 0x2964, 1, 2, 10, 100);
            RenriRel plugin = Open();
            UserControl stats = Page(plugin, "safetyErrorUserControl");
            ListView list = Get<ListView>(stats, "listViewSafetyErrorStats");
            Assert.True(PumpUntil(() => list.Items[0].SubItems[1].Text == "4"));
            Assert.Equal("0x000A", list.Items[0].SubItems[2].Text);
            Click(stats, "btnClearAllSafetyErrStats");
            Assert.True(PumpUntil(() => list.Items[0].SubItems[1].Text == "0"));
            Assert.Equal(0, Read(0x2963, 1));
            // Clear All sends exactly one download to 0x2961 sub 8.
            Assert.Single(Written(0x2961, 8));
            Close(plugin);
        }

        [Fact]
        public void SafetyPageRegistersCommandsAndConfigMark()
        {
            RenriRel plugin = Open();
            UserControl safety = Page(plugin, "safetyUserControl");
            Button load = Get<Button>(safety, "btnSafetyLoadConfig");
            Get<NumericUpDown>(safety, "numudRegAddr").Value = 20;
            Call(safety, "btnWriteInfo_Click");
            Get<NumericUpDown>(safety, "numudRegData").Value = 5;
            Call(safety, "btnWriteData_Click");
            // Writing data 5 to register 20 marks the load button Tomato.
            Assert.True(PumpUntil(() => load.BackColor == Color.Tomato));
            Assert.Equal(20, Read(0x2960, 6));
            Assert.Equal(5, Read(0x2960, 7));
            // The load button is passed as sender, and the handler writes command 8 to 0x2960 sub
            // 1 and clears the mark.
            Call(safety, "btnSafetyCommand_Click", load);
            Assert.True(PumpUntil(() => load.BackColor == SystemColors.Control));
            Assert.Equal(8, Read(0x2960, 1));
            Get<NumericUpDown>(safety, "numudRegAddr").Value = 3;
            Call(safety, "btnWriteData_Click");
            // Writing data to register 3 does not bring the mark back.
            Pump(200);
            Assert.Equal(SystemColors.Control, load.BackColor);

            // Sub 7 is seeded so that every register in the dump reads 0x0108.
            canOpen.SdoDl(Node, 0x2960, 7, 2, 0x0108, 100);
            ListView regs = Get<ListView>(safety, "listviewSafetyRegs");
            Call(safety, "btnReadAllRegs_Click");
            Assert.True(PumpUntil(() => regs.Items[15].SubItems[4].Text == "v1.8"));
            Assert.Equal("0108", regs.Items[31].SubItems[3].Text);
            // Address restored after the dump.
            Assert.Equal(20, Read(0x2960, 6));
            Close(plugin);
        }

        [Fact]
        public void MotorPageReadsAndWritesFilters()
        {
            canOpen.SdoDl(Node, 0x2902, 15, 2, 512, 100);
            RenriRel plugin = Open();
            UserControl motor = Page(plugin, "motorCategoryUserControl");
            // The output voltage object is seeded before opening with 512, which the page shows as
            // "50.0 %".
            Assert.True(PumpUntil(() => Text(motor, "textBoxOutputVoltage") == "50.0 %"));
            Get<NumericUpDown>(motor, "numericUpDownSpeedFilter").Value = 3;
            Get<NumericUpDown>(motor, "numericUpDownCurrentFilter").Value = 2;
            Call(motor, "buttonWrite_Click");
            // The wait is on the current filter's value; the speed filter is then checked
            // directly.
            Assert.True(PumpUntil(() => Read(0x2902, 11) == 2));
            Assert.Equal(3, Read(0x2902, 2));
            Close(plugin);
        }

        [Fact]
        public void EnduranceRunTestStartsWithLogAndFinalizesIt()
        {
            RenriRel plugin = Open();
            UserControl ert = Page(plugin, "enduranceRunTestCategoryUserControl");
            Get<NumericUpDown>(ert, "numericUpDownOpenTime").Value = 4;
            Call(ert, "buttonWrite_Click");
            Assert.True(PumpUntil(() => Read(0x2903, 2) == 4));
            Get<CheckBox>(ert, "chbxCreateLog").Checked = true;
            Call(ert, "buttonDauertestStart_Click");
            // Start writes 5 to 0x2900 sub 3 immediately and creates the log, whose path is shown
            // in the text box.
            Assert.Equal(5, Read(0x2900, 3));
            string log = Text(ert, "tbxLogFilePath");
            Assert.Contains("ert_log_", log);
            // 0x2903/1 reads 0: the run has ended, so the minute tick finalizes the log.
            Call(ert, "timerLogUpdate_Tick");
            Call(ert, "buttonDauertestStopp_Click");
            Assert.Equal(0, Read(0x2900, 3));
            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            Assert.Contains("Open Time;4s", lines);
            // The test expects exactly two log rows with zero error fields, and the Finalize
            // button disabled once the log has been finalized.
            Assert.Equal(2, lines.Count(l => l.EndsWith(";0x00000000;0x0000 (no error);")));
            Assert.False(Get<Button>(ert, "btnFinalizeLogfile").Enabled);
            Close(plugin);
        }

        [Fact]
        public void AutomaticTeachInTestStartsAndShowsStatus()
        {
            // The status value is seeded before opening; the status check boxes are filled from
            // the opening read.
            canOpen.SdoDl(Node, 0x2904, 1, 2, 0x0801, 100);
            RenriRel plugin = Open();
            UserControl ert = Page(plugin, "enduranceRunTestCategoryUserControl");
            Call(ert, "btnAutoTeachinTestStart_Click");
            Call(ert, "btnAutoTeachinTestStop_Click");
            // Start writes 0x8100 and Stop writes 0x8101, in that order, as the first two writes
            // to 0x2900 sub 2.
            Assert.Equal(new[] { 0x8100, 0x8101 }, Written(0x2900, 2).Select(d => d[2]).Take(2));
            Assert.True(Get<CheckBox>(ert, "chbxAutoTeachinTestStatusBusy").Checked);
            Assert.True(Get<CheckBox>(ert, "chbxAutoTeachinTestStatusCoDevFault").Checked);
            Assert.False(Get<CheckBox>(ert, "chbxAutoTeachinTestStatusTmoAbortErr").Checked);
            Close(plugin);
        }
    }
}

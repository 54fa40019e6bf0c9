/*
 * Drives the Control Loading Setup panel against node 7 of the simulated bus. Each test writes
 * object dictionary entries to the node by SDO, opens the panel through PluginHarness, and then
 * presses buttons or calls handlers as a user would. It then checks the panel's controls or reads
 * the entries back from the node. The constructor hooks the bus log so that SDO downloads to the
 * node are kept as text, which lets tests check which writes were sent and in what order. Entries
 * written before Open are what the panel finds when it loads, while later writes show only after
 * an update, a read button or auto update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_Loading_Setup;
using StatePanelControl;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.ControlLoadingSetup
{
    public class ControlLoadingSetupTests
    {
        /// <summary>
        /// The panel sends its SDO requests to this node on COB-ID 0x600 + 7 = 0x607, which the
        /// logging hook filters on.
        /// </summary>
        private const int Node = 7;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own bus
        /// and node state.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Filled by the PacketLogged handler. Tests clear it just before the action they check, so
        /// earlier traffic from loading the panel is left out.
        /// </summary>
        private readonly List<string> downloads = new List<string>();

        public ControlLoadingSetupTests()
        {
            // Every SDO download to the node, as "index:sub=value", in the order sent.
            canOpen.PacketLogged += (s, e) =>
            {
                // Byte 0 of an SDO request is the command specifier. Bytes 1 to 3 hold the index
                // (little endian) and the subindex, and bytes 4 to 7 hold the data.
                byte[] d = e.CanPacket.CanPacket.Data;
                // Only transmitted frames on the node's request channel count. Masking with 0xE0
                // and comparing with 0x20 picks out the CANopen initiate download request,
                // whatever its size and expedited bits are, so uploads are not logged.
                if (e.CanPacket.MsgType == MessageTypes.Tx && e.CanPacket.CanPacket.CobId == 0x600 + Node && (d[0] & 0xE0) == 0x20)
                {
                    // For example, the bytes 0x2x 01 21 03 04 00 00 00 become "2101:3=4". The data
                    // is always read as a 32-bit little endian value, whatever size the request
                    // gives.
                    downloads.Add(string.Format("{0:X4}:{1}={2}", d[1] | d[2] << 8, d[3], BitConverter.ToInt32(d, 4)));
                }
            };
        }

        /// <summary>
        /// Opens the panel on node 7 and pumps the message loop briefly, so the panel's load reads
        /// have already been done against the node's current entries.
        /// </summary>
        private MainPanel Open()
        {
            return PluginHarness.Open<MainPanel>(canOpen, Node);
        }

        /// <summary>
        /// Reads an entry back from the node with a 100 ms timeout. Tests use it to check what the
        /// panel wrote.
        /// </summary>
        private int Read(int index, int sub)
        {
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        private void Write(int index, int sub, int value)
        {
            // Always downloads 4 bytes with a 100 ms timeout, so negative values such as -10000 or
            // -1 go out as their 32-bit form.
            canOpen.SdoDl(Node, index, sub, 4, value, 100);
        }

        /// <summary>
        /// Invokes a non-public event handler of the panel by name, with the panel as sender. It
        /// then pumps 20 ms so that timers or Invoke calls it started can run.
        /// </summary>
        private static void Call(MainPanel panel, string handler)
        {
            typeof(MainPanel).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { panel, EventArgs.Empty });
            Pump(20);
        }

        private static float GaugeValue(MainPanel panel, string gauge)
        {
            Control control = Get<Control>(panel, gauge);
            // Reads the gauge's public Value property through reflection and casts it to float. A
            // gauge whose Value has another type would throw here.
            return (float)control.GetType().GetProperty("Value").GetValue(control);
        }

        private static string State(MainPanel panel)
        {
            // The text of the status panel, against which tests compare whole strings such as
            // "Ready (Initialized)".
            return Get<StatePanel>(panel, "statPanDeviceStatus").State;
        }

        /// <summary>Answers every message box shown while it lives and keeps their texts.</summary>
        private sealed class MessageBoxes : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            /// loop of a message box that a click opened.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public MessageBoxes(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        // Forms that have a non-public instance field named msgbox_text are taken
                        // to be message boxes. Other open forms, such as the test's host form, are
                        // skipped.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null && form.Visible)
                        {
                            Texts.Add((string)text.GetValue(form));
                            // Setting DialogResult on a modal form closes it. The return ends the
                            // tick, so at most one box is answered every 50 ms, and only after its
                            // text has been recorded.
                            form.DialogResult = answer;
                            return;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops answering. Boxes that open after the using block would
                // then stay open.
                timer.Dispose();
            }
        }

        [Fact]
        public void LoadShowsDeviceStateFirmwareAndShipsHelpPage()
        {
            // Expects the values the simulated node holds by default, read while the panel loads.
            MainPanel panel = Open();
            Assert.Equal("Control Loading Setup", panel.DisplayName);
            Assert.Equal("Firmware: 566", Get<Label>(panel, "labFirmware").Text);
            Assert.EndsWith("GER.1030 CLSP Yoke Version 1", Get<Label>(panel, "labCALRENORDevice").Text);
            Assert.Equal("Ready (Not initialized)", State(panel));
            Assert.True(File.Exists(Get<string>(panel, "htmlHelpFilePath")));
            Close(panel);
        }

        [Fact]
        public void UpdateAllShowsFaultTextAndEmergencyStop()
        {
            MainPanel panel = Open();
            // 0x6041 is the statusword, in which bit 3 marks a fault. 0x1003 sub 1 is the newest
            // entry of the error history, and the panel turns code 0x1001 into its text.
            Write(0x6041, 0, 0x0008);
            Write(0x1003, 1, 0x1001);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Assert.Equal("Fault (0x1001: Emergency Stop)", State(panel));
            // Product 3242 above firmware 600 with digital input 9 (bit 24 of 0x1002) set.
            Write(0x3018, 0, 601);
            Write(0x1002, 0, 1 << 24);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Assert.Equal("!EMERGENCY STOP!", State(panel));
            Close(panel);
        }

        [Fact]
        public void AutoUpdatePollsGauges()
        {
            // The software position limits are written before Open, so the panel finds them when
            // it loads.
            Write(0x607D, 1, -10000);
            Write(0x607D, 2, 10000);
            MainPanel panel = Open();
            Write(0x6064, 0, 1234);
            ToolStripButton auto = Get<ToolStripButton>(panel, "toolStripBtnAutoUpdate");
            // Checking the button starts the polling. PumpUntil then waits up to 5000 ms for the
            // position actual value 0x6064 to appear on the gauge.
            auto.Checked = true;
            Assert.True(PumpUntil(() => GaugeValue(panel, "gaugePosition") == 1234));
            // Unchecking stops the polling before the form is disposed.
            auto.Checked = false;
            Close(panel);
        }

        [Fact]
        public void AutoUpdateStopsAfterMoreThanTenErrors()
        {
            // EliteNG (type 33) reads the hall difference directly on every tick.
            Write(0x3035, 0, 33);
            MainPanel panel = Open();
            ToolStripButton auto = Get<ToolStripButton>(panel, "toolStripBtnAutoUpdate");
            auto.Checked = true;
            // The node leaves the bus: the direct SDO reads of each tick time out.
            string empty = Path.GetTempFileName();
            File.WriteAllText(empty, "<SimulatedNodes />");
            // The replacement CanOpen is built from a file listing no simulated nodes. Every SDO
            // on it gets no answer, and the test waits for the panel to uncheck auto update by
            // itself.
            panel.CanOpen = new CanOpen(empty);
            Assert.True(PumpUntil(() => !auto.Checked, 5000));
            File.Delete(empty);
            Close(panel);
        }

        [Fact]
        public void ForceFeedbackInitSetsInitBitAndFinishesOnFfInitState()
        {
            MainPanel panel = Open();
            Click(panel, "btnDeviceInitialization");
            // The init press sets bit 13 of the mode word 0x2101 sub 1 and leaves its other bits
            // as they were. The status panel shows its busy icon while it waits.
            Assert.Equal(1 << 13, Read(0x2101, 1) & (1 << 13));
            Assert.True(Get<StatePanel>(panel, "statPanDeviceStatus").ShowBusyIcon);
            // Statusword 0x1004 is the state that the panel treats as initialized. It ends the
            // wait and hides the busy icon again.
            Write(0x6041, 0, 0x1004);
            Assert.True(PumpUntil(() => State(panel) == "Ready (Initialized)", 5000));
            Assert.False(Get<StatePanel>(panel, "statPanDeviceStatus").ShowBusyIcon);
            Close(panel);
        }

        [Fact]
        public void ForceGaugeSwitchesToAdcChannel5()
        {
            MainPanel panel = Open();
            // Subindex 6 of 0x2030 holds the value shown once the force gauge has moved to the
            // next channel, and the previous button becomes enabled then.
            Write(0x2030, 6, 321);
            Click(panel, "btnNextForceGauge");
            Assert.Equal(321, GaugeValue(panel, "gaugeForceSensor"));
            Assert.True(Get<Button>(panel, "btnPrevForceGauge").Enabled);
            Close(panel);
        }

        [Fact]
        public void ReadAndWriteGeneralSettingsMoveTheModeWord()
        {
            MainPanel panel = Open();
            // Mode word 0x2101 sub 1 with bits 1 and 15 set equals 0x8002. Each cbModeSettingsBitN
            // box follows bit N.
            Write(0x2101, 1, (1 << 1) | (1 << 15));
            Click(panel, "btnReadGeneralSettings");
            Assert.True(Get<CheckBox>(panel, "cbModeSettingsBit1").Checked);
            Assert.True(Get<CheckBox>(panel, "cbModeSettingsBit15").Checked);
            Assert.False(Get<CheckBox>(panel, "cbModeSettingsBit0").Checked);
            // The node's word is cleared, so the assertion after the write press shows that the
            // boxes wrote their bits back.
            Write(0x2101, 1, 0);
            Click(panel, "btnWriteGeneralSettings");
            Assert.Equal((1 << 1) | (1 << 15), Read(0x2101, 1));
            Close(panel);
        }

        [Fact]
        public void ImmediateWritesOfModeBitSyncAndEvmevioBoxes()
        {
            MainPanel panel = Open();
            downloads.Clear();
            // The box writes at once, with no write button. Its Tag selects the bit through sub 3,
            // it writes the value through sub 1, and then it sets the selector back to 0.
            Get<CheckBox>(panel, "cbModeSettingsBit3").Checked = true;
            // Select bit (Tag 4), write its value, release the selector.
            Assert.Equal(new[] { "2101:3=4", "2101:1=1", "2101:3=0" }, downloads.ToArray());
            // Index 2 of the sync list is written as 3 to 0x2181 sub 1.
            Get<ComboBox>(panel, "cmbSync").SelectedIndex = 2;
            Assert.Equal(3, Read(0x2181, 1));
            Get<CheckBox>(panel, "chkMachineSignal").Checked = true;
            Assert.Equal(1, Read(0x2805, 0));
            Get<CheckBox>(panel, "chkChannelEnable").Checked = true;
            // Enabling the channel writes 3 to 0x2804, not 1.
            Assert.Equal(3, Read(0x2804, 0));
            Close(panel);
        }

        [Fact]
        public void EvmevioLoadDefaultsWritesDesignerValuesOnlyWhenConfirmed()
        {
            // Hardware type 34 in 0x3035 is set before Open. The test's name ties the load
            // defaults button to this type.
            Write(0x3035, 0, 34);
            MainPanel panel = Open();
            Get<NumericUpDown>(panel, "numSensorFilter").Value = 9;
            using (new MessageBoxes(DialogResult.No))
            {
                // When the confirmation is answered No, both the field and the node keep their
                // values.
                Click(panel, "btnLoadDefaultsCrealet");
            }
            Assert.Equal(9, Get<NumericUpDown>(panel, "numSensorFilter").Value);
            // The node is set apart from the default, so the later reads show that the defaults
            // were written to the node and not only to the fields.
            Write(0x2803, 0, 9);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Click(panel, "btnLoadDefaultsCrealet");
                // Exactly one confirmation box opens, and none follows after writing.
                Assert.Single(boxes.Texts);
            }
            // Yes puts the designer default 2 into the filter field. It writes that default to
            // 0x2803 and also sets 0x2819 to 2 and 0x2805 to 0.
            Assert.Equal(2, Get<NumericUpDown>(panel, "numSensorFilter").Value);
            Assert.Equal(2, Read(0x2803, 0));
            Assert.Equal(2, Read(0x2819, 0));
            Assert.Equal(0, Read(0x2805, 0));
            Close(panel);
        }

        [Fact]
        public void ReadAndWriteForceProfile()
        {
            // The profile fields follow the device only with the torque-sensor mode bit 2.
            Write(0x2101, 1, 1 << 2);
            Write(0x2113, 1, 300);
            // 0x6067 is the position window, checked later in its own field after the read press.
            Write(0x6067, 0, 100);
            MainPanel panel = Open();
            NumericUpDown part1 = Get<NumericUpDown>(panel, "numForceProfile1");
            Assert.Equal(300, part1.Value);
            // Channel 1 is the scaled channel, which shows because mode bit 2 was set before Open.
            Assert.True(Get<VelbeFen.LineDiagram.LineDiagram>(panel, "lineDiagram").Channels[1].Visible);
            // A changed profile field downloads its value to 0x2113 at once.
            part1.Value = 250;
            Assert.Equal(250, Read(0x2113, 1));
            // Read follows points changed on the node, in the fields and on the diagram (right
            // channel: point 1 at slot 12, point 5 at slot 16).
            Write(0x2113, 1, 280);
            Write(0x2113, 5, 222);
            Click(panel, "btnReadForceProfile");
            Assert.Equal(100, Get<NumericUpDown>(panel, "numPositionWindow").Value);
            Assert.Equal(280, part1.Value);
            Assert.Equal(222, Get<NumericUpDown>(panel, "numForceProfile5").Value);
            double[] right = Get<VelbeFen.LineDiagram.LineDiagram>(panel, "lineDiagram").Channels[0].GetYData();
            // Slots 12 and 16 of the right channel's y data hold points 1 and 5, so point n sits
            // at slot 11 + n.
            Assert.Equal(new[] { 280.0, 222.0 }, new[] { right[12], right[16] });
            // After the node's point is cleared, the write press must send the field's 280 back.
            Write(0x2113, 1, 0);
            Click(panel, "btnWriteForceProfile");
            Assert.Equal(280, Read(0x2113, 1));
            Close(panel);
        }

        [Fact]
        public void ReadForceProfileDrawsWithTheScaleFactorOfTheNode()
        {
            // The node held no scale factor at load, so the field kept its lowest value 20; the
            // node then takes 20 %, and the scaled (left) channel draws point 5 at 200 x 20 %.
            Write(0x2101, 1, 1 << 2);
            Write(0x2113, 5, 200);
            MainPanel panel = Open();
            // The first press brings the profile tab to front, which reads all settings.
            Click(panel, "btnReadForceProfile");
            Write(0x2114, 0, 20);
            Click(panel, "btnReadForceProfile");
            // The comparison uses 3 decimal places, so rounding in the scaling still passes.
            Assert.Equal(40.0, Get<VelbeFen.LineDiagram.LineDiagram>(panel, "lineDiagram").Channels[1].GetYData()[16], 3);
            Close(panel);
        }

        [Fact]
        public void ReadForceProfileFollowsModeAndTrimChangedOnTheNode()
        {
            MainPanel panel = Open();
            VelbeFen.LineDiagram.LineDiagram diagram = Get<VelbeFen.LineDiagram.LineDiagram>(panel, "lineDiagram");
            Click(panel, "btnReadForceProfile");
            // Mode bit 2 is clear on the node, so the scaled channel stays hidden.
            Assert.False(diagram.Channels[1].Visible);
            // The torque-sensor mode bit shows the scaled channel; the trim shifts the centre.
            Write(0x2101, 1, 1 << 2);
            Write(0x2116, 0, 100);
            Click(panel, "btnReadForceProfile");
            Assert.True(diagram.Channels[1].Visible);
            // With trim 100 in 0x2116, slot 10 of the right channel's x data moves to -100.
            Assert.Equal(-100.0, diagram.Channels[0].GetXData()[10]);
            Close(panel);
        }

        [Fact]
        public void PositionConverterShowsUserUnitsAndBadFactorFallsBack()
        {
            MainPanel panel = Open();
            // The user factor multiplies the internal position: 100 × 0.5 = 50.
            Get<TextBox>(panel, "txtUserFactorPosition").Text = "0.5";
            Write(0x6064, 0, 100);
            Get<ToolStripButton>(panel, "toolStripBtnAutoUpdate").Checked = true;
            // The label texts, including their odd spacing, must match exactly. Auto update is
            // what refreshes them.
            Assert.True(PumpUntil(() => Get<Label>(panel, "labInternalPosition").Text == "x Position ) = 50"));
            Assert.Equal("in Internal Units: 100", Get<Label>(panel, "labPosInmm").Text);
            Get<ToolStripButton>(panel, "toolStripBtnAutoUpdate").Checked = false;
            // Hardware type 1 falls back to "0".
            Get<TextBox>(panel, "txtUserFactorPosition").Text = "abc";
            // Text that is not a number is replaced with "0" as soon as it is set, with no press
            // needed.
            Assert.Equal("0", Get<TextBox>(panel, "txtUserFactorPosition").Text);
            Close(panel);
        }

        [Fact]
        public void SoftwareLimitWizardStartsOrDeniesAccess()
        {
            MainPanel panel = Open();
            // With bit 12 of 0x3003 set, the start press shows a single "Access denied" box and
            // the wizard does not start.
            Write(0x3003, 0, 1 << 12);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                Click(panel, "btnAdjustSoftwareLimitStart");
                Assert.Equal(new[] { "Access denied" }, boxes.Texts.ToArray());
            }
            Write(0x3003, 0, 0);
            Click(panel, "btnAdjustSoftwareLimitStart");
            // Once the wizard has started, the start button turns into "OK" and the step arrow
            // shows a text. Cancel turns the button back to "Start".
            Assert.Equal("OK", Get<Button>(panel, "btnAdjustSoftwareLimitStart").Text);
            Assert.NotEqual("", Get<StepArrowControl.StepArrowContainer>(panel, "stepArrCtrSoftwareLimit").GetCurrentStep().ArrowText);
            Click(panel, "btnAdjustSoftwareLimitCancel");
            Assert.Equal("Start", Get<Button>(panel, "btnAdjustSoftwareLimitStart").Text);
            Close(panel);
        }

        [Fact]
        public void ConfigFileWithoutTheKeyIsRefusedAndNothingWritten()
        {
            MainPanel panel = Open();
            string file = Path.GetTempFileName() + ".ccpx";
            // The file holds only zero bytes. The panel must stop with "Operation canceled."
            // before it downloads anything to 0x2400.
            File.WriteAllBytes(file, new byte[48]);
            Get<TextBox>(panel, "tbConfigFilePath").Text = file;
            downloads.Clear();
            Click(panel, "btnStartConfigFile");
            Assert.Contains("Operation canceled.", Get<RichTextBox>(panel, "rtbConfigFileResult").Text);
            Assert.DoesNotContain(downloads, d => d.StartsWith("2400"));
            File.Delete(file);
            Close(panel);
        }

        /// <summary>
        /// Reads an EEPROM cell: its address goes to 0x2400 sub 2, and the value comes back through
        /// sub 1.
        /// </summary>
        private int Cell(int address)
        {
            Write(0x2400, 2, address);
            return Read(0x2400, 1);
        }

        [Fact]
        public void RestoreEepromBackupWritesTheCellsOldValuesBack()
        {
            MainPanel panel = Open();
            RichTextBox result = Get<RichTextBox>(panel, "rtbConfigFileResult");
            Click(panel, "btnRestoreConfiguration");
            // Before any adjustment there is nothing to restore, so the result box shows only the
            // refusal.
            Assert.Equal("> Sorry, no backup available.", result.Text);
            // The force scale adjustment, once the device holds the adjustment defaults, backs up
            // and writes cells 147 and 148 (0x2100/6, /7): target 120 (stick) at force 100 gives 100/83.
            Write(0x6041, 0, 0x1004);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Get<TabControl>(panel, "tabForceFeedbackControl").SelectedTab = Get<TabPage>(panel, "tabAdjustments");
            // "Set Default" is found by its text because the test does not name the button's
            // field.
            Find<Button>(panel, b => b.Text == "Set Default").PerformClick();
            Get<RadioButton>(panel, "rbStick").Checked = true;
            Write(0x2105, 0, 100);
            Click(panel, "btnAdjustForceScaleStart");
            // The first press starts the adjustment and the second finishes it. Per the comment
            // above, cells 147 and 148 then hold 100 and 83.
            Click(panel, "btnAdjustForceScaleStart");
            Assert.Equal(new[] { 100, 83 }, new[] { Cell(147), Cell(148) });
            // The restore opens a confirmation that is answered OK. The result text, with its
            // double space, counts the two restored cells.
            AnswerDialog(() => Click(panel, "btnRestoreConfiguration"), dialog => dialog.DialogResult = DialogResult.OK);
            Assert.Equal("> Restore EEPROM...\n> Restoration of  2 value(s) complete.", result.Text);
            // Both cells go back to 1, their values before the adjustment wrote them.
            Assert.Equal(new[] { 1, 1 }, new[] { Cell(147), Cell(148) });
            Close(panel);
        }

        [Fact]
        public void CancelledAdjustmentsPutTheDeviceValuesBack()
        {
            MainPanel panel = Open();
            Write(0x2100, 6, 100);
            Write(0x2100, 7, 80);
            Write(0x2100, 10, 95);
            Write(0x6041, 0, 0x1004);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Get<TabControl>(panel, "tabForceFeedbackControl").SelectedTab = Get<TabPage>(panel, "tabAdjustments");
            Find<Button>(panel, b => b.Text == "Set Default").PerformClick();
            Get<RadioButton>(panel, "rbStick").Checked = true;
            // Start sets the neutral scale 1/1 and the default offset 100 for measuring.
            Click(panel, "btnAdjustForceScaleStart");
            // The start press writes a neutral scale, so sub 7 reads 1 although 80 was stored
            // before.
            Assert.Equal(1, Read(0x2100, 7));
            Click(panel, "btnAdjustForceScaleCancel");
            // The cancel press writes back the 100 and 80 that the node held before the start
            // press.
            Assert.Equal(new[] { 100, 80 }, new[] { Read(0x2100, 6), Read(0x2100, 7) });
            Click(panel, "btnAdjustDmsOffsetStart");
            Assert.Equal(100, Read(0x2100, 10));
            Click(panel, "btnAdjustDmsOffsetCancel");
            Assert.Equal(95, Read(0x2100, 10));
            Close(panel);
        }

        [Fact]
        public void DisplayIoShowsInputBits()
        {
            // In the digital inputs 0x60FD, bit 16 maps to chkDB1 and bit 31 to chkDB16, so box n
            // follows bit 15 + n, and bit 17 (chkDB2) is clear.
            Write(0x60FD, 0, (1 << 16) | (1 << 31));
            MainPanel panel = Open();
            Click(panel, "btnReadDisplayIO");
            Assert.True(Get<CheckBox>(panel, "chkDB1").Checked);
            Assert.False(Get<CheckBox>(panel, "chkDB2").Checked);
            Assert.True(Get<CheckBox>(panel, "chkDB16").Checked);
            Close(panel);
        }

        [Theory]
        [InlineData(3242, 21)]
        [InlineData(3495, 989)]
        [InlineData(1234, 181)]
        public void LockAndUnlockWritePermissionCellsAndResetNode(int product, int highCell)
        {
            MainPanel panel = Open();
            // The product code in 0x1018 sub 2 picks the EEPROM cell address. Per the data rows,
            // 3242 gives 21, 3495 gives 989 and any other product gives 181.
            Write(0x1018, 2, product);
            int bootUps = 0;
            // Each frame on COB-ID 0x700 + 7 is a boot-up or heartbeat message. Two of them show
            // that the node was reset once after lock and once after unlock.
            canOpen.AsyncCanRx += (s, e) => bootUps += e.CanPacket.CanPacket.CobId == 0x700 + Node ? 1 : 0;
            Assert.False(Get<Button>(panel, "btnLock").Enabled);
            // The title handler runs before the presses, since both lock buttons start disabled.
            Call(panel, "labTitle_Click");
            Write(0x3003, 0, 0);
            Click(panel, "btnLock");
            Assert.Equal(highCell, Read(0x2400, 2));
            // Only the upper 16 bits of the written value arrive in the cell data that is read
            // back.
            Assert.Equal(833600 >> 16, Read(0x2400, 1));
            Write(0x3003, 0, -1);
            Click(panel, "btnUnlock");
            // With all bits of 0x3003 set, the unlock value is masked with that word before its
            // upper 16 bits are written.
            Assert.Equal((-1 & 133383835) >> 16, Read(0x2400, 1));
            Assert.Equal(2, bootUps);
            Close(panel);
        }

        [Fact]
        public void AdjustmentsTabNeedsFileRightsAndInitializedState()
        {
            MainPanel panel = Open();
            TabControl tabs = Get<TabControl>(panel, "tabForceFeedbackControl");
            TabPage adjustments = Get<TabPage>(panel, "tabAdjustments");
            // The adjustments page is taken out of the tab control and not merely hidden, so tests
            // check membership in TabPages.
            Assert.DoesNotContain(adjustments, tabs.TabPages.Cast<TabPage>());
            Write(0x6041, 0, 0x1004);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Assert.Contains(adjustments, tabs.TabPages.Cast<TabPage>());
            // Bit 19 of 0x3003 takes the page away again at the next update, even though the state
            // is still initialized.
            Write(0x3003, 0, 1 << 19);
            Get<ToolStripButton>(panel, "toolStripBtnUpdate").PerformClick();
            Assert.DoesNotContain(adjustments, tabs.TabPages.Cast<TabPage>());
            Close(panel);
        }

        [Fact]
        public void OperationTimeAndLogWindow()
        {
            MainPanel panel = Open();
            Write(0x3000, 0, 90061);
            Click(panel, "btnReadOperationTime");
            // 90061 s is 86400 + 3600 + 60 + 1, which is one day, hour, minute and second. The
            // text keeps a trailing space.
            Assert.Equal("1d 1h 1m 1s ", Get<Label>(panel, "labOperationTime").Text);
            // Calling the double click handler with a left-button double click opens the log
            // window.
            typeof(MainPanel).GetMethod("labPluginVersion_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { panel, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(Get<Form>(panel, "logWindow").Visible);
            Close(panel);
        }

        [Fact]
        public void OperationTimeShowsWholeKilometres()
        {
            // Type 17 is a linear axis: factor x steps x 10 metres, 1 x 160 x 10 = 1600 m.
            Write(0x3035, 0, 17);
            Write(0x2700, 2, 160);
            MainPanel panel = Open();
            Get<TextBox>(panel, "txtUserFactorPosition").Text = "1";
            Click(panel, "btnReadOperationTime");
            // The 1600 m split into kilometres and metres is shown with two spaces between them
            // and two decimals on the metres.
            Assert.Equal("1 km  600.00 m", Get<Label>(panel, "labTotalMovement").Text);
            Close(panel);
        }
    }
}

/*
 * Tests a drive setup panel against simulated node 1 by working its controls, buttons and private
 * handlers, then checking the entries the node holds. The constructor records every SDO download
 * request to node 1 as an index, a subindex and a 32-bit value. That record includes the tests'
 * own Node writes, which is why many tests clear it just before the action they check. Open first
 * stores a product code in 0x1018/2, and that code decides which pages, groups and device lists
 * the panel builds. EEPROM cells are written through 0x2400 as an address on sub 2 followed by a
 * value on sub 1, and EepromWrites pairs them up again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;
using Panel = SybeLio.Panel;

namespace CANopenCommander.Tests.DriveSetup
{
    public class SybeLioTests
    {
        private readonly CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Each entry is { index, subindex, value } in send order. The PacketLogged handler adds to
        /// it from whatever thread logs the frame, so every access locks it.
        /// </summary>
        private readonly List<int[]> writes = new List<int[]>();

        public SybeLioTests()
        {
            // Every SDO download to node 1 as index, subindex, value, in order.
            canOpen.PacketLogged += (sender, e) =>
            {
                CanPacket p = e.CanPacket.CanPacket;
                // 0x601 is the SDO request COB-ID of node 1. A command byte whose top three bits
                // are 001 is an initiate download, so uploads and segment frames are skipped.
                if (p.CobId == 0x601 && (p.Data[0] & 0xE0) == 0x20)
                {
                    lock (writes)
                    {
                        // The index is little-endian in bytes 1 and 2, and the value is read as 32
                        // bits from bytes 4 to 7 whatever the size. For example, 2B 40 60 00 0F 00
                        // 00 00 becomes { 0x6040, 0, 15 }.
                        writes.Add(new[] { p.Data[1] | p.Data[2] << 8, p.Data[3], BitConverter.ToInt32(p.Data, 4) });
                    }
                }
            };
        }

        /// <summary>
        /// 4009 is the default family; other tests pass 3242, 3243 or 3750 to get other pages and
        /// groups.
        /// </summary>
        private Panel Open(int productCode = 4009)
        {
            Node(0x1018, 2, 4, productCode);
            return PluginHarness.Open<Panel>(canOpen, 1);
        }

        private void Node(int index, int sub, int size, int value)
        {
            // These writes go out on the same bus, so they also land in writes, like the panel's
            // own downloads.
            canOpen.SdoDl(1, index, sub, size, value, 100);
        }

        private int Value(int index, int sub)
        {
            return canOpen.SdoUl(1, index, sub, 100);
        }

        private int[] Written(int index, int sub)
        {
            lock (writes)
            {
                // Values in send order; for example, Written(0x6040, 0) after Start gives the
                // whole control-word sequence.
                return writes.Where(w => w[0] == index && w[1] == sub).Select(w => w[2]).ToArray();
            }
        }

        /// <summary>The EEPROM cells written through 0x2400 (address to sub 2, then value to sub 1).</summary>
        private List<int[]> EepromWrites()
        {
            List<int[]> cells = new List<int[]>();
            // -1 marks a value that was written before any address.
            int address = -1;
            lock (writes)
            {
                foreach (int[] w in writes.Where(w => w[0] == 0x2400))
                {
                    // An address on sub 2 is kept for the next value on sub 1, so 2/19 followed by
                    // 1/32 yields the cell { 19, 32 }.
                    if (w[1] == 2) address = w[2];
                    if (w[1] == 1) cells.Add(new[] { address, w[2] });
                }
            }
            return cells;
        }

        private static void Call(Panel panel, string method, object sender = null)
        {
            // Runs a private handler directly with the given sender and empty event args; this
            // reaches handlers that have no button the tests can click.
            typeof(Panel).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(panel, new[] { sender, EventArgs.Empty });
        }

        private static T Shown<T>(Panel panel, string field) where T : Control
        {
            T control = Get<T>(panel, field);
            // Walks outward from the control and selects every enclosing tab page. Nested pages
            // then become current, so Visible reflects the control's own state and not that of a
            // hidden page.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page && page.Parent is TabControl tabs)
                {
                    tabs.SelectedTab = page;
                }
            }
            return control;
        }

        /// <summary>Answers a file dialog once it has settled (Mono fills in its file name after showing it).</summary>
        private static void Answer(Form dialog, string path)
        {
            // Pumping for 300 ms lets the dialog fill in its file name before the harness
            // overwrites it.
            Pump(300);
            AnswerFileDialog(dialog, path);
        }

        private static string[] Pages(Panel panel)
        {
            // Names of the pages left after the product code and lock bits have removed some, in
            // tab order.
            return Get<TabControl>(panel, "comSelectMonitor").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        private static string Error(Panel panel, string control)
        {
            // Empty when the control shows no error.
            return Get<ErrorProvider>(panel, "errorProvider").GetError(Get<Control>(panel, control));
        }

        /// <summary>
        /// Product code 4009 shows eight pages, pp mode and a device-type chooser.
        /// </summary>
        [Fact]
        public void OpenShowsTheDefaultFamilyAndKeepsTheServicePageLocked()
        {
            Panel panel = Open();
            Assert.Equal(new[] { "tabPage1", "tabPage2", "tabPage3", "tabPage4", "tabPage5", "tabPage6", "tabPage7", "tabPage9" }, Pages(panel));
            Assert.Equal("Position Mode (pp)", Get<ComboBox>(panel, "comFCMode").Text);
            Assert.Equal("Control Position (pp)", Get<TabPage>(panel, "tabPage2").Text);
            Assert.Equal("Select Device Type", Shown<GroupBox>(panel, "grbDualDriveSettings").Text);
            Assert.True(Shown<GroupBox>(panel, "grbDualDriveSettings").Visible);
            Assert.Equal("GER.1132 / V001", Get<ComboBox>(panel, "comDeviceCalrenor").Items[0]);
            Assert.Equal(0, Get<ComboBox>(panel, "combSelectMonitor").SelectedIndex);
            // The end of Load: processor type 0 locks the resolver resolution.
            Assert.False(Get<ComboBox>(panel, "comResolverResolution").Enabled);
            // Behind the service password: no identity read, feedback selection stays locked.
            Assert.Equal("", Get<TextBox>(panel, "tebSerienumber").Text);
            Assert.False(Get<GroupBox>(panel, "grbFeedbackSystem").Enabled);
            Close(panel);
        }

        /// <summary>
        /// 3243 adds tabPage11, drops tabPage4 and hides the cycle-test position box. 3750 adds
        /// tabPage10 and its module group. 3242 shows BiSS calibration, enables feedback selection
        /// and hides the analog group.
        /// </summary>
        [Fact]
        public void ProductCodesChooseTheirPagesAndGroups()
        {
            Panel belnemex = Open(3243);
            Assert.Contains("tabPage11", Pages(belnemex));
            Assert.DoesNotContain("tabPage4", Pages(belnemex));
            Assert.Equal("Belnemex Drive Settings", Get<GroupBox>(belnemex, "grbDualDriveSettings").Text);
            Assert.Equal(2, Get<ComboBox>(belnemex, "comDeviceCalrenor").Items.Count);
            Assert.False(Shown<TextBox>(belnemex, "tebPos1").Visible);
            Close(belnemex);

            Panel mds = Open(3750);
            Assert.Contains("tabPage10", Pages(mds));
            Assert.Equal("MDS ", Shown<GroupBox>(mds, "grpULC").Text);
            Assert.True(Shown<GroupBox>(mds, "grbMDSModul").Visible);
            Close(mds);

            Panel mini = Open(3242);
            Assert.DoesNotContain("tabPage10", Pages(mini));
            Assert.True(Shown<GroupBox>(mini, "grbBissCalibration").Visible);
            Assert.True(Get<GroupBox>(mini, "grbFeedbackSystem").Enabled);
            Assert.False(Shown<GroupBox>(mini, "grbAnalog").Visible);
            Close(mini);
        }

        [Fact]
        public void OpenOnASilentNodeShowsTheTimeoutOnTheStatus()
        {
            // With no node answering, the status read fails, its button gets a timeout error and
            // polling is switched off.
            Panel panel = OpenWithoutNode<Panel>(canOpen);
            Get<CheckBox>(panel, "chkPollingEnabled").Checked = true;
            Click(panel, "btnReadSataus");
            Assert.Contains("does not answer", Error(panel, "btnReadSataus"));
            Assert.False(Get<CheckBox>(panel, "chkPollingEnabled").Checked);
            Close(panel);
        }

        [Fact]
        public void StatusReadAndPollingShowTheStatusword()
        {
            Panel panel = Open();
            // Status word 0x27 ticks chkStatus2 and shows Run. With polling on, changing it to
            // 0x08 shows FAULT once a poll has run.
            Node(0x6041, 0, 2, 0x27);
            Click(panel, "btnReadSataus");
            Assert.True(Get<CheckBox>(panel, "chkStatus2").Checked);
            Assert.Equal("Run", Get<Label>(panel, "labSatus").Text);
            Get<CheckBox>(panel, "chkPollingEnabled").Checked = true;
            Node(0x6041, 0, 2, 0x08);
            Assert.True(PumpUntil(() => Get<Label>(panel, "labSatus").Text == "FAULT"));
            Get<CheckBox>(panel, "chkPollingEnabled").Checked = false;
            Close(panel);
        }

        [Fact]
        public void StateButtonsWriteTheControlword()
        {
            Panel panel = Open();
            writes.Clear();
            Click(panel, "btnStart");
            // Fault reset, shutdown, enable; in pp mode then set-point bits 4, 5 and 6, bit 4 dropped again.
            Assert.Equal(new[] { 128, 6, 15, 15, 127, 111 }, Written(0x6040, 0));
            Node(0x6041, 0, 2, 0x04);
            Click(panel, "btnStop");
            // 111 | 0x100 = 367: Stop adds halt bit 8 to the last control word Start sent.
            Assert.Equal(111 | 0x100, Value(0x6040, 0));
            Assert.Equal("Stop", Get<Label>(panel, "labSatus").Text);
            Click(panel, "btnShutdown");
            // Shutdown writes 6, and fault reset then writes 128.
            Assert.Equal(6, Value(0x6040, 0));
            Click(panel, "btnFaultReset");
            Assert.Equal(128, Value(0x6040, 0));
            Close(panel);
        }

        [Fact]
        public void ExpertControlwordIsTheSumOfTheChosenBits()
        {
            Panel panel = Open();
            foreach (string box in new[] { "chkOMS4", "chkOMS5", "chkOMS6", "chkOMS9" })
            {
                Get<CheckBox>(panel, box).Checked = false;
            }
            Get<CheckBox>(panel, "chkOMS8").Checked = true;
            Get<RadioButton>(panel, "rdbQuickStop").Checked = true;
            Click(panel, "btnWriteExpertControl");
            // Bit 8 checked gives 256, and the quick stop command adds 2.
            Assert.Equal(256 + 2, Value(0x6040, 0));
            Get<CheckBox>(panel, "chkOMS8").Checked = false;
            Get<CheckBox>(panel, "chkOMS4").Checked = true;
            Get<RadioButton>(panel, "rdbEnableOperation").Checked = true;
            Click(panel, "btnWriteExpertControl");
            // Bit 4 gives 16, and enable operation adds 15.
            Assert.Equal(16 + 15, Value(0x6040, 0));
            Close(panel);
        }

        [Fact]
        public void ModeRadioWritesTheModeAndShowsWhatTheDriveReports()
        {
            Panel panel = Open();
            writes.Clear();
            Shown<RadioButton>(panel, "rdbMode4").PerformClick();
            // The radio writes 3 to 0x6060; the combo box, the tab title and the setpoint label
            // then follow the new mode.
            Assert.Equal(3, Written(0x6060, 0).First());
            Assert.True(Get<RadioButton>(panel, "rdbMode4").Checked);
            Assert.Equal("Speed Mode (pv)", Get<ComboBox>(panel, "comFCMode").Text);
            Assert.Equal("Control Speed (pv)", Get<TabPage>(panel, "tabPage2").Text);
            Assert.Equal("Target Velocity 60FFh", Get<Label>(panel, "lab1ControlMode").Text);
            Close(panel);
        }

        [Fact]
        public void SupportedModesAndLockBitsDisableModesPagesAndGroups()
        {
            // No pv in the supported modes; lock bits 4 (tq), 11 (motor page), 14 (factor page), 15 (option codes).
            Node(0x6502, 0, 4, 0x00010029);
            Node(0x3003, 0, 4, 0x10 | 0x800 | 0x4000 | 0x8000);
            Panel panel = Open();
            Assert.True(Get<RadioButton>(panel, "rdbMode2").Enabled);
            Assert.False(Get<RadioButton>(panel, "rdbMode4").Enabled);
            Assert.False(Get<RadioButton>(panel, "rdbMode5").Enabled);
            Assert.True(Get<RadioButton>(panel, "rdbMode6").Enabled);
            ComboBox modes = Get<ComboBox>(panel, "comFCMode");
            Assert.Contains("Initialize (hm)", modes.Items.Cast<string>());
            Assert.DoesNotContain("Speed Mode (pv)", modes.Items.Cast<string>());
            Assert.DoesNotContain("tabPage6", Pages(panel));
            Assert.DoesNotContain("tabPage3", Pages(panel));
            // Lock bit 15 disables the option-code group, so checking one of its radios writes
            // nothing to 0x6007.
            Assert.False(Get<GroupBox>(panel, "grbOptionCodes").Enabled);
            writes.Clear();
            Get<RadioButton>(panel, "rdbOptionCode2").Checked = true;
            Assert.Empty(Written(0x6007, 0));
            Close(panel);
        }

        [Fact]
        public void ModeParametersLimitsRampsActualValuesAndFactorGroup()
        {
            Panel panel = Open();
            Node(0x607A, 0, 4, 1234);
            Click(panel, "btnReadControlMode");
            Assert.Equal("1234", Get<TextBox>(panel, "teb1ControlMode").Text);
            // A setpoint change writes 0x607A at once, while limit 0x607F and ramp 0x6083 are
            // written only by their buttons.
            Get<NumericUpDown>(panel, "numFCSoll").Value = 777;
            Assert.Equal(777, Value(0x607A, 0));
            Get<TextBox>(panel, "teb1ControlModeLimits").Text = "5000";
            Click(panel, "btnWriteLimits");
            Assert.Equal(5000, Value(0x607F, 0));
            Get<TextBox>(panel, "teb1Ramp").Text = "300";
            Click(panel, "btnWriteRamp");
            Assert.Equal(300, Value(0x6083, 0));
            Node(0x6064, 0, 4, -5);
            Click(panel, "btnReadMonitor");
            Assert.Equal("-5", Get<Label>(panel, "lab2IstValue").Text);
            // The text "0x1000" is parsed as hex, so 4096 goes to 0x608F/1.
            Get<TextBox>(panel, "teb1PE").Text = "0x1000";
            Click(panel, "btnWritePE");
            Assert.Equal(4096, Value(0x608F, 1));
            Close(panel);
        }

        [Fact]
        public void ScaleModeSendsTheSetpointToTheScaleEntries()
        {
            Panel panel = Open();
            // 0xFFFF in 0x6086 is read as a signed 16-bit value, shows as -1 and selects the scale
            // setpoint. Setting 500 then writes 32767 into sub 3 of 0x2120 to 0x2124 and nothing
            // to 0x607A.
            Node(0x6086, 0, 2, 0xFFFF);
            Click(panel, "btnReadControlMode");
            Assert.Equal("-1", Get<TextBox>(panel, "teb7ControlMode").Text);
            Assert.StartsWith("Scale 212X.3", Get<Label>(panel, "lab1FCSoll").Text);
            writes.Clear();
            Get<NumericUpDown>(panel, "numFCSoll").Value = 500;
            for (int index = 0x2120; index <= 0x2124; index++)
            {
                Assert.Equal(32767, Value(index, 3));
            }
            Assert.Empty(Written(0x607A, 0));
            Close(panel);
        }

        [Fact]
        public void InputsOutputsAndOptionCodes()
        {
            Panel panel = Open();
            Get<PictureBox>(panel, "picIn31").Image = null;
            Click(panel, "btnReadIO");
            Assert.NotNull(Get<PictureBox>(panel, "picIn31").Image);
            // Clicking picOut16 sets bit 16, 0x10000, in 0x60FE/1. Reading back 0x80000001 marks
            // outputs 31 and 0 on and output 16 off through each picture's Tag.
            Call(panel, "output_Click", Get<PictureBox>(panel, "picOut16"));
            Assert.Equal(0x10000, Value(0x60FE, 1));
            Assert.Equal(true, Get<PictureBox>(panel, "picOut16").Tag);
            Node(0x60FE, 1, 4, unchecked((int)0x80000001));
            Click(panel, "btnReadOutput");
            Assert.Equal(true, Get<PictureBox>(panel, "picOut31").Tag);
            Assert.Equal(true, Get<PictureBox>(panel, "picOut0").Tag);
            Assert.Equal(false, Get<PictureBox>(panel, "picOut16").Tag);
            // Halt option code: the drive holds one less than the radio index.
            Node(0x605E, 0, 2, 1);
            Shown<ComboBox>(panel, "comSelectOptionCode").SelectedIndex = 4;
            Assert.True(Get<RadioButton>(panel, "rdbOptionCode2").Checked);
            Get<RadioButton>(panel, "rdbOptionCode3").Checked = true;
            Assert.Equal(2, Value(0x605E, 0));
            Close(panel);
        }

        [Fact]
        public void StatusTimeLastErrorAndVoltages()
        {
            Panel panel = Open();
            // Bits 0 and 31 of 0x1002 tick chkMStatus0 and chkMStatus31 and leave bit 1 clear.
            Node(0x1002, 0, 4, unchecked((int)0x80000001));
            Node(0x3000, 0, 4, 90061);
            Node(0x603F, 0, 2, 0x2100);
            Node(0x2032, 3, 2, 245);
            Click(panel, "btnReadManStatus");
            Click(panel, "btnReadOperationTime");
            Click(panel, "btnReadLastError");
            Click(panel, "btnReadVoltageMonitor");
            Assert.True(Get<CheckBox>(panel, "chkMStatus0").Checked);
            Assert.True(Get<CheckBox>(panel, "chkMStatus31").Checked);
            Assert.False(Get<CheckBox>(panel, "chkMStatus1").Checked);
            // 90061 s = 86400 + 3600 + 60 + 1, shown as one day, hour, minute and second.
            Assert.Equal("1d 1h 1m 1s ", Get<Label>(panel, "labOperationTime").Text);
            // Error code 0x2100 shows in decimal, 8448, and in hex.
            Assert.Equal("8448 / 2100h", Get<Label>(panel, "labLastError").Text);
            Assert.StartsWith(": 24 Min:", Get<Label>(panel, "labIstV0").Text);
            // Resetting the voltage monitor writes 0 to sub 1 and 32767 to sub 2 of 0x2032.
            Click(panel, "btnResetVoltage");
            Assert.Equal(0, Value(0x2032, 1));
            Assert.Equal(32767, Value(0x2032, 2));
            Close(panel);
        }

        [Fact]
        public void DebounceTimeAndInputMapping()
        {
            Panel panel = Open();
            Node(0x2080, 3, 2, 40);
            // Choosing input index 2 reads its debounce time from 0x2080/3 into the text box.
            Shown<ComboBox>(panel, "comSelectInput").SelectedIndex = 2;
            Assert.Equal("40", Get<TextBox>(panel, "tebDebounceTime").Text);
            Get<TextBox>(panel, "tebDebounceTime").Text = "25";
            Click(panel, "btnWriteDebounceTime");
            Assert.Equal(25, Value(0x2080, 3));
            Node(0x2082, 2, 2, 0x05);
            Node(0x2082, 3, 2, 0x6040);
            // Edge byte 0x05 (bits 0 and 2) ticks both negative-edge boxes, and object 0x6040
            // shows as decimal 24640. After Neg1 is cleared and Pos1 set, the panel writes bits 0
            // and 3, that is 0x09.
            Get<ComboBox>(panel, "comInputMapping").SelectedIndex = 1;
            Assert.True(Get<CheckBox>(panel, "chkEdgeNeg0").Checked);
            Assert.True(Get<CheckBox>(panel, "chkEdgeNeg1").Checked);
            Assert.Equal("24640", Get<TextBox>(panel, "tebIMObject").Text);
            Get<CheckBox>(panel, "chkEdgeNeg1").Checked = false;
            Get<CheckBox>(panel, "chkEdgePos1").Checked = true;
            Get<TextBox>(panel, "tebID1Object").Text = "15";
            Click(panel, "btnWriteIM");
            Assert.Equal(0x01 | 0x08, Value(0x2082, 2));
            Assert.Equal(0x6040, Value(0x2082, 3));
            Assert.Equal(15, Value(0x2082, 5));
            Close(panel);
        }

        [Fact]
        public void ChartPollingAddsPointsAndAutosaveWritesCsv()
        {
            Panel panel = Open();
            FastLine line = Get<FastLine>(panel, "fastLine1");
            Shown<ComboBox>(panel, "combSelectMonitor").SelectedIndex = 2;
            Node(0x606C, 0, 4, 1500);
            // Polling velocity 0x606C adds one point per timer tick, with X values one apart.
            Get<CheckBox>(panel, "chkTimeReadMonitor").Checked = true;
            Assert.True(PumpUntil(() => line.YValues.Count >= 2));
            Get<CheckBox>(panel, "chkTimeReadMonitor").Checked = false;
            Assert.Equal(1500, line.YValues[0]);
            Assert.Equal(1, line.XValues[1] - line.XValues[0]);

            string folder = Path.Combine(Path.GetTempPath(), "sybelio" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Checking autosave opens a folder dialog, which is cancelled; the folder and counter
            // are then set directly through private fields.
            AnswerDialog(() => Get<CheckBox>(panel, "chkAutosave").Checked = true, dialog => Press(dialog, "Cancel"));
            typeof(Panel).GetField("SaveDirectory", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(panel, folder);
            // With the counter at 998, the first tick leaves 1 sample to go. The second tick saves
            // the CSV, empties the series and restarts the count at 1000.
            typeof(Panel).GetField("iAutosaveCounter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(panel, 998);
            Call(panel, "timReadGraphMonitor_Tick");
            Assert.Contains("1 samples", Get<Label>(panel, "labNextSave").Text);
            Call(panel, "timReadGraphMonitor_Tick");
            string file = Directory.GetFiles(folder, "*.csv").Single();
            Assert.StartsWith("Velocity 606Ch;Time(ms)", File.ReadAllText(file));
            Assert.Equal(0, line.YValues.Count);
            Assert.Contains("1000 samples", Get<Label>(panel, "labNextSave").Text);
            Directory.Delete(folder, true);
            Close(panel);
        }

        [Fact]
        public void ChartSaveWritesCsvAndBitmap()
        {
            Panel panel = Open();
            Shown<ComboBox>(panel, "combSelectMonitor").SelectedIndex = 4;
            Node(0x6079, 0, 4, 230);
            Call(panel, "timReadGraphMonitor_Tick");
            string csv = Path.Combine(TempFolder, "sybelio" + Guid.NewGuid().ToString("N") + ".csv");
            string bmp = Path.ChangeExtension(csv, ".bmp");
            AnswerDialog(() => Click(panel, "btnGraphicalSaveData"), dialog => Answer(dialog, csv));
            // One sample of 230 at time 0, with a header naming the entry and lines ended by CRLF.
            Assert.Equal("Voltage 6079h;Time(ms)\r\n230;0\r\n", File.ReadAllText(csv));
            AnswerDialog(() => Click(panel, "btnSaveData"), dialog => Answer(dialog, bmp));
            Assert.True(File.Exists(bmp));
            File.Delete(csv);
            File.Delete(bmp);
            Close(panel);
        }

        [Fact]
        public void ScopeReadsTheSegmentedBuffersAndCurvesAreReadAndStored()
        {
            Panel panel = Open();
            ComboBox views = Shown<ComboBox>(panel, "combSelectMonitor");
            views.SelectedIndex = 7;
            // The recording time is turned into a curve length for the drive.
            Assert.NotEmpty(Written(0x2136, 0));
            for (int channel = 1; channel <= 4; channel++)
            {
                // Each channel buffer gets four bytes, which the panel reads back as two signed
                // 16-bit samples: 0x0010 = 16 and 0xFFFF = -1.
                canOpen.SegmentedSdoDl(1, 0x2035, channel, 4, new byte[] { 0x10, 0x00, 0xFF, 0xFF }, 100);
            }
            Click(panel, "btnReadMonitorData");
            FastLine line = Get<FastLine>(panel, "fastLine1");
            Assert.Equal(new[] { 16.0, -1.0 }, Enumerable.Range(0, line.YValues.Count).Select(i => line.YValues[i]));

            views.SelectedIndex = 8;
            // View 8 reads a curve from 0x2121: sub 4 gives 2 samples, sub 3 the scale and sub 7
            // the data. Choosing curve 1 writes 2 to 0x2135 and loads it into the chart.
            Node(0x2121, 4, 4, 2);
            Node(0x2121, 3, 4, 65535);
            Node(0x2121, 7, 4, 512);
            Get<NumericUpDown>(panel, "numMSelectValue").Value = 1;
            Assert.Equal(2, Value(0x2135, 0));
            Assert.Equal(2, line.YValues.Count);
            Assert.Equal(36, line.YValues[1]);
            Click(panel, "btnStoreCurves");
            // Store Curves writes 0x65766173 to the store-parameters object 0x1010, sub 5.
            Assert.Equal(0x65766173, Value(0x1010, 5));
            Close(panel);
        }

        [Fact]
        public void CurveViewAfterTheDebugViewRestoresTheChosenCurve()
        {
            Panel panel = Open();
            ComboBox views = Shown<ComboBox>(panel, "combSelectMonitor");
            NumericUpDown select = Get<NumericUpDown>(panel, "numMSelectValue");
            views.SelectedIndex = 8;
            select.Value = 3;
            // The debug view has two pages only.
            views.SelectedIndex = 6;
            writes.Clear();
            views.SelectedIndex = 8;
            Assert.Equal(3, select.Value);
            Assert.Equal(4, select.Maximum);
            // Curve 3 is sent as 4, one more than the selector, just as curve 1 is sent as 2 in
            // the scope test.
            Assert.Equal(new[] { 4 }, Written(0x2135, 0));
            Close(panel);
        }

        [Fact]
        public void MotorParametersMotorTypeAndDriveSettings()
        {
            Panel panel = Open();
            Node(0x2061, 1, 4, 0x00018000);
            Click(panel, "btnReadGenMotParam");
            // 0x00018000 / 65536 = 1.5, shown with four decimals.
            Assert.Equal("1.5000", Get<TextBox>(panel, "teb4GenMotParam").Text);
            // A comma is accepted as the decimal separator; "2,5" is written as 0x27FFF, and "1.5"
            // below as 0x17FFF.
            Get<TextBox>(panel, "teb1PosPid").Text = "2,5";
            Click(panel, "btnWritePosPid");
            Assert.Equal(0x27FFF, Value(0x2062, 1));
            // Motor type T2 writes 3 to 0x6402 and renames the PID group to flux.
            Shown<RadioButton>(panel, "rdbMotorT2").PerformClick();
            Assert.Equal(3, Value(0x6402, 0));
            Assert.Equal("Flux PID Regulator", Get<GroupBox>(panel, "grbFluxPid").Text);
            Shown<ComboBox>(panel, "comResolverFrequ").SelectedIndex = 5;
            Assert.Equal(5, Value(0x2020, 5));
            Get<CheckBox>(panel, "chkChopperEnable").Checked = true;
            Click(panel, "btnWriteChopperVoltage");
            Assert.Equal(1, Value(0x2010, 1));
            Node(0x2016, 1, 4, 100);
            // Choosing cam controller 1 reads its on position from 0x2016/1.
            Get<ComboBox>(panel, "comCamController").SelectedIndex = 1;
            Assert.Equal("100", Get<TextBox>(panel, "tebOnPosition").Text);
            Get<RadioButton>(panel, "rdbOMR2").Checked = true;
            Get<TextBox>(panel, "teb6OMR").Text = "7";
            Click(panel, "btnWriteOmrSettings");
            Assert.Equal(7, Value(0x2141, 7));
            Get<TextBox>(panel, "teb3CorrValue").Text = "1.5";
            Call(panel, "btnWriteRC_Click");
            Assert.Equal(0x17FFF, Value(0x2063, 3));
            Close(panel);
        }

        [Fact]
        public void SafetyStoreAndResetOnTheMdsDrive()
        {
            Panel panel = Open(3750);
            Shown<RadioButton>(panel, "rdbSto").Checked = true;
            // Confirming STO writes 1 to 0x2024/2 and stores parameters through 0x1010/4.
            AnswerDialog(() => Click(panel, "btnWriteSTO"), dialog => Press(dialog, "OK"));
            Assert.Equal(1, Value(0x2024, 2));
            Assert.Equal(0x65766173, Value(0x1010, 4));
            Node(0x2024, 4, 2, 2);
            Click(panel, "btnReadSLS");
            // 0x2024/4 = 2 disables the SLS options group.
            Assert.False(Get<GroupBox>(panel, "grbSlsOptions").Enabled);
            Node(0x2600, 1, 2, 1);
            Node(0x2600, 2, 2, 0x81);
            Node(0x2600, 6, 2, 40);
            // 0x81 in 0x2600/2 ticks Ready; sub 1 gives the counter and sub 6 the temperature.
            Click(panel, "btnReadIKERS");
            Assert.True(Get<CheckBox>(panel, "chkReady").Checked);
            Assert.Equal("Counter: 1", Get<Label>(panel, "labCounterIkers").Text);
            Assert.Equal("40\u00b0C", Get<Label>(panel, "labTempIkers").Text);
            Node(0x2400, 1, 2, 1);
            Click(panel, "btnReadMDSPowerModul");
            Assert.True(Get<RadioButton>(panel, "rdb50AModul").Checked);
            // Reading the power module writes EEPROM address 0x10E (270), and the value 1 read
            // back selects the 50 A module.
            Assert.Contains(0x10E, Written(0x2400, 2));
            Close(panel);
        }

        [Fact]
        public void EepromDeviceTypeFeedbackAndCurrentSensor()
        {
            Panel panel = Open(3242);
            writes.Clear();
            Shown<ComboBox>(panel, "comDeviceCalrenor").SelectedIndex = 7;
            Click(panel, "btnWriteDualDrive");
            // Device index 7 writes 0x11110000 to 0x2401/1 and EEPROM cells 19 = 32 and 18 = 1.
            Assert.Equal(0x11110000, Written(0x2401, 1).First());
            List<int[]> cells = EepromWrites();
            Assert.Contains(cells, c => c[0] == 19 && c[1] == 32);
            Assert.Contains(cells, c => c[0] == 18 && c[1] == 1);
            // Both cells read back 13: the entry that needs no second cell.
            Node(0x2400, 1, 2, 13);
            Click(panel, "btnReadDualDrive");
            Assert.Equal(6, Get<ComboBox>(panel, "comDeviceCalrenor").SelectedIndex);

            Node(0x2400, 1, 2, 1);
            Click(panel, "button1");
            // Cell value 1 selects rdbFeedback3. Writing feedback 7 puts 7 into cell 208 and ends
            // with 0 in 0x2401/1.
            Assert.True(Get<RadioButton>(panel, "rdbFeedback3").Checked);
            Get<RadioButton>(panel, "rdbFeedback7").Checked = true;
            writes.Clear();
            AnswerDialog(() => Click(panel, "btnWriteFeedbackSystem"), dialog => Press(dialog, "OK"));
            Assert.Equal(new[] { 208, 7 }, EepromWrites().First());
            Assert.Equal(0, Written(0x2401, 1).Last());

            Get<RadioButton>(panel, "rdb35A").Checked = true;
            writes.Clear();
            Call(panel, "btnWriteULC_Click");
            // 35 A writes cell 271 = 1, and reading 0 back selects 14 A.
            Assert.Equal(new[] { 271, 1 }, EepromWrites().Single());
            Node(0x2400, 1, 2, 0);
            Call(panel, "btnReadULC_Click");
            Assert.True(Get<RadioButton>(panel, "rdb14A").Checked);
            Close(panel);
        }

        [Fact]
        public void CycleTestMovesTheSetCyclesAndStops()
        {
            // Mode 1 with status bit 12 set before Open; the cycle test then runs from the panel's
            // own timer.
            Node(0x6060, 0, 1, 1);
            Node(0x6041, 0, 2, 0x1000);
            Panel panel = Open();
            Shown<CheckBox>(panel, "chkCanOpenCdr").Checked = true;
            Get<TextBox>(panel, "tebCycleTime").Text = "100";
            Get<TextBox>(panel, "tebPos1").Text = "100";
            Get<TextBox>(panel, "tebVel").Text = "50";
            Get<NumericUpDown>(panel, "numcycle").Value = 2;
            // Clicked without pumping: on a slow machine the two cycles could end before the check.
            Get<Button>(panel, "btnWriteAutoRun").PerformClick();
            Assert.Equal("Stop", Get<Button>(panel, "btnWriteAutoRun").Text);
            Timer timer = Get<Timer>(panel, "timAutoStart");
            // Up to 10 s for both cycles. Each cycle writes position 100, the counter runs down to
            // 0, and the button returns to Start.
            Assert.True(PumpUntil(() => !timer.Enabled, 10000));
            Assert.Equal(new[] { 100, 100 }, Written(0x607A, 0));
            Assert.Equal(50, Value(0x6081, 0));
            Assert.Equal(0, Get<NumericUpDown>(panel, "numcycle").Value);
            Assert.Equal("Start", Get<Button>(panel, "btnWriteAutoRun").Text);
            Close(panel);
        }

        [Fact]
        public void CycleTestInTheDriveWritesItsAutoRunObject()
        {
            // Mode 3 with auto-run enabled hands the cycle to the drive: velocity goes to
            // 0x2903/4, cycle time to sub 6 and the enable to sub 1. A second click stops the
            // timer.
            Node(0x6060, 0, 1, 3);
            Panel panel = Open();
            Shown<TextBox>(panel, "tebCycleTime").Text = "500";
            Get<TextBox>(panel, "tebVel").Text = "-300";
            Get<CheckBox>(panel, "chkAutoRunEnable").Checked = true;
            Click(panel, "btnWriteAutoRun");
            Assert.Equal(-300, Value(0x2903, 4));
            Assert.Equal(500, Value(0x2903, 6));
            Assert.Equal(1, Value(0x2903, 1));
            Assert.Equal(100, Get<Timer>(panel, "timAutoStart").Interval);
            Click(panel, "btnWriteAutoRun");
            Assert.False(Get<Timer>(panel, "timAutoStart").Enabled);
            Close(panel);
        }

        [Fact]
        public void BelnemexPageAndBissMotorTest()
        {
            Panel belnemex = Open(3243);
            // Selecting the page starts its reads, which fill in the firmware and cable labels.
            Shown<Label>(belnemex, "labFirmware");
            Assert.True(PumpUntil(() => Get<Label>(belnemex, "labFirmware").Text == "Firmware: 1.144"));
            Assert.Equal("Cable Quality: OK", Get<Label>(belnemex, "labCable").Text);
            Get<TabControl>(belnemex, "comSelectMonitor").SelectedIndex = 0;
            Close(belnemex);

            Panel mini = Open(3242);
            writes.Clear();
            Get<ComboBox>(mini, "cmbSelectMotor").SelectedIndex = 0;
            Call(mini, "btnStartBiss_Click");
            Assert.True(Get<Timer>(mini, "timTestMotor").Enabled);
            // Starting the motor test writes 2049, 2057 and 2073 to 0x2063/1 in that order, and
            // 0x1000 to 0x2064. Stopping writes 1 to 0x60FE/1 and enables the start button again.
            Assert.Equal(new[] { 2049, 2057, 2073 }, Written(0x2063, 1));
            Assert.Equal(0x1000, Value(0x2064, 0));
            Call(mini, "button5_Click");
            Assert.False(Get<Timer>(mini, "timTestMotor").Enabled);
            Assert.Equal(1, Value(0x60FE, 1));
            Assert.True(Get<Button>(mini, "btnStartBiss").Enabled);
            Close(mini);
        }

        [Fact]
        public void TemperatureAnalogSettingsErrorListAndHelp()
        {
            Panel panel = Open();
            Node(0x2031, 1, 2, 45);
            Click(panel, "btnReadTemperature");
            Assert.Equal("Drive: 45 \u00b0C", Get<Label>(panel, "labTempDrive").Text);
            Node(0x2091, 1, 2, 2);
            Node(0x2091, 2, 2, 0x6077);
            // Analog mode 2 selects rdbUM2Objects, and object 0x6077 shows as decimal 24695.
            // Writing UM3 sends 3 to sub 1 and denominator 10 to sub 6.
            Get<ComboBox>(panel, "comAnalogSelect").SelectedIndex = 0;
            Click(panel, "btnReadAnalog");
            Assert.True(Get<RadioButton>(panel, "rdbUM2Objects").Checked);
            Assert.Equal("24695", Get<TextBox>(panel, "tebAnObject").Text);
            Get<RadioButton>(panel, "rdbUM3Objects").Checked = true;
            Get<TextBox>(panel, "tebScaleFDen").Text = "10";
            Click(panel, "btnWriteAnalog");
            Assert.Equal(3, Value(0x2091, 1));
            Assert.Equal(10, Value(0x2091, 6));
            Node(0x1003, 0, 1, 2);
            Node(0x1003, 1, 4, 0x2320);
            Node(0x1003, 2, 4, 0x00014210);
            Click(panel, "btnReadErrorList");
            // Count 2 in 0x1003/0 lists two codes, each in hex with an h suffix and its text, for
            // example 0x00014210 as 14210h. Clearing writes 0 to sub 0.
            Assert.Equal(new[] { "2320h Overcurrent Powerstage", "14210h Excess Temperature Motor" }, Get<TextBox>(panel, "tebErrors").Lines.Where(l => l != ""));
            Click(panel, "btnClearErrorList");
            Assert.Equal(0, Value(0x1003, 0));
            Assert.Equal("", Get<TextBox>(panel, "tebErrors").Text);
            string title = null;
            AnswerDialog(() => Call(panel, "btnHelpCurrentSensor_Click"), dialog => { title = dialog.Text; Press(dialog, "OK"); });
            Assert.Equal("Current Sensor Info", title);
            Close(panel);
        }

        [Fact]
        public void SecurityFileSetsEachBitByItsOwnKey()
        {
            Panel panel = Open();
            string file = Path.Combine(TempFolder, "sybelio" + Guid.NewGuid().ToString("N") + ".sec");
            // Bit1:0 leaves bit 1 clear, and Bit10:1 sets 1 << 10 = 1024.
            File.WriteAllText(file, "Security Settings Module\r\n\r\nBit1:0//PP Mode Disabled\r\nBit10:1//Default Values Disabled\r\n");
            writes.Clear();
            AnswerDialog(() => Call(panel, "btnLoadSafetyModule_Click"), dialog => Answer(dialog, file));
            // The mask goes to EEPROM cells 180 (low word) and 181 (high word).
            Assert.Equal(new[] { new[] { 180, 1024 }, new[] { 181, 0 } }, EepromWrites());
            File.Delete(file);
            Close(panel);
        }

        [Fact]
        public void ReadButtonsOnASilentNodeShowTheTimeout()
        {
            Panel panel = OpenWithoutNode<Panel>(canOpen);
            // Each read button on a silent node sets the timeout error on itself.
            foreach (string button in new[] { "btnReadOutput", "btnReadIO", "btnReadDataOMR" })
            {
                Click(panel, button);
                Assert.Contains("does not answer", Error(panel, button));
            }
            Close(panel);
        }

        [Fact]
        public void VoltageHundredthsKeepTheirLeadingZero()
        {
            Panel panel = Open();
            // 2405 hundredths shows as 24.05, keeping the zero after the point.
            Node(0x2032, 4, 2, 2405);
            Click(panel, "btnReadVoltageMonitor");
            Assert.Equal(": 24.05 V", Get<Label>(panel, "labIstV2").Text);
            Close(panel);
        }

        [Fact]
        public void ControlModeRowsComeBackAfterTheForceModeOf3242()
        {
            Panel panel = Open(3242);
            // On 3242 the first mode disables row 4 of the control-mode inputs, and pp mode
            // enables rows 4 and 5 again.
            Shown<RadioButton>(panel, "rdbMode1").PerformClick();
            Assert.False(Get<TextBox>(panel, "teb4ControlMode").Enabled);
            Shown<RadioButton>(panel, "rdbMode2").PerformClick();
            Assert.True(Get<TextBox>(panel, "teb4ControlMode").Enabled);
            Assert.True(Get<TextBox>(panel, "teb5ControlMode").Enabled);
            Close(panel);
        }

        [Fact]
        public void CurveWithAZeroScaleAndACurveFileEndingInANewLine()
        {
            Panel panel = Open();
            Shown<ComboBox>(panel, "combSelectMonitor").SelectedIndex = 8;
            // Two samples, the scale entry 0x2120/3 never written.
            Node(0x2120, 4, 4, 2);
            Click(panel, "btnReadMonitorData");
            // No error: a scale entry that was never written does not make the read fail.
            Assert.Equal("", Error(panel, "btnReadMonitorData"));
            string file = Path.Combine(TempFolder, "sybelio" + Guid.NewGuid().ToString("N") + ".cuv");
            File.WriteAllText(file, "Curve\r\n$Mirror 0\r\n$Negative 0\r\n$Scale 1.0\r\n$Data 2\r\n$Data 4\r\n");
            writes.Clear();
            AnswerDialog(() => Click(panel, "btnLoadCurve"), dialog => Answer(dialog, file));
            // Only the two data lines are written, 2 and 4 to 0x2120/7; the final newline adds no
            // sample.
            Assert.Equal(new[] { 2, 4 }, Written(0x2120, 7));
            File.Delete(file);
            Close(panel);
        }

        [Fact]
        public void FixedPointValuesBeyondTheRangeSendTheLimit()
        {
            Panel panel = Open();
            Get<TextBox>(panel, "teb3CorrValue").Text = "40000";
            Call(panel, "btnWriteRC_Click");
            // 40000 is above the largest integer part, so the limit 0x7FFF0000 is written.
            Assert.Equal(0x7FFF0000, Value(0x2063, 3));
            Close(panel);
        }

        [Fact]
        public void DeviceTypeWriteFreesItsButtonAndWritesTheChosenChannel()
        {
            Panel panel = Open();
            Shown<ComboBox>(panel, "comDeviceCalrenor").SelectedIndex = 0;
            Click(panel, "btnWriteDualDrive");
            // Device index 0 writes cell 29 = 40 and enables the write button again. On 3242,
            // index 34 with channel n writes 0 to cell 18.
            Assert.Contains(EepromWrites(), c => c[0] == 29 && c[1] == 40);
            Assert.True(Get<Button>(panel, "btnWriteDualDrive").Enabled);
            Close(panel);

            Panel mini = Open(3242);
            Shown<ComboBox>(mini, "comDeviceCalrenor").SelectedIndex = 34;
            Get<RadioButton>(mini, "rdbnCh").Checked = true;
            writes.Clear();
            Click(mini, "btnWriteDualDrive");
            Assert.Equal(0, EepromWrites().Last(c => c[0] == 18)[1]);
            Close(mini);
        }
    }
}

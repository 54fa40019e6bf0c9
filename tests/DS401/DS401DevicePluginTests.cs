/*
 * xUnit tests that drive the DS401 I/O plug-in against a simulated CANopen bus. Each test builds
 * its own bus, opens the plug-in for node 10 or node 110 through PluginHarness with the objects
 * parsed from DS401.eds, and then checks the plug-in's controls, which it reads by name. Private
 * event handlers are fired by reflection, and every write the plug-in makes is verified by an SDO
 * upload of the same object. Some tests first write an XML file of simulated node entries, which
 * the bus is built from, to force device types, SDO aborts or raw bytes. Each test ends by closing
 * the plug-in and then the bus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DS401DevicePlugin;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;

namespace CANopenCommander.Tests.DS401
{
    public class DS401DevicePluginTests
    {
        /// <summary>
        /// The tests show node 10 with digital inputs, digital outputs and analog inputs and device
        /// type 0x00070191, and node 110 with analog outputs only and device type 0x000C0191.
        /// </summary>
        private const int Io = 10;
        private const int PowerOut = 110;

        /// <summary>
        /// The EDS file is parsed again on each call, so every test gets a fresh object list. The
        /// test without CAN objects bypasses this helper on purpose and uses the harness overload
        /// that takes no objects.
        /// </summary>
        private static CanOpenIoProfile Open(CanOpen bus, int nodeId)
        {
            CanOpenObject[] canObjects = new EdsFileParser().ReadFile(Utils.ProgramDataPath.GetPath("DS401.eds"));
            return PluginHarness.Open<CanOpenIoProfile>(bus, nodeId, canObjects);
        }

        /// <summary>
        /// Fetches a member of the plug-in or a tab by name through the harness. T must match the
        /// member's real type, for example List&lt;Label&gt; for the min and max label lists.
        /// </summary>
        private static T F<T>(object owner, string field)
        {
            return PluginHarness.Get<T>(owner, field);
        }

        /// <summary>
        /// Looks the handler up by name among instance methods, public or not, and invokes it with
        /// the given sender and EventArgs. If no method has that name, GetMethod returns null and
        /// the Invoke call throws.
        /// </summary>
        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Timer ticks as the plug-in's polling timer gives them (IO every 3rd, information every 10th).</summary>
        private static void Tick(CanOpenIoProfile plugin, int ticks = 10)
        {
            // The default of 10 ticks is enough for one call to reach an information read. Tests
            // that need only the IO refresh pass 3.
            for (int i = 0; i < ticks; i++)
            {
                Call(plugin, "timerRead_Tick", plugin, EventArgs.Empty);
            }
        }

        private static string Led(CanOpenIoProfile plugin, string picture)
        {
            // Samples the pixel at (8, 8), so the LED image must be at least 9 by 9 pixels.
            Color c = ((Bitmap)F<PictureBox>(plugin, picture).Image).GetPixel(8, 8);
            // Green needs G strictly above both R and B, and red needs R strictly above G.
            // Anything else is gray: (0,200,0) is green, (200,0,0) is red, and (128,128,128) is
            // gray because neither comparison is strict.
            return c.G > c.R && c.G > c.B ? "green" : c.R > c.G ? "red" : "gray";
        }

        private static void Close(CanOpenIoProfile plugin, CanOpen bus)
        {
            PluginHarness.Close(plugin);
            bus.Close();
        }

        [Fact]
        public void OpensWithThePanelsAndConfigTabsOfTheTypesModuleBits()
        {
            // Node 10 shows three module panels and hides the analog output panel. Its config tabs
            // follow the first page in the order checked below, which is why later tests use tab
            // index 1 for digital input config and 3 for digital output config.
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            Assert.True(F<Panel>(io, "panDigitalInputModule").Visible);
            Assert.True(F<Panel>(io, "panDigitalOutputModule").Visible);
            Assert.True(F<Panel>(io, "panAnalogInputModule").Visible);
            Assert.False(F<Panel>(io, "panAnalogOutputModule").Visible);
            Assert.Equal(new[] { "Digital Input Config", "Analog Input Config", "Digital Output Config" },
                F<TabControl>(io, "tabControl").TabPages.Cast<TabPage>().Skip(1).Select(t => t.Text));
            Assert.Equal(new object[] { "Digital Inputs 1-16" }, F<ComboBox>(io, "cmbDigitalInputs").Items.Cast<object>());
            Assert.Equal("Stop", F<Button>(io, "btnTimerSwitch").Text);
            Assert.True(F<Timer>(io, "timerRead").Enabled);
            Close(io, bus);

            // A fresh bus for the second node, so nothing written for node 10 carries over.
            bus = new CanOpen();
            CanOpenIoProfile powerOut = Open(bus, PowerOut);
            Assert.False(F<Panel>(powerOut, "panDigitalInputModule").Visible);
            Assert.True(F<Panel>(powerOut, "panAnalogOutputModule").Visible);
            // Two analog output groups of eight channels each. Later tests rely on page 2 starting
            // at subindex 9.
            Assert.Equal(new object[] { "Analog Outputs 1-8", "Analog Outputs 9-16" }, F<ComboBox>(powerOut, "cmbAnalogOutputs").Items.Cast<object>());
            Assert.Equal(3, F<TabControl>(powerOut, "tabControl").TabPages.Count);
            Close(powerOut, bus);
        }

        [Fact]
        public void DeviceTypeNotEndingIn191DisablesThePlugin()
        {
            string file = Path.GetTempFileName();
            // The device type at 0x1000 ends in 0x192 instead of 0x191. The plug-in must then
            // disable its tabs and polling and leave the heartbeat time at 0x1017 at 0.
            File.WriteAllText(file, "<SimulatedNodes><Node id='10'><Entry index='0x1000' value='0x00070192' /></Node></SimulatedNodes>");
            CanOpen bus = new CanOpen(file);
            CanOpenIoProfile plugin = Open(bus, Io);

            Assert.False(F<TabControl>(plugin, "tabControl").Enabled);
            Assert.False(F<Timer>(plugin, "timerRead").Enabled);
            Assert.Equal(0, bus.SdoUl(Io, 0x1017, 0, 1000));
            Close(plugin, bus);
        }

        [Fact]
        public void DeviceTypeBelow0x100DisablesThePlugin()
        {
            string file = Path.GetTempFileName();
            // The device type's low 16 bits are 0x0091, which is below 0x100, so the plug-in is
            // expected to disable itself as in the previous test.
            File.WriteAllText(file, "<SimulatedNodes><Node id='10'><Entry index='0x1000' value='0x00000091' /></Node></SimulatedNodes>");
            CanOpen bus = new CanOpen(file);
            CanOpenIoProfile plugin = Open(bus, Io);

            Assert.False(F<TabControl>(plugin, "tabControl").Enabled);
            Assert.False(F<Timer>(plugin, "timerRead").Enabled);
            Close(plugin, bus);
        }

        [Fact]
        public void WithoutCanObjectsItAsksForANewerHostAndDoesNotPoll()
        {
            CanOpen bus = new CanOpen();
            bool asked = false;
            CanOpenIoProfile plugin = null;
            // Opening without CAN objects raises a dialog. The callback records that it appeared
            // and closes it so that Open can return, after which polling must be off and no
            // heartbeat configured.
            PluginHarness.AnswerDialog(() => plugin = PluginHarness.Open<CanOpenIoProfile>(bus, Io), dialog => { asked = true; dialog.Close(); });

            Assert.True(asked);
            Assert.False(F<Timer>(plugin, "timerRead").Enabled);
            Assert.Equal(0, bus.SdoUl(Io, 0x1017, 0, 1000));
            Close(plugin, bus);
        }

        [Fact]
        public void DeviceInformationComesFromTheStringsOrElseFromTheTypesObjects()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Node 10 shows its hardware version in hex form and its firmware as a "v" string,
            // while node 110 below shows plain strings. The device type is always printed with
            // eight hex digits.
            Assert.Equal("0x00070191", F<TextBox>(io, "tbDeviceType").Text);
            Assert.Equal("0x102", F<TextBox>(io, "tbHardwareVersion").Text);
            Assert.Equal("v1.2.3", F<TextBox>(io, "tbFirmwareVersion").Text);
            Close(io, bus);

            bus = new CanOpen();
            CanOpenIoProfile powerOut = Open(bus, PowerOut);
            Assert.Equal("0x000C0191", F<TextBox>(powerOut, "tbDeviceType").Text);
            Assert.Equal("HW 1.0", F<TextBox>(powerOut, "tbHardwareVersion").Text);
            Assert.Equal("FW 1.00", F<TextBox>(powerOut, "tbFirmwareVersion").Text);
            Close(powerOut, bus);
        }

        [Fact]
        public void PowerOutWithoutHardwareStringShowsNAAndStillItsFirmware()
        {
            string file = Path.GetTempFileName();
            // The hardware string at 0x1009 is refused with an SDO abort while the firmware string
            // at 0x100A returns raw bytes. The plug-in must show N/A for the refused one without
            // losing the other.
            File.WriteAllText(file, "<SimulatedNodes><Node id='110'><Entry index='0x1000' value='0x000C0191' />" +
                "<Entry index='0x1009' abort='0x06020000' /><Entry index='0x100A' bytes='46 57 20 32' />" +
                "<Entry index='0x6401' value='1' size='1' /><Entry index='0x6411' value='1' size='1' /></Node></SimulatedNodes>");
            CanOpen bus = new CanOpen(file);
            CanOpenIoProfile powerOut = Open(bus, PowerOut);

            Assert.Equal("N/A", F<TextBox>(powerOut, "tbHardwareVersion").Text);
            Assert.Equal("FW 2", F<TextBox>(powerOut, "tbFirmwareVersion").Text);
            Close(powerOut, bus);
        }

        [Fact]
        public void UnknownTypeWithoutOneVersionStringShowsNAForItAndStillTheOther()
        {
            // One pass refuses the hardware string and the other refuses the firmware string, on a
            // device type (0x00010191) that is neither of the two known nodes. Each failure must
            // stay limited to its own box.
            foreach (bool hardwareRefused in new[] { true, false })
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "<SimulatedNodes><Node id='10'><Entry index='0x1000' value='0x00010191' />" +
                    (hardwareRefused ? "<Entry index='0x1009' abort='0x06020000' /><Entry index='0x100A' bytes='46 57 20 32' />"
                        : "<Entry index='0x1009' bytes='48 57 20 32' /><Entry index='0x100A' abort='0x06020000' />") +
                    "<Entry index='0x6000' value='1' size='1' /></Node></SimulatedNodes>");
                CanOpen bus = new CanOpen(file);
                CanOpenIoProfile plugin = Open(bus, Io);

                Assert.Equal(hardwareRefused ? "N/A" : "HW 2", F<TextBox>(plugin, "tbHardwareVersion").Text);
                Assert.Equal(hardwareRefused ? "FW 2" : "N/A", F<TextBox>(plugin, "tbFirmwareVersion").Text);
                Close(plugin, bus);
            }
        }

        [Fact]
        public void LiveInformationShowsSupplyTemperatureAndRegisters()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Sets the error register 0x1001 to 0x05 and then runs 10 ticks so that an information
            // read happens. 0x05 has bits 0 and 2 set, which gives the two lines "Generic Error"
            // and "Voltage Error", each ending in a newline.
            bus.SdoDl(Io, 0x1001, 0, 1, 0x05, 1000);
            Tick(io);

            Assert.Equal("24.0 V", F<TextBox>(io, "tbPowerSupply").Text);
            Assert.Equal("35 °C", F<TextBox>(io, "tbTemperature").Text);
            Assert.Equal("0x05", F<TextBox>(io, "tbErrorRegister").Text);
            Assert.Equal("> Generic Error\n> Voltage Error\n", F<RichTextBox>(io, "rtbErrorRegisterOutputs").Text);
            Assert.Equal("0x00000003", F<TextBox>(io, "tbStatusRegister").Text);
            Close(io, bus);
        }

        [Fact]
        public void HeartbeatStateStoppedDisablesTheModulesUntilOperational()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Opening node 10 sets a 1000 ms heartbeat producer time. The NMT state box then
            // follows the heartbeat messages.
            Assert.Equal(1000, bus.SdoUl(Io, 0x1017, 0, 1000));
            TextBox state = F<TextBox>(io, "tbNmtState");
            Assert.True(PumpUntilState(state, "PRE-OPERATIONAL"));

            // STOPPED disables the module group box and the timer group box, and the start command
            // below re-enables both once OPERATIONAL arrives.
            bus.SendNmt(Io, NmtCommands.StopRemoteNode);
            Assert.True(PumpUntilState(state, "STOPPED"));
            Assert.False(F<GroupBox>(io, "grpDigitalInputModule").Enabled);
            Assert.False(F<GroupBox>(io, "grpTimer").Enabled);

            bus.SendNmt(Io, NmtCommands.StartRemoteNode);
            Assert.True(PumpUntilState(state, "OPERATIONAL"));
            Assert.True(F<GroupBox>(io, "grpDigitalInputModule").Enabled);
            Assert.True(F<GroupBox>(io, "grpTimer").Enabled);
            Close(io, bus);
        }

        [Fact]
        public void HeartbeatOfAnotherNodeLeavesTheStateAsItIs()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            TextBox state = F<TextBox>(io, "tbNmtState");
            Assert.True(PumpUntilState(state, "PRE-OPERATIONAL"));

            // Gives node 110 a 100 ms heartbeat and then stops it. Node 10's plug-in must ignore
            // that heartbeat, so the wait runs out its full 3000 ms and returns false.
            bus.SdoDl(PowerOut, 0x1017, 0, 2, 100, 1000);
            bus.SendNmt(PowerOut, NmtCommands.StopRemoteNode);
            Assert.False(PumpUntilState(state, "STOPPED"));
            Assert.True(F<GroupBox>(io, "grpDigitalInputModule").Enabled);
            Close(io, bus);
        }

        /// <summary>
        /// Pumps messages until the box shows the text, and returns false if 3000 ms pass first.
        /// </summary>
        private static bool PumpUntilState(TextBox state, string text)
        {
            return PluginHarness.PumpUntil(() => state.Text == text, 3000);
        }

        [Fact]
        public void HeartbeatIsOffWhileHiddenAndOnlyTheIoTypeHasOne()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Hiding the plug-in sets node 10's heartbeat time to 0, and showing it again restores
            // 1000.
            io.Visible = false;
            Assert.Equal(0, bus.SdoUl(Io, 0x1017, 0, 1000));
            io.Visible = true;
            Assert.Equal(1000, bus.SdoUl(Io, 0x1017, 0, 1000));
            Close(io, bus);

            bus = new CanOpen();
            CanOpenIoProfile powerOut = Open(bus, PowerOut);
            // Node 110 never gets a heartbeat, so its NMT state stays N/A.
            Assert.Equal(0, bus.SdoUl(PowerOut, 0x1017, 0, 1000));
            Assert.Equal("N/A", F<TextBox>(powerOut, "tbNmtState").Text);
            Close(powerOut, bus);
        }

        [Fact]
        public void DigitalInputLedsShowTheGroupBits()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // 0x6000/1 = 0x5A, 0x6000/2 = 0x01
            Assert.Equal(new[] { "red", "green", "red", "green" }, new[] { "01", "02", "03", "04" }.Select(n => Led(io, "picDigitalInput" + n)));
            Assert.Equal("green", Led(io, "picDigitalInput09"));

            // After 0x01 is written, bit 0 turns green and bit 1 turns red, but only once the 3
            // ticks have run an IO refresh.
            bus.SdoDl(Io, 0x6000, 1, 1, 0x01, 1000);
            Tick(io, 3);
            Assert.Equal(new[] { "green", "red" }, new[] { "01", "02" }.Select(n => Led(io, "picDigitalInput" + n)));
            Close(io, bus);
        }

        [Fact]
        public void DigitalInputLedOfTheSecondRowShowsItsBitAgainAfterTheLastGroup()
        {
            CanOpen bus = new CanOpen();
            // Sets the input group count at 0x6000 subindex 0 to 3 before opening. The plug-in
            // reads that count at start-up.
            bus.SdoDl(Io, 0x6000, 0, 1, 3, 1000);
            CanOpenIoProfile io = Open(bus, Io);
            Assert.Equal("green", Led(io, "picDigitalInput09"));
            ComboBox groups = F<ComboBox>(io, "cmbDigitalInputs");
            // With the second entry selected, LED 09 turns gray. Going back to index 0 must show
            // bit 0 of 0x6000/2 as green again.
            groups.SelectedIndex = 1;
            Assert.Equal("gray", Led(io, "picDigitalInput09"));
            groups.SelectedIndex = 0;
            Assert.Equal("green", Led(io, "picDigitalInput09"));
            Close(io, bus);
        }

        [Fact]
        public void ClickOnADigitalOutputTogglesItsBit()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // 0x6200/1 = 0x0F
            Assert.Equal("green", Led(io, "picDigitalOutput04"));
            Assert.Equal("red", Led(io, "picDigitalOutput05"));

            // Each click toggles one bit and writes it at once: bit 4 takes 0x0F to 0x1F, and bit
            // 0 then takes it to 0x1E. LED 10 is bit 1 of subindex 2, giving 0x02.
            Call(io, "picDigitalOutputFirstGroup_Click", F<PictureBox>(io, "picDigitalOutput05"), EventArgs.Empty);
            Call(io, "picDigitalOutputFirstGroup_Click", F<PictureBox>(io, "picDigitalOutput01"), EventArgs.Empty);
            Call(io, "picDigitalOutputSecondGroup_Click", F<PictureBox>(io, "picDigitalOutput10"), EventArgs.Empty);
            Assert.Equal(0x1E, bus.SdoUl(Io, 0x6200, 1, 1000));
            Assert.Equal(0x02, bus.SdoUl(Io, 0x6200, 2, 1000));
            // The LEDs change only on the next IO refresh, not on the click itself.
            Tick(io, 3);
            Assert.Equal("green", Led(io, "picDigitalOutput05"));
            Assert.Equal("red", Led(io, "picDigitalOutput01"));
            Close(io, bus);
        }

        [Fact]
        public void AnalogInputsShowValueAndEdsRange()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Channel 1 reads 512 and the maximum of 1023 comes from the EDS range. Channel 3 has
            // no value and shows N/A.
            Assert.Equal("512", F<TextBox>(io, "tbAnalogInputValue01").Text);
            Assert.Equal(512, F<TrackBar>(io, "trbAnalogInput01").Value);
            Assert.Equal(1023, F<TrackBar>(io, "trbAnalogInput02").Maximum);
            Assert.Equal("1023", F<List<Label>>(io, "inputMaxValues")[0].Text);
            Assert.Equal("N/A", F<TextBox>(io, "tbAnalogInputValue03").Text);
            Close(io, bus);
        }

        [Fact]
        public void AnalogInputSettingsOfThePartlyFilledLastBlockApply()
        {
            CanOpen bus = new CanOpen();
            // Sets the analog input count to 10 before opening, so the last block is only partly
            // filled, and the settings chosen for it must still take effect.
            bus.SdoDl(Io, 0x6401, 0, 1, 10, 1000);
            CanOpenIoProfile io = Open(bus, Io);
            F<ComboBox>(io, "cmbAnalogInputs").SelectedIndex = 1;
            PluginHarness.AnswerDialog(() => Call(io, "picAnalogInputSettings_Click", null, EventArgs.Empty), dialog =>
            {
                // Sets the field tagged "2" in the settings dialog to 1000 and confirms it. After
                // an IO refresh, the first max label shows 1000.
                PluginHarness.Find<NumericUpDown>(dialog, n => "2".Equals(n.Tag)).Value = 1000;
                PluginHarness.Press(dialog, "OK");
            });
            Tick(io, 3);
            Assert.Equal("1000", F<List<Label>>(io, "inputMaxValues")[0].Text);
            Close(io, bus);
        }

        [Fact]
        public void AnalogOutputNumberWritesTheChannel()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile powerOut = Open(bus, PowerOut);
            Assert.Equal("250", F<NumericUpDown>(powerOut, "numAnalogOutputValue01").Text);
            Assert.Equal("1023", F<List<Label>>(powerOut, "outputMaxValues")[0].Text);

            // Changing the number writes 0x6411 at the matching subindex at once, without waiting
            // for a tick.
            F<NumericUpDown>(powerOut, "numAnalogOutputValue02").Value = 600;
            Assert.Equal(600, bus.SdoUl(PowerOut, 0x6411, 2, 1000));
            Close(powerOut, bus);
        }

        [Fact]
        public void AnalogOutputOnPage2WritesItsOwnSubindex()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile powerOut = Open(bus, PowerOut);
            // Page 2 holds channels 9 to 16, so its first control maps to subindex 8 × 1 + 1 = 9.
            // Writing it must leave subindex 1 at 250.
            F<ComboBox>(powerOut, "cmbAnalogOutputs").SelectedIndex = 1;
            Assert.Equal("900", F<NumericUpDown>(powerOut, "numAnalogOutputValue01").Text);
            Assert.True(F<List<Label>>(powerOut, "outputLabelValues")[1].Visible);

            F<NumericUpDown>(powerOut, "numAnalogOutputValue01").Value = 800;
            Assert.Equal(800, bus.SdoUl(PowerOut, 0x6411, 9, 1000));
            Assert.Equal(250, bus.SdoUl(PowerOut, 0x6411, 1, 1000));
            Close(powerOut, bus);
        }

        [Fact]
        public void MaskedOutDigitalOutputIsGrayAndIgnoresClicks()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            string title = null;
            PluginHarness.AnswerDialog(() => Call(io, "picDigitalOutputSettings_Click", null, EventArgs.Empty), dialog =>
            {
                title = dialog.Text;
                // Unchecks output 5 in the mask. After a refresh, its LED turns gray and a click
                // on it must not change 0x6200/1.
                PluginHarness.Find<CheckBox>(dialog, c => "5".Equals(c.Tag)).Checked = false;
                PluginHarness.Press(dialog, "OK");
            });
            Assert.Equal("Digital Output Settings", title);
            Tick(io, 3);

            Assert.Equal("gray", Led(io, "picDigitalOutput05"));
            Assert.Equal("green", Led(io, "picDigitalOutput04"));
            Call(io, "picDigitalOutputFirstGroup_Click", F<PictureBox>(io, "picDigitalOutput05"), EventArgs.Empty);
            Assert.Equal(0x0F, bus.SdoUl(Io, 0x6200, 1, 1000));
            Close(io, bus);
        }

        [Fact]
        public void StoppedPollingLeavesTheLedsAsTheyAre()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            // Stopping turns the button into "Start" and enables the interval box. Ticks then
            // leave the LEDs untouched even though 0x6000/1 changed.
            PluginHarness.Click(io, "btnTimerSwitch");
            Assert.Equal("Start", F<Button>(io, "btnTimerSwitch").Text);
            Assert.True(F<NumericUpDown>(io, "numTimerInterval").Enabled);
            bus.SdoDl(Io, 0x6000, 1, 1, 0x01, 1000);
            Tick(io, 3);
            Assert.Equal("red", Led(io, "picDigitalInput01"));

            // Restarting locks the interval again, and the next refresh shows the new input value.
            PluginHarness.Click(io, "btnTimerSwitch");
            Assert.Equal("Stop", F<Button>(io, "btnTimerSwitch").Text);
            Assert.False(F<NumericUpDown>(io, "numTimerInterval").Enabled);
            Tick(io, 3);
            Assert.Equal("green", Led(io, "picDigitalInput01"));
            Close(io, bus);
        }

        [Fact]
        public void ConfigTabWritesItsEditableCellsWithTheEdsSize()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            TabControl tabs = F<TabControl>(io, "tabControl");
            // Tab 3 is the digital output config. The short pump lets the tab fill its grid before
            // it is read.
            tabs.SelectedIndex = 3;
            PluginHarness.Pump(100);
            ModuleConfigTab tab = (ModuleConfigTab)tabs.TabPages[3].Controls[0];
            DataGridViewRow row = F<DataGridView>(tab, "dgvObjectConfigs").Rows[0];
            // The grid columns are index, data type, name and value, and the value is shown in hex
            // using the EDS size.
            Assert.Equal(new object[] { "0x6200", "UNSIGNED8", "Write Output 8-Bit", "0x0F" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));

            // Writes the edited cell and reads it back over SDO. The cell keeps the hex text
            // afterwards.
            row.Cells[3].Value = "0x5A";
            PluginHarness.Click(tab, "btnWriteConfigs");
            Assert.Equal(0x5A, bus.SdoUl(Io, 0x6200, 1, 1000));
            Assert.Equal("0x5A", row.Cells[3].Value);
            Close(io, bus);
        }

        [Fact]
        public void ConfigTabSendsNoReadOnlyCellAndRefusesBadInput()
        {
            CanOpen bus = new CanOpen();
            CanOpenIoProfile io = Open(bus, Io);
            TabControl tabs = F<TabControl>(io, "tabControl");
            tabs.SelectedIndex = 1;
            PluginHarness.Pump(100);
            ModuleConfigTab inputs = (ModuleConfigTab)tabs.TabPages[1].Controls[0];
            DataGridViewCell cell = F<DataGridView>(inputs, "dgvObjectConfigs").Rows[0].Cells[3];
            // Input values are read-only. Even after the cell is changed, pressing write must
            // leave 0x6000/1 at 0x5A.
            Assert.True(cell.ReadOnly);
            cell.Value = "0x00";
            PluginHarness.Click(inputs, "btnWriteConfigs");
            Assert.Equal(0x5A, bus.SdoUl(Io, 0x6000, 1, 1000));

            tabs.SelectedIndex = 3;
            PluginHarness.Pump(100);
            ModuleConfigTab outputs = (ModuleConfigTab)tabs.TabPages[3].Controls[0];
            cell = F<DataGridView>(outputs, "dgvObjectConfigs").Rows[0].Cells[3];
            // "1A" is refused: a warning dialog appears, the cell turns orange, and 0x6200/1 keeps
            // its old value.
            cell.Value = "1A";
            string warning = null;
            PluginHarness.AnswerDialog(() => PluginHarness.Click(outputs, "btnWriteConfigs"), dialog => { warning = dialog.Text; dialog.Close(); });
            Assert.Equal("Field Value Warning", warning);
            Assert.Equal(Color.Orange, cell.Style.BackColor);
            Assert.Equal(0x0F, bus.SdoUl(Io, 0x6200, 1, 1000));
            Close(io, bus);
        }
    }
}

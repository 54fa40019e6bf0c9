/*
 * Exercises the Pyrometer plugin through its WinForms controls against a simulated CANopen node
 * 18, then checks both the text the plugin shows and the SDO and NMT frames it sent. A
 * PacketLogged handler set up in the constructor copies every transmitted packet into a shared
 * list. Open clears that list, so Downloads, Uploaded and NmtSent see only what follows. Tests
 * preload object-dictionary values with Dl, press buttons through Press (which first selects the
 * enclosing tabs), and read results from control text, the error provider or Ul. A modal message
 * box is handled by starting CloseMessageBox before the press that opens it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Temperatursensor;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.Temperatursensor
{
    public class PyrometerTests
    {
        /// <summary>
        /// Node ID of the simulated device; the SDO request COB-ID matched below is 0x600 + Node,
        /// here 0x612.
        /// </summary>
        private const int Node = 18;
        /// <summary>
        /// Bus shared by the plugin and the test's own Ul and Dl calls, so values the test writes
        /// are the values the plugin reads.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();
        /// <summary>
        /// Transmitted packets in send order; every access locks the list itself because the
        /// PacketLogged handler appends to it.
        /// </summary>
        private readonly List<CanPacket> sent = new List<CanPacket>();

        public PyrometerTests()
        {
            // Only Tx packets are kept, so the node's replies never appear in Downloads, Uploaded
            // or NmtSent.
            canOpen.PacketLogged += (s, e) => { if (e.CanPacket.MsgType == MessageTypes.Tx) lock (sent) sent.Add(e.CanPacket.CanPacket); };
        }

        private Pyrometer Open()
        {
            Pyrometer plugin = PluginHarness.Open<Pyrometer>(canOpen, Node);
            // Clearing after the plugin has opened drops its start-up traffic, so assertions see
            // only frames caused by the test's later actions.
            lock (sent) sent.Clear();
            return plugin;
        }

        /// <summary>
        /// Reads an object back from the simulated node; tests use it to check what the plugin
        /// wrote.
        /// </summary>
        private int Ul(int index, int sub) => canOpen.SdoUl(Node, index, sub, 100);

        /// <summary>
        /// Writes a 4-byte value into the simulated node, mostly before a press so that the plugin
        /// reads it.
        /// </summary>
        private void Dl(int index, int sub, int value) => canOpen.SdoDl(Node, index, sub, 4, value, 100);

        /// <summary>The SDO downloads sent since Open, as (index, sub, value).</summary>
        private List<Tuple<int, int, int>> Downloads()
        {
            lock (sent)
            {
                // Keeps SDO requests to this node whose command byte, masked with 0xE3, equals
                // 0x23: an expedited initiate-download with the size flag set, whatever byte count
                // the n bits give. The index is bytes 1–2 little-endian, the sub is byte 3, and
                // the value is bytes 4–7 as a little-endian Int32. For shorter downloads only the
                // low bytes carry data, so callers may mask.
                return sent.Where(p => p.CobId == 0x600 + Node && (p.Data[0] & 0xE3) == 0x23)
                    .Select(p => Tuple.Create(p.Data[1] | p.Data[2] << 8, (int)p.Data[3], BitConverter.ToInt32(p.Data, 4))).ToList();
            }
        }

        private bool Uploaded(int index, int sub)
        {
            lock (sent)
            {
                // Command byte 0x40 is an SDO initiate-upload request; a match means the plugin
                // read that index and sub.
                return sent.Any(p => p.CobId == 0x600 + Node && p.Data[0] == 0x40 && (p.Data[1] | p.Data[2] << 8) == index && p.Data[3] == sub);
            }
        }

        private bool NmtSent(byte command)
        {
            lock (sent)
            {
                // NMT frames use COB-ID 0, with the command in byte 0 and the target node in byte
                // 1; the tests look for 0x01 (start remote node) and 0x81 (reset node).
                return sent.Any(p => p.CobId == 0 && p.Data[0] == command && p.Data[1] == Node);
            }
        }

        private static string Text(Pyrometer p, string control) => Get<Control>(p, control).Text;

        private static void SetText(Pyrometer p, string control, string text) => Get<Control>(p, control).Text = text;

        /// <summary>
        /// The plugin reports failures through a single ErrorProvider; GetError returns an empty
        /// string when no error is set on the control.
        /// </summary>
        private static string Error(Pyrometer p, string control) => Get<ErrorProvider>(p, "errorProvider").GetError(Get<Control>(p, control));

        /// <summary>Shows the tabs that hold the control, as a user does; returns whether it is visible.</summary>
        private static bool Show(Pyrometer p, string control)
        {
            Control c = Get<Control>(p, control);
            // Walks from the control up to the form and selects every enclosing TabPage that is
            // not already selected, innermost first.
            for (Control parent = c.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page && page.Parent is TabControl tabs && tabs.SelectedTab != page)
                {
                    tabs.SelectedTab = page;
                    // Pumps messages so tab-change handlers and layout run before the next page is
                    // selected or Visible is read.
                    Pump(20);
                }
            }
            // A control on a page that has been removed from its TabControl is not in a shown
            // parent chain, so this returns false; the master-password test relies on that.
            return c.Visible;
        }

        private static void Press(Pyrometer p, string button)
        {
            // Mirrors a user, who can only reach a button on its shown tab.
            Show(p, button);
            Click(p, button);
        }

        private static void EnterMasterPassword(Pyrometer p, string password)
        {
            // A wrong entry here hides the service pages again, as
            // MasterPasswordShowsServiceControlsAndWrongOneHidesThem checks.
            SetText(p, "edPasswordProtection", password);
            Press(p, "btnPasswordOk");
        }

        /// <summary>Closes the next message box with the given caption and returns its text.</summary>
        private static Func<string> CloseMessageBox(string caption)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal box's
            // message loop while Press is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Looks the box up by caption among all open forms of the application, not only
                // the plugin's forms.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);
                if (box != null)
                {
                    // Collects every non-public instance string field of the box by reflection and
                    // joins them with '|'; callers only check that the joined text contains the
                    // expected phrase.
                    text = string.Join("|", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                    // Stops polling once one box is handled, so only the next box with this
                    // caption is closed.
                    timer.Stop();
                    box.Close();
                }
            };
            // Must be started before the action that opens the box, because that action does not
            // return until the box is closed.
            timer.Start();
            // The delegate reads text lazily and returns null until a box has been found and
            // closed.
            return () => text;
        }

        [Fact]
        public void OpenStartsNodeAndFillsTabs()
        {
            // Uses PluginHarness.Open instead of Open() so that the NMT start (0x01) sent during
            // opening is still in sent.
            Pyrometer p = PluginHarness.Open<Pyrometer>(canOpen, Node);
            Assert.True(NmtSent(0x01));
            Assert.StartsWith("Version ", Text(p, "labPluginTitleVersion"));
            // No Dl has run, so these are the simulated node's defaults; emissivity 0xE666 = 58982
            // ≈ 0.9 × 65535, which the configuration test shows as 90.
            Assert.Equal("25", Text(p, "edFilteredAmbientTemperature"));
            Assert.Equal("35", Text(p, "edThermopile2Temeprature"));
            Assert.Equal("0xE666", Text(p, "edEmissivity"));
            Assert.Equal("0x01: OK", Text(p, "edInitErrorCode"));
            Assert.Equal("4660", Text(p, "edInfoSN"));
            Assert.Equal(2, Get<ComboBox>(p, "cbEepromCommand").Items.Count);
            Assert.Equal("Pyrometer", p.DisplayName);
            Close(p);
        }
        [Fact]
        public void InformationReloadShowsDiagnostics()
        {
            Pyrometer p = Open();
            // Subs 1, 2 and 3 of 0x2807 supply the three numbers of "V1.2 Build 7".
            Dl(0x2807, 1, 1); Dl(0x2807, 2, 2); Dl(0x2807, 3, 7);
            // 0x3000 holds seconds: 3725 = 3600 + 120 + 5, shown as "1h 2m 5s " with a trailing
            // space.
            Dl(0x2210, 0, 3); Dl(0x2211, 3, 5); Dl(0x2213, 0, 24000); Dl(0x3000, 0, 3725);
            Press(p, "btnReloadDiagnose");
            Assert.Equal("V1.2 Build 7", Text(p, "edSoftwareVersion"));
            Assert.Equal("3", Text(p, "edHWVersion"));
            Assert.Equal("5", Text(p, "edHWVariant"));
            Assert.Equal("24000", Text(p, "edExternalPowerSupply"));
            Assert.Equal("1h 2m 5s ", Text(p, "edTotalOperationTime"));
            Assert.True(Get<Control>(p, "edTotalOperationTime").Visible);
            Close(p);
        }

        [Fact]
        public void SensorDataReloadAndAutoReload()
        {
            Pyrometer p = Open();
            // Temperatures are hundredths of kelvin offset by 27315: 31315 − 27315 = 4000, shown
            // as "40".
            Dl(0x2800, 4, 31315);
            Press(p, "btnPyrometerSensorDataReload");
            Assert.Equal("40", Text(p, "edAmbientTemperature"));
            // A reload also starts the periodic reload timer, which picks up the next value
            // without another press: 32315 becomes "50".
            Assert.True(Get<Timer>(p, "interruptReloadSensorData").Enabled);
            Dl(0x2800, 5, 32315);
            Assert.True(PumpUntil(() => Text(p, "edThermopile1Temperature") == "50", 3000));
            Close(p);
        }

        [Fact]
        public void SensorDataUnavailableBelowMinus70OrWhenCorrupt()
        {
            Pyrometer p = Open();
            // 20000 is −73.15 °C, below −70, so the filtered ambient reading shows "Unavailable"
            // while thermopile 1 keeps its default 30.
            Dl(0x2800, 1, 20000);
            Press(p, "btnPyrometerSensorDataReload");
            Assert.Equal("Unavailable", Text(p, "edFilteredAmbientTemperature"));
            Assert.Equal("30", Text(p, "edFilteredThermopile1Temperature"));
            // An error code in 0x2804 sub 3 makes both thermopile readings Unavailable although
            // their raw values are unchanged.
            Dl(0x2804, 3, 0x13);
            Press(p, "btnPyrometerSensorDataReload");
            Assert.Equal("Unavailable", Text(p, "edFilteredThermopile1Temperature"));
            Assert.Equal("Unavailable", Text(p, "edThermopile2Temeprature"));
            Close(p);
        }

        [Fact]
        public void AveragingFilterWritesOnlyInRange()
        {
            Pyrometer p = Open();
            Show(p, "edAvgFilterLength");
            // 0 is just below the allowed 1..65535, so the write is refused with the range message
            // on the button and the node keeps its default 16.
            SetText(p, "edAvgFilterLength", "0");
            Press(p, "btnWriteAvgFilter");
            Assert.Equal("Value not in allowed range\nRange: 1 to 65535", Error(p, "btnWriteAvgFilter"));
            Assert.Equal(16, Ul(0x2806, 0));
            // 65535 is the inclusive upper bound: no error is shown and the value reaches 0x2806.
            SetText(p, "edAvgFilterLength", "65535");
            Press(p, "btnWriteAvgFilter");
            Assert.Equal("", Error(p, "btnWriteAvgFilter"));
            Assert.Equal(65535, Ul(0x2806, 0));
            Close(p);
        }

        [Fact]
        public void InternalSettingsReloadDecodes()
        {
            Pyrometer p = Open();
            // 0x0309 in sub 6 is shown unchanged as config register 1, in four hex digits.
            Dl(0x2801, 1, 0x1234); Dl(0x2801, 3, 2); Dl(0x2801, 6, 0x0309);
            // Subs 7 to 10 form the 64-bit settings ID with sub 10 as the most significant 16
            // bits: 1 and 4 give 0x0004000000000001, and subs 8 and 9 read 0 here.
            Dl(0x2801, 7, 1); Dl(0x2801, 10, 4); Dl(0x2806, 0, 8);
            Press(p, "btnPyrometerInternalSettingsReload");
            Assert.Equal("0x1234", Text(p, "edMaxObjectTemperature"));
            Assert.Equal("0x0309", Text(p, "edConfigRegister1"));
            Assert.Equal("0x0004000000000001", Text(p, "edInternalSettingsId"));
            Assert.Equal("8", Text(p, "edAveragerFilterLength"));
            Assert.NotEqual("", Text(p, "edPwmMode"));
            Assert.NotEqual("", Text(p, "edIirDigitalFilter"));
            Close(p);
        }

        [Fact]
        public void SensorCountComesFromItsOwnBitNotTheAmbientSensorType()
        {
            // Written before Open so the value is decoded while the plugin loads: 0x0440 gives
            // PTAT with two IR sensors, which also checks the thermopile 2 box.
            Dl(0x2801, 6, 0x0440);
            Pyrometer p = Open();
            Assert.Equal("PTAT", Text(p, "edTypeOfAmbientTemperatureSensor"));
            Assert.Equal("2 sensors", Text(p, "edNumberOfIrSensors"));
            Assert.True(Get<CheckBox>(p, "cbShowThermopile2Temperature").Checked);
            // 0x0408 turns the ambient type into PTC and the count into one sensor; each text
            // follows its own bits.
            Dl(0x2801, 6, 0x0408);
            Press(p, "btnPyrometerInternalSettingsReload");
            Assert.Equal("PTC", Text(p, "edTypeOfAmbientTemperatureSensor"));
            Assert.Equal("1 sensor", Text(p, "edNumberOfIrSensors"));
            Close(p);
        }

        [Fact]
        public void ConfigurationStoreWritesFiltersAndEmissivityBetweenUnlockAndLock()
        {
            Pyrometer p = Open();
            // The plugin reads 0x2805 sub 1 and sends it back in the upper 16 bits (0x1234 →
            // 0x12340000) as the first download of the store.
            Dl(0x2805, 1, 0x1234);
            // Selecting the configuration tab and pumping lets the tab load the current
            // emissivity, 90 from the default value.
            Get<TabControl>(p, "heatDetectorTabs").SelectedTab = Get<TabPage>(p, "tabPyrometer");
            Get<TabControl>(p, "tabPyrometerControl").SelectedTab = Get<TabPage>(p, "tabConfiguration");
            Pump(20);
            Assert.Equal(90m, Get<NumericUpDown>(p, "emissivityValues").Value);
            Get<ComboBox>(p, "dIirDigitalFilter").SelectedIndex = 2;
            Get<ComboBox>(p, "dFirDigitalFilter").SelectedIndex = 1;
            // 80 is sent as 0.8 × 65535 = 52428 to 0x2801 sub 5.
            Get<NumericUpDown>(p, "emissivityValues").Value = 80;
            // Cleared here so the comparison below holds only the store sequence and not the
            // test's own setup write.
            lock (sent) sent.Clear();
            Func<string> message = CloseMessageBox("Information");
            Press(p, "btnStoreConfigurationSettings");
            Assert.Contains("Please restart the device, and reconnect", message());
            // Expected order: unlock through 0x2805, the config register twice (0x0402, then
            // 0x0502 with bit 0x0100 added), the emissivity, and finally 0x2805 = 0 to lock again.
            Assert.Equal(new[] { Tuple.Create(0x2805, 1, 0x12340000), Tuple.Create(0x2801, 6, 0x0402), Tuple.Create(0x2801, 6, 0x0502),
                Tuple.Create(0x2801, 5, 52428), Tuple.Create(0x2805, 1, 0) }, Downloads());
            Assert.True(Uploaded(0x2803, 4));
            Close(p);
        }

        [Fact]
        public void UnansweredReadsAreShownOnTheirButtons()
        {
            // With no node answering, every read fails: values show "Unavailable" and each reload
            // button carries an error.
            Pyrometer p = PluginHarness.OpenWithoutNode<Pyrometer>(canOpen);
            Assert.Equal("Unavailable", Text(p, "edFilteredAmbientTemperature"));
            Assert.NotEqual("", Error(p, "btnPyrometerSensorDataReload"));
            Assert.NotEqual("", Error(p, "btnReadErrorCodes"));
            Close(p);
            string file = Path.GetTempFileName();
            // In this simulated node, 0x2801 sub 5 answers as a 2-byte value and 0x2805 sub 1
            // answers every access with an SDO abort.
            File.WriteAllText(file, "<SimulatedNodes><Node id='18'><Entry index='0x2801' sub='5' value='58982' size='2' />" +
                "<Entry index='0x2805' sub='1' abort='0x05040000' /></Node></SimulatedNodes>");
            CanOpen bus = new CanOpen(file);
            File.Delete(file);
            p = PluginHarness.Open<Pyrometer>(bus, Node);
            Press(p, "btnStoreConfigurationSettings");
            // Because the unlock access to 0x2805 aborts, the store stops with an error and 0x2801
            // sub 6 stays 0.
            Assert.NotEqual("", Error(p, "btnStoreConfigurationSettings"));
            Assert.Equal(0, bus.SdoUl(Node, 0x2801, 6, 100));
            Close(p);
        }

        [Fact]
        public void ErrorCodesReadAndInitCodeStartsNoDeviceBlink()
        {
            Pyrometer p = Open();
            // Each code is shown with its text; an init code of 0x11 also starts the no-device
            // blink timer.
            Dl(0x2804, 1, 0x11); Dl(0x2804, 4, 0x17);
            Press(p, "btnReadErrorCodes");
            Assert.Equal("0x11: Device not found", Text(p, "edInitErrorCode"));
            Assert.Equal("0x17: Password not set", Text(p, "edCommandErrorCode"));
            Assert.True(Get<Timer>(p, "interruptNoDeviceFound").Enabled);
            Close(p);
        }

        [Fact]
        public void ResetErrorCodesShowsErrorUnlessAcknowledged()
        {
            Pyrometer p = Open();
            // The reset reads 0x2803 sub 7 as its acknowledgement and ends by writing 0x2805 sub 1
            // = 0; with the default nonzero acknowledgement the button shows no error.
            Press(p, "btnResetErrorCodes");
            Assert.Equal("", Error(p, "btnResetErrorCodes"));
            Assert.True(Uploaded(0x2803, 7));
            Assert.Equal(Tuple.Create(0x2805, 1, 0), Downloads().Last());
            // Forcing the acknowledgement to 0 makes the same press show "Error".
            Dl(0x2803, 7, 0);
            Press(p, "btnResetErrorCodes");
            Assert.Equal("Error", Error(p, "btnResetErrorCodes"));
            Close(p);
        }

        [Fact]
        public void Ds401TabShowsEachInputInItsOwnPanel()
        {
            Pyrometer p = Open();
            // Channels 1, 2 and 3 map to ambient, thermopile 1 and thermopile 2: scaling 10·ch,
            // upper limit 27315 + 1000·ch (10, 20 and 30 °C) and delta 150·ch.
            for (int ch = 1; ch <= 3; ch++)
            {
                Dl(0x6432, ch, 10 * ch);
                Dl(0x6424, ch, 27315 + 1000 * ch);
                Dl(0x6426, ch, 150 * ch);
            }
            // 0x6421 sub 2 = 0x01 flags thermopile 1 (channel 2) as over its upper limit; 0x6423 =
            // 1 shows as interrupt enable, checked here on thermopile 2.
            Dl(0x6421, 2, 0x01); Dl(0x6423, 0, 1);
            Get<TabControl>(p, "heatDetectorTabs").SelectedTab = Get<TabPage>(p, "tabDs401");
            Pump(20);
            Assert.Equal("10", Text(p, "edAmbientScalingInteger"));
            Assert.Equal("20", Text(p, "edThermopile1ScalingInteger"));
            Assert.Equal("30", Text(p, "edThermopile2ScalingInteger"));
            Assert.Equal("10", Text(p, "edAmbientInterruptUpperLimit"));
            Assert.Equal("30", Text(p, "edThermopile2InterruptUpperLimit"));
            // Channel 2's delta of 150·2 = 300 hundredths is shown as "3".
            Assert.Equal("3", Text(p, "edThermopile1InterruptDelta"));
            Assert.True(Get<CheckBox>(p, "cbThermopile1UpperLimitExceeded").Checked);
            Assert.False(Get<CheckBox>(p, "cbAmbientUpperLimitExceeded").Checked);
            Assert.True(Get<CheckBox>(p, "cbThermopile2InterruptEnable").Checked);
            Close(p);
        }

        /// <summary>
        /// Fills the ambient DS401 fields with a fixed scaling, offset and pair of deltas, plus the
        /// limits and delta that the write and refusal tests vary.
        /// </summary>
        private static void FillAmbientDs401(Pyrometer p, string upper, string lower, string delta)
        {
            SetText(p, "edAmbientScalingInteger", "3");
            SetText(p, "edAmbientOffset", "-4");
            SetText(p, "edAmbientInterruptUpperLimit", upper);
            SetText(p, "edAmbientInterruptLowerLimit", lower);
            SetText(p, "edAmbientInterruptDelta", delta);
            SetText(p, "edAmbientInterruptNegativeDelta", "-1");
            SetText(p, "edAmbientInterruptPositiveDelta", "2.5");
        }

        [Fact]
        public void Ds401WriteSendsSettingsOfShownInput()
        {
            Pyrometer p = Open();
            Get<TabControl>(p, "heatDetectorTabs").SelectedTab = Get<TabPage>(p, "tabDs401");
            Pump(20);
            FillAmbientDs401(p, "100", "0", "150");
            // The input-changed box ends up as 0x04 in 0x6421 sub 1, and the interrupt enable as
            // 0x6423 = 1.
            Get<CheckBox>(p, "cbAmbientInputChanged").Checked = true;
            Get<CheckBox>(p, "cbAmbientInterruptEnable").Checked = true;
            // Checking the ambient enable also shows thermopile 1 as enabled, since the write goes
            // to the single object 0x6423 sub 0.
            Assert.True(Get<CheckBox>(p, "cbThermopile1InterruptEnable").Checked);
            Press(p, "btnAmbientWriteDs401");
            Assert.Equal("", Error(p, "btnAmbientWriteDs401"));
            Assert.Equal(3, Ul(0x6432, 1));
            Assert.Equal(-4, Ul(0x6431, 1));
            // Limits are sent in hundredths of kelvin: 100 → 37315 and 0 → 27315; of the deltas,
            // −1 → 0 and 2.5 → 250.
            Assert.Equal(37315, Ul(0x6424, 1));
            Assert.Equal(27315, Ul(0x6425, 1));
            Assert.Equal(10000, Ul(0x6426, 1));
            Assert.Equal(0, Ul(0x6427, 1));
            Assert.Equal(250, Ul(0x6428, 1));
            Assert.Equal(0x04, Ul(0x6421, 1));
            Assert.Equal(1, Ul(0x6423, 0));
            Close(p);
        }

        [Fact]
        public void Ds401WriteRefusesUpperBelowLower()
        {
            Pyrometer p = Open();
            Get<TabControl>(p, "heatDetectorTabs").SelectedTab = Get<TabPage>(p, "tabDs401");
            Pump(20);
            // An upper limit of 10 below a lower limit of 20 is refused before anything is sent,
            // so Downloads stays empty after Open cleared it.
            FillAmbientDs401(p, "10", "20", "1");
            Press(p, "btnAmbientWriteDs401");
            Assert.Equal("UpperLimit must be bigger than LowerLimit", Error(p, "btnAmbientWriteDs401"));
            Assert.Empty(Downloads());
            Close(p);
        }

        [Fact]
        public void Ds401ReadAnalogInput()
        {
            Pyrometer p = Open();
            // Sub 1 of 0x6401 and 0x6402 hold the ambient channel's 16-bit and 32-bit analog input
            // values, shown unchanged.
            Dl(0x6401, 1, 1234); Dl(0x6402, 1, 56789);
            Press(p, "btnAmbientReadAnalogInput");
            Assert.Equal("1234", Text(p, "edAmbientReadAnalogInput16Bit"));
            Assert.Equal("56789", Text(p, "edAmbientReadAnalogInput32Bit"));
            Close(p);
        }

        private static DataGridView Grid(Pyrometer p) => Get<DataGridView>(p, "viewLogFileData");

        [Fact]
        public void LogWritesFileReadsItBackAndChartsIt()
        {
            Pyrometer p = Open();
            // The button toggles between "Start Log" and "Stop Log"; the file goes to
            // PyrometerLogs in the user's documents folder, under the name shown in edLogFileName.
            Press(p, "btnStartEndLog");
            Assert.Equal("Stop Log", Text(p, "btnStartEndLog"));
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PyrometerLogs", Text(p, "edLogFileName"));
            // Pumping 2.6 s lets the log write enough samples for the grid check below.
            Pump(2600);
            Press(p, "btnStartEndLog");
            Assert.Equal("Start Log", Text(p, "btnStartEndLog"));
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("Device Type: 262545", lines);
            Assert.Contains("Serial Number: 4660", lines);
            // Each data line ends with "==>" followed by six semicolon-separated temperatures.
            Assert.Contains(lines, l => l.EndsWith("==>25;30;35;25;30;35"));
            // The grid fills from the file asynchronously, so it is polled until it has rows.
            Assert.True(PumpUntil(() => Grid(p).Rows.Count >= 3, 5000));
            Assert.Equal("25", Grid(p).Rows[0].Cells[1].Value);
            Press(p, "btnCreateDiagramFromLogFile");
            Form chartForm = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Diagram from Logfile"));
            TChart chart = chartForm.Controls.OfType<TChart>().Single();
            // The log chart has seven series; series 1 gets one point per grid row except the
            // trailing new-row, hence Rows.Count − 1.
            Assert.Equal(7, chart.Series.Count);
            Assert.Equal(Grid(p).Rows.Count - 1, chart.Series[1].YValues.Count);
            Assert.Equal(35, chart.Series[3].YValues[0]);
            chartForm.Close();
            File.Delete(file);
            Close(p);
        }

        [Fact]
        public void OpenOldLogFillsGrid()
        {
            string file = Path.Combine(Path.GetTempPath(), "pyrometer-old.log");
            // Two data lines follow a header and a node line; the −80 reading lies below −70.
            File.WriteAllLines(file, new[] { "header", "NodeId: 18", "01/02/2024 10:00:00 ==>25;30;-80;20;21;22", "01/02/2024 10:00:01 ==>26;31;36;20;21;22" });
            Pyrometer p = Open();
            Get<OpenFileDialog>(p, "openLogFile").FileName = file;
            // readLogFileThread is called directly on the test thread, so the grid is already
            // filled when the call returns and needs no polling.
            typeof(Pyrometer).GetMethod("readLogFileThread", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(p, null);
            // Two data rows plus the grid's empty new-row make 3.
            Assert.Equal(3, Grid(p).Rows.Count);
            // Cells 1–3 hold the last three values of a line and cells 4–6 the first three: row 0
            // cell 1 is "20" (value 4), cell 6 is the −80 shown as "Unavailable", and row 1 cell 4
            // is "26" (value 1).
            Assert.Equal("20", Grid(p).Rows[0].Cells[1].Value);
            Assert.Equal("Unavailable", Grid(p).Rows[0].Cells[6].Value);
            Assert.Equal("26", Grid(p).Rows[1].Cells[4].Value);
            File.Delete(file);
            Close(p);
        }

        [Fact]
        public void LiveChartPlotsCheckedTemperaturesAndSkipsMissingReadings()
        {
            Pyrometer p = Open();
            // 20000 puts the ambient reading below −70, so its series gets no points while
            // thermopile readings are still plotted.
            Dl(0x2800, 4, 20000);
            // Index 0 gives a bottom-axis span of 30 and index 2 a span of 300; changing the index
            // while the chart is open rescales the axis at once.
            Get<ComboBox>(p, "dDiagramTime").SelectedIndex = 0;
            Press(p, "btnCreateDiagram");
            Assert.Equal("Close", Text(p, "btnCreateDiagram"));
            TChart chart = Get<TChart>(p, "chart");
            Assert.Equal(30, chart.Axes.Bottom.Maximum - chart.Axes.Bottom.Minimum);
            // Series 2 plots thermopile 1, whose default 30 arrives with each sample; the wait is
            // for two points.
            Assert.True(PumpUntil(() => chart.Series[2].YValues.Count >= 2, 4000));
            Assert.Equal("Ambient Temperature", chart.Series[1].Title);
            Assert.Equal(0, chart.Series[1].YValues.Count);
            Assert.Equal(30, chart.Series[2].YValues[0]);
            Get<ComboBox>(p, "dDiagramTime").SelectedIndex = 2;
            Assert.Equal(300, chart.Axes.Bottom.Maximum - chart.Axes.Bottom.Minimum);
            Press(p, "btnCreateDiagram");
            Assert.Equal("Show", Text(p, "btnCreateDiagram"));
            Close(p);
        }

        [Fact]
        public void LiveChartFitsItsResizedWindow()
        {
            Pyrometer p = Open();
            Press(p, "btnCreateDiagram");
            Form chartForm = Get<Form>(p, "diagramForm");
            // After a resize to 700×500, the chart's bottom and right edges must lie inside the
            // new client area and beyond 400 and 600.
            chartForm.Size = new System.Drawing.Size(700, 500);
            Pump(20);
            TChart chart = Get<TChart>(p, "chart");
            Assert.InRange(chart.Bottom, 400, chartForm.ClientSize.Height);
            Assert.InRange(chart.Right, 600, chartForm.ClientSize.Width);
            Press(p, "btnCreateDiagram");
            Close(p);
        }

        [Fact]
        public void MasterPasswordShowsServiceControlsAndWrongOneHidesThem()
        {
            Pyrometer p = Open();
            TabControl tabs = Get<TabControl>(p, "heatDetectorTabs");
            // Until the master password is entered, the service pages are removed from the
            // TabControl, not merely hidden; a wrong password removes them again and hides the
            // unlock button.
            Assert.False(tabs.TabPages.Contains(Get<TabPage>(p, "tabEeprom")));
            EnterMasterPassword(p, "1523");
            Assert.True(tabs.TabPages.Contains(Get<TabPage>(p, "tabEeprom")));
            Assert.True(tabs.TabPages.Contains(Get<TabPage>(p, "tabSerialNumber")));
            Assert.True(Show(p, "btnUnlockPassword"));
            EnterMasterPassword(p, "1524");
            Assert.False(tabs.TabPages.Contains(Get<TabPage>(p, "tabSerialNumber")));
            Assert.False(Show(p, "btnUnlockPassword"));
            Close(p);
        }

        [Fact]
        public void DevicePasswordUnlockAndLockShowNodeState()
        {
            Pyrometer p = Open();
            EnterMasterPassword(p, "1523");
            // 0x2401 sub 2 is the lock state the node reports: 1 is shown as unlocked, 0 as
            // locked.
            Dl(0x2401, 1, 0x1111);
            Dl(0x2401, 2, 1);
            Press(p, "btnUnlockPassword");
            // After unlock, sub 1 reads 0x11111111 rather than the preloaded 0x1111; after lock it
            // reads 0.
            Assert.Equal(0x11111111, Ul(0x2401, 1));
            Assert.Equal("Password Unlocked", Text(p, "edPasswordState"));
            Dl(0x2401, 2, 0);
            Press(p, "btnLockPassword");
            Assert.Equal(0, Ul(0x2401, 1));
            Assert.Equal("Password Locked", Text(p, "edPasswordState"));
            Close(p);
        }

        [Fact]
        public void SerialNumberReadAndWriteAbove2Pow31()
        {
            Pyrometer p = Open();
            EnterMasterPassword(p, "1523");
            Press(p, "btnReadSerialNumber");
            Assert.Equal("4660", Text(p, "edReadSerialNumber"));
            // 3000000000 exceeds Int32.MaxValue; as 0xB2D05E00 it is sent in 16-bit halves, 0x5E00
            // after the word 0x0E and 0xB2D0 after 0x0F.
            SetText(p, "edWriteSerialNumber", "3000000000");
            lock (sent) sent.Clear();
            Press(p, "btnWriteSerialnumber");
            Assert.Equal("", Error(p, "edWriteSerialNumber"));
            // Only downloads to 0x2400 are compared, each value masked to its low 16 bits.
            Assert.Equal(new[] { 0x0E, 0x5E00, 0x0F, 0xB2D0 }, Downloads().Where(d => d.Item1 == 0x2400).Select(d => d.Item3 & 0xFFFF));
            Close(p);
        }

        [Fact]
        public void ResetNodeSendsNmtResetAndShowsLocked()
        {
            Pyrometer p = Open();
            EnterMasterPassword(p, "1523");
            // The node reset sends NMT 0x81 to this node, and the password state then shows
            // locked.
            Press(p, "btnSerialNodeReset");
            Assert.True(NmtSent(0x81));
            Assert.Equal("Password Locked", Text(p, "edPasswordState"));
            Close(p);
        }

        [Fact]
        public void EepromStateAndCommand()
        {
            Pyrometer p = Open();
            EnterMasterPassword(p, "1523");
            // 0x21 = 33 is shown with both its state name and its decimal value.
            Dl(0x2217, 0, 0x21);
            Press(p, "btnReadEepromState");
            Assert.Equal("EEPROM State Reformattable Content (33)", Text(p, "edEepromState"));
            Get<ComboBox>(p, "cbEepromCommand").SelectedIndex = 1;
            lock (sent) sent.Clear();
            Press(p, "btnSendEepromCommand");
            // Command index 1 writes 0x5F17 to 0x2300, then 0, and nothing else.
            Assert.Equal(new[] { Tuple.Create(0x2300, 0, 0x5F17), Tuple.Create(0x2300, 0, 0) }, Downloads());
            Close(p);
        }
    }
}

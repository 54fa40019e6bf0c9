/*
 * Drives the PrileRen plugin against a simulated CANopen node through the shared plugin harness.
 * Each test opens the plugin on node 15, seeds dictionary entries with SdoDl, presses buttons or
 * sets controls, then checks control texts or reads written entries back with SdoUl. Private
 * helpers reach controls, the status poll timer and modal dialogs by name strings, so renaming a
 * control in the plugin fails these tests at run time rather than the build. Status tests start
 * polling and pump the message loop until a condition holds. Logging tests pick a temporary folder
 * through the folder dialog and read the CSV log written there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.LanreNorPlugin
{
    using LanreNor;

    public class LanreNorTests
    {
        /// <summary>
        /// Node id used by every test that opens a present node; it matches the id='15' entry in
        /// the simulated node file built in CalibrationAbortAsksToDisconnectEncoders.
        /// </summary>
        private const int Node = 15;
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own simulated
        /// bus and values seeded by one test never reach another.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();

        /// <summary>
        /// Reads the Text of a control looked up by name; this serves text boxes and combo boxes
        /// alike, since both show their value through Text.
        /// </summary>
        private static string Text(Control plugin, string box)
        {
            return Get<Control>(plugin, box).Text;
        }

        /// <summary>
        /// Walks mainCtrl, then statusCtrl, then updateTimer by name to reach the timer that drives
        /// status polling, so tests can read or shorten its Interval and watch its Enabled flag.
        /// </summary>
        private static System.Windows.Forms.Timer PollTimer(PrileRen plugin)
        {
            return Get<System.Windows.Forms.Timer>(Get<object>(Get<object>(plugin, "mainCtrl"), "statusCtrl"), "updateTimer");
        }

        /// <summary>Runs the action and presses OK in every message box it opens; returns their captions.</summary>
        private static List<string> AnswerAll(Action action)
        {
            // The list is filled from inside the dialog callback, so captions appear in the order
            // the boxes were opened.
            List<string> captions = new List<string>();
            AnswerDialog(action, dialog => { captions.Add(dialog.Text); Press(dialog, "OK"); });
            return captions;
        }

        private static void StartPolling(PrileRen plugin)
        {
            // The Status tab is selected before polling is switched on, because while polling runs
            // the tab control keeps the Status tab selected (see
            // StatusPollingFillsStatusTabAndLocksTabs).
            Get<TabControl>(plugin, "tabCtrlMain").SelectedTab = Get<TabPage>(plugin, "tabPageStatus");
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = true;
        }

        [Fact]
        public void OpenFillsAllFieldsFromNode()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            Assert.Equal("LanreNor", plugin.DisplayName);
            // Only checks that a description is declared for the plugin type, not its wording.
            Assert.NotEqual("", CanPluginBase.GetDescription(typeof(PrileRen)));
            // No entries are seeded here, so these expected values are the simulated node's own
            // defaults read during Open; the reference encoder type default is shown as "N/A".
            Assert.Equal("PRT.5136.010A", Text(plugin, "tbxHwVers"));
            Assert.Equal("0x00005136", Text(plugin, "tbxProdCode"));
            Assert.Equal("N/A", Text(plugin, "tbxRefEncType"));
            Assert.Equal(0, Get<NumericUpDown>(plugin, "numudRefEncTriggerPos").Value);
            Assert.Equal("Standard", Text(plugin, "cobxEncFuncRange"));
            Assert.Equal(19.0m, Get<NumericUpDown>(plugin, "numudEncMinVolt").Value);
            Assert.Equal(400, Get<NumericUpDown>(plugin, "numudEncMaxCurr").Value);
            Close(plugin);
        }

        [Fact]
        public void ReadDevInfoShowsFormattedValues()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            // 'Z' + 1 is a hardware version value the plugin cannot name, which is why the box
            // shows "Unknown" below.
            canOpen.SdoDl(Node, 0x2000, 0, 1, 'Z' + 1, 100);
            // 0x0203 splits into high byte 2 and low byte 3, giving "v2.3".
            canOpen.SdoDl(Node, 0x2010, 0, 2, 0x0203, 100);
            // 3725 seconds is 1 h (3600) plus 2 min (120) plus 5 s, formatted with the seconds
            // padded to two digits: "1h 2min 05s".
            canOpen.SdoDl(Node, 0x2020, 0, 4, 3725, 100);
            // 5120 shows as "5.12 V", i.e. divided by 1000 with two decimals; the 48 V entry is
            // left at zero and shows "0.00 V".
            canOpen.SdoDl(Node, 0x2021, 3, 2, 5120, 100);
            canOpen.SdoDl(Node, 0x2040, 0, 1, 2, 100);
            canOpen.SdoDl(Node, 0x2041, 2, 1, 7, 100);
            Click(plugin, "btnDevInfoRead");
            Assert.Equal("Unknown", Text(plugin, "tbxHwVers"));
            Assert.Equal("v2.3", Text(plugin, "tbxFwVers"));
            Assert.Equal("1h 2min 05s", Text(plugin, "tbxOpTime"));
            // The vendor id is not seeded in this test, so 0x1A1 comes from the simulated node's
            // default.
            Assert.Equal("0x000001A1", Text(plugin, "tbxVendorId"));
            Assert.Equal("5.12 V", Text(plugin, "tbxPow5V"));
            Assert.Equal("0.00 V", Text(plugin, "tbxPow48V"));
            Assert.Equal("True", Text(plugin, "tbxEepromValid"));
            Assert.Equal("7", Text(plugin, "tbxEepromMapVersion"));
            Close(plugin);
        }

        [Fact]
        public void ReadEncSettingsShowsReferenceFrom41xxAndTestFrom42xx()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            // Values for sub-indices 1 to 6, in order: enable, physical channel, encoder type,
            // resolution, mode and operating mode; each is written as a 2-byte value.
            int[] reference = { 1, 1, 4, 14, 1, 2 };
            int[] test = { 2, 2, 3, 16, 2, 4 };
            for (int sub = 1; sub <= 6; sub++)
            {
                // Reference settings live at 0x4101 and test settings at 0x4201; the same code
                // maps both, e.g. type 4 shows "AMSSR Abs" and type 3 "AMSSR Incr".
                canOpen.SdoDl(Node, 0x4101, sub, 2, reference[sub - 1], 100);
                canOpen.SdoDl(Node, 0x4201, sub, 2, test[sub - 1], 100);
            }
            Click(plugin, "btnEncSettingsRead");
            Assert.True(Get<CheckBox>(plugin, "chbxRefEncEna").Checked);
            Assert.Equal("Encoder 1", Text(plugin, "tbxRefEncPhysChan"));
            Assert.Equal("AMSSR Abs", Text(plugin, "tbxRefEncType"));
            Assert.Equal("14 bit", Text(plugin, "tbxRefEncRes"));
            Assert.Equal("Absolute", Text(plugin, "tbxRefEncMode"));
            Assert.Equal("Test 2-in-1", Text(plugin, "tbxRefEncOpMode"));
            // Only exactly 1 enables a channel.
            Assert.False(Get<CheckBox>(plugin, "chbxTstEncEna").Checked);
            Assert.Equal("Encoder 2", Text(plugin, "tbxTstEncPhysChan"));
            Assert.Equal("AMSSR Incr", Text(plugin, "tbxTstEncType"));
            Assert.Equal("16 bit", Text(plugin, "tbxTstEncRes"));
            Assert.Equal("Incremental", Text(plugin, "tbxTstEncMode"));
            Assert.Equal("Sniffer 2-in-1", Text(plugin, "tbxTstEncOpMode"));
            Close(plugin);
        }

        [Fact]
        public void TriggerPositionsReadAndWrite()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            canOpen.SdoDl(Node, 0x4107, 0, 2, 1000, 100);
            canOpen.SdoDl(Node, 0x4207, 0, 2, 2000, 100);
            Click(plugin, "btnReadTriggerPos");
            Assert.Equal(1000, Get<NumericUpDown>(plugin, "numudRefEncTriggerPos").Value);
            Assert.Equal(2000, Get<NumericUpDown>(plugin, "numudTstEncTriggerPos").Value);
            // 65535 is the largest 2-byte unsigned value, so this checks that the top of the range
            // survives the write and read back unchanged.
            Get<NumericUpDown>(plugin, "numudRefEncTriggerPos").Value = 65535;
            Get<NumericUpDown>(plugin, "numudTstEncTriggerPos").Value = 5;
            Click(plugin, "btnWriteTriggerPos");
            Assert.Equal(65535, canOpen.SdoUl(Node, 0x4107, 0, 100));
            Assert.Equal(5, canOpen.SdoUl(Node, 0x4207, 0, 100));
            Close(plugin);
        }

        [Fact]
        public void FunctionalRangeReadAndWrite()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            canOpen.SdoDl(Node, 0x301F, 0, 1, 1, 100);
            Click(plugin, "btnReadEncFuncRange");
            // Value 1 maps to "Radarroom"; with "Standard" at index 0, the combo box index is the
            // value written to 0x301F.
            Assert.Equal("Radarroom", Text(plugin, "cobxEncFuncRange"));
            Get<ComboBox>(plugin, "cobxEncFuncRange").SelectedIndex = 0;
            Click(plugin, "btnWriteEncFuncRange");
            Assert.Equal(0, canOpen.SdoUl(Node, 0x301F, 0, 100));
            Close(plugin);
        }

        [Fact]
        public void ThresholdsScaleVccByTenAndPassIccThrough()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            // Vcc thresholds at 0x3012 are stored in tenths of a volt: 155 reads as 15.5 and 355
            // as 35.5.
            canOpen.SdoDl(Node, 0x3012, 1, 2, 155, 100);
            canOpen.SdoDl(Node, 0x3012, 2, 2, 355, 100);
            // Icc thresholds at 0x3013 pass through unscaled in both directions.
            canOpen.SdoDl(Node, 0x3013, 1, 2, 100, 100);
            canOpen.SdoDl(Node, 0x3013, 2, 2, 300, 100);
            Click(plugin, "btnReadVoltCurrThresholds");
            Assert.Equal(15.5m, Get<NumericUpDown>(plugin, "numudEncMinVolt").Value);
            Assert.Equal(35.5m, Get<NumericUpDown>(plugin, "numudEncMaxVolt").Value);
            Assert.Equal(100, Get<NumericUpDown>(plugin, "numudEncMinCurr").Value);
            Assert.Equal(300, Get<NumericUpDown>(plugin, "numudEncMaxCurr").Value);
            Get<NumericUpDown>(plugin, "numudEncMinVolt").Value = 12.3m;
            Get<NumericUpDown>(plugin, "numudEncMaxVolt").Value = 39.9m;
            Get<NumericUpDown>(plugin, "numudEncMinCurr").Value = 26;
            Get<NumericUpDown>(plugin, "numudEncMaxCurr").Value = 449;
            Click(plugin, "btnWriteVoltCurrThresholds");
            // 12.3 V is written as 123 and 39.9 V as 399, i.e. the displayed volts multiplied by
            // ten.
            Assert.Equal(123, canOpen.SdoUl(Node, 0x3012, 1, 100));
            Assert.Equal(399, canOpen.SdoUl(Node, 0x3012, 2, 100));
            Assert.Equal(26, canOpen.SdoUl(Node, 0x3013, 1, 100));
            Assert.Equal(449, canOpen.SdoUl(Node, 0x3013, 2, 100));
            Close(plugin);
        }

        [Fact]
        public void CalibrationsWriteTheirCommandsAndShowDone()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            Click(plugin, "btnStartEncVccCalibration");
            // Each calibration writes a fixed command word to its own entry: 0x0CA1 to 0x3002 for
            // Vcc, 0x1CA1 to 0x3014 for Icc.
            Assert.Equal(0x0CA1, canOpen.SdoUl(Node, 0x3002, 0, 100));
            Assert.Equal("Done", Text(plugin, "tbxEncVccCalibrationStatus"));
            // The start button is enabled again once the calibration has finished.
            Assert.True(Get<Button>(plugin, "btnStartEncVccCalibration").Enabled);
            Click(plugin, "btnStartEncIccCalibration");
            Assert.Equal(0x1CA1, canOpen.SdoUl(Node, 0x3014, 0, 100));
            Assert.Equal("Done", Text(plugin, "tbxEncIccCalibrationStatus"));
            Close(plugin);
        }

        [Fact]
        public void CalibrationAbortAsksToDisconnectEncoders()
        {
            string file = Path.GetTempFileName();
            // Seeds node 15 with threshold values and makes any access to 0x3002, the Vcc
            // calibration entry, answer with an SDO abort instead of a value.
            File.WriteAllText(file, "<SimulatedNodes><Node id='15'><Entry index='0x3012' sub='1' value='190' />" +
                "<Entry index='0x3012' sub='2' value='290' /><Entry index='0x3013' sub='1' value='30' />" +
                "<Entry index='0x3013' sub='2' value='400' /><Entry index='0x3002' abort='0x06090030' /></Node></SimulatedNodes>");
            PrileRen plugin = Open<PrileRen>(new CanOpen(file), Node);
            // The file is deleted straight after Open, so the simulated nodes must already have
            // been read from it by then.
            File.Delete(file);
            Click(plugin, "btnStartEncVccCalibration");
            // The abort is reported in the status box as a request to disconnect the encoders, not
            // as a message box.
            Assert.Equal("Please disconnect all encoders!", Text(plugin, "tbxEncVccCalibrationStatus"));
            Close(plugin);
        }

        [Fact]
        public void MissingNodeReportsTimeoutsOnLoadAndCalibration()
        {
            PrileRen plugin = null;
            // Without a node, each read group run during loading times out and opens its own
            // message box, in the order listed below.
            List<string> captions = AnswerAll(() => plugin = OpenWithoutNode<PrileRen>(canOpen));
            Assert.Equal(new[] { "Read Device Info", "Read Encoder Settings", "Read Trigger Positions",
                "Read Encoder Functional Range", "Read Encoder Vcc/Icc Thresholds" }, captions);
            captions = AnswerAll(() => Click(plugin, "btnStartEncIccCalibration"));
            Assert.Equal(new[] { "Calibrate Encoder Icc" }, captions);
            // Besides the message box, the timeout text is left in the calibration status box.
            Assert.Equal("CANopen Timeout Exception!", Text(plugin, "tbxEncIccCalibrationStatus"));
            Close(plugin);
        }

        [Fact]
        public void StatusPollingFillsStatusTabAndLocksTabs()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            // Each status entry pairs a flag at sub 1 with a value at sub 2; only flagged values
            // are shown, so entries that are not seeded, like the bit error counter and Enc2 Icc,
            // show "N/A".
            canOpen.SdoDl(Node, 0x4111, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x4111, 2, 2, 1234, 100);
            canOpen.SdoDl(Node, 0x4211, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x4211, 2, 2, 4321, 100);
            canOpen.SdoDl(Node, 0x4311, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x4311, 2, 2, 77, 100);
            canOpen.SdoDl(Node, 0x4215, 3, 2, 9, 100);
            // 0x105 is shown as "5", so only the low byte of this counter reaches the overflow
            // box.
            canOpen.SdoDl(Node, 0x4231, 4, 2, 0x105, 100);
            // Vcc currents are in tenths of a volt with one decimal: 125 gives "12.5V" and 50
            // gives "5.0V"; Icc at 0x3113 is shown as plain mA.
            canOpen.SdoDl(Node, 0x3112, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x3112, 2, 2, 125, 100);
            canOpen.SdoDl(Node, 0x3212, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x3212, 2, 2, 50, 100);
            canOpen.SdoDl(Node, 0x3113, 1, 1, 1, 100);
            canOpen.SdoDl(Node, 0x3113, 2, 2, 80, 100);
            StartPolling(plugin);
            // Polling runs every 3000 ms by default, so waits here allow up to 5000 ms for the
            // first tick.
            Assert.Equal(3000, PollTimer(plugin).Interval);
            Assert.True(PumpUntil(() => Text(plugin, "tbxRefEncPos") == "1234", 5000));
            Assert.Equal("4321", Text(plugin, "tbxTstEncPos"));
            Assert.Equal("77", Text(plugin, "tbxDevPos"));
            Assert.Equal("N/A", Text(plugin, "tbxRefEncBitErrCtr"));
            Assert.Equal("5", Text(plugin, "tbxTstIncrEncOvfErr"));
            Assert.Equal("12.5V", Text(plugin, "tbxEnc1VccCurr"));
            Assert.Equal("5.0V", Text(plugin, "tbxEnc2VccCurr"));
            Assert.Equal("80mA", Text(plugin, "tbxEnc1IccCurr"));
            Assert.Equal("N/A", Text(plugin, "tbxEnc2IccCurr"));

            TabControl tabs = Get<TabControl>(plugin, "tabCtrlMain");
            // While polling is on, selecting another tab is undone and the Status tab stays
            // selected.
            tabs.SelectedIndex = 0;
            Assert.Same(Get<TabPage>(plugin, "tabPageStatus"), tabs.SelectedTab);
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = false;
            // Clearing the checkbox stops the timer and unlocks the tabs, so index 0 can be
            // selected afterwards.
            Assert.False(PollTimer(plugin).Enabled);
            tabs.SelectedIndex = 0;
            Assert.Equal(0, tabs.SelectedIndex);
            Close(plugin);
        }

        [Fact]
        public void StatusPollingNamesTheCpuErrorOfTheHighWord()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            // The high word 0x0001 selects the message "Error: Hardware"; the full 32-bit value is
            // shown in hex in the code box.
            canOpen.SdoDl(Node, 0x2022, 2, 4, 0x00010006, 100);
            StartPolling(plugin);
            Assert.True(PumpUntil(() => Text(plugin, "tbxCpuCode") == "0x00010006", 5000));
            Assert.Equal("Error: Hardware", Text(plugin, "tbxCpuMsg"));
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = false;
            Close(plugin);
        }

        [Fact]
        public void PollingStopsOnTimeout()
        {
            PrileRen plugin = null;
            AnswerAll(() => plugin = OpenWithoutNode<PrileRen>(canOpen));
            StartPolling(plugin);
            // A timeout during a poll opens one "Status Update" box, stops the timer, clears the
            // enable checkbox and unlocks the tabs.
            List<string> captions = AnswerAll(() => PumpUntil(() => !PollTimer(plugin).Enabled, 5000));
            Assert.Equal(new[] { "Status Update" }, captions);
            Assert.False(Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked);
            Get<TabControl>(plugin, "tabCtrlMain").SelectedIndex = 0;
            Assert.Equal(0, Get<TabControl>(plugin, "tabCtrlMain").SelectedIndex);
            Close(plugin);
        }

        [Fact]
        public void ResetStatusWritesOne()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            Click(plugin, "btnResetStatus");
            // The reset button writes the value 1 to 0x3011.
            Assert.Equal(1, canOpen.SdoUl(Node, 0x3011, 0, 100));
            Close(plugin);
        }

        /// <summary>Chooses the log folder in the folder dialog and switches logging on.</summary>
        private static string EnableLogging(PrileRen plugin, bool onErrors)
        {
            // A new GUID in the name gives each test its own empty folder, so LogLines finds only
            // the log file of this run.
            string folder = Path.Combine(Path.GetTempPath(), "LanreNorLog" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The logging checkbox stays disabled until a log folder has been chosen.
            Assert.False(Get<CheckBox>(plugin, "chbxLoggingEnable").Enabled);
            AnswerDialog(() => Click(plugin, "btnSetLogfilePath"), dialog => ChooseFolder(dialog, folder));
            Assert.True(Get<CheckBox>(plugin, "chbxLoggingEnable").Enabled);
            Get<CheckBox>(plugin, "chbxLoggingEnable").Checked = true;
            Get<CheckBox>(plugin, "chbxLogOnErrors").Checked = onErrors;
            return folder;
        }

        /// <summary>Selects the folder in the folder tree of Mono's FolderBrowserDialog, as a user clicks it, and presses OK.</summary>
        private static void ChooseFolder(Form dialog, string folder)
        {
            // The dialog is expected to hold a single tree view, so the first one found is used.
            TreeView tree = Find<TreeView>(dialog, t => true);
            tree.SelectedNode = FindFolder(tree.Nodes, folder);
            Press(dialog, "OK");
        }

        /// <summary>Expands the tree nodes on the way to the folder (virtual roots and its parent folders).</summary>
        private static TreeNode FindFolder(TreeNodeCollection nodes, string folder)
        {
            foreach (TreeNode node in nodes)
            {
                string path = (string)node.GetType().GetProperty("RealPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(node);
                if (path == folder)
                {
                    return node;
                }
                // Descends into roots, the virtual computer node and every folder the target lies
                // under; TrimEnd turns "/" into "" so "/" prefixes every absolute path, and
                // "/tmp/" becomes "/tmp" before "/" is added back. Each node is expanded before
                // its children are searched, as a user would open it.
                if (node.Parent == null || path == "MyComputer://" || folder.StartsWith(path.TrimEnd('/') + "/"))
                {
                    node.Expand();
                    TreeNode found = FindFolder(node.Nodes, folder);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            // Null tells the caller to try the next sibling; at the top level it leaves nothing
            // selected.
            return null;
        }

        private static string[] LogLines(string folder)
        {
            // Single throws unless exactly one file matches log_*.csv, so a second log file in the
            // folder fails the test.
            string file = Directory.GetFiles(folder, "log_*.csv").Single();
            // FileShare.ReadWrite lets the log be opened while the plugin still holds it for
            // writing.
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
            {
                // RemoveEmptyEntries drops the empty piece after the final newline, so the count
                // equals written lines.
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void LoggingWritesHeaderAndOneRowPerPoll()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            string folder = EnableLogging(plugin, false);
            StartPolling(plugin);
            PollTimer(plugin).Interval = 200;
            // A 200 ms interval speeds up polling; three lines means the header plus at least two
            // poll rows.
            Assert.True(PumpUntil(() => LogLines(folder).Length >= 3, 5000));
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = false;
            string[] lines = LogLines(folder);
            Assert.StartsWith("Timestamp;Ref. Enc. Data Enable;", lines[0]);
            // Every row must have as many semicolon-separated fields as the header.
            Assert.Equal(lines[0].Split(';').Length, lines[1].Split(';').Length);
            Close(plugin);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LogOnErrorsWritesRowOnlyWhenACounterChanges()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            string folder = EnableLogging(plugin, true);
            StartPolling(plugin);
            PollTimer(plugin).Interval = 100;
            // With log-on-errors set and no counter changing, 500 ms of polling leaves only the
            // header line.
            Pump(500);
            Assert.Single(LogLines(folder));
            // Changing one counter at 0x4221 sub 3 must add exactly one row; the following 500 ms
            // without further change must add none.
            canOpen.SdoDl(Node, 0x4221, 3, 2, 1, 100);
            Assert.True(PumpUntil(() => LogLines(folder).Length == 2, 2000));
            Pump(500);
            Assert.Equal(2, LogLines(folder).Length);
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = false;
            Close(plugin);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CancelledFolderDialogKeepsTheLogFolder()
        {
            PrileRen plugin = Open<PrileRen>(canOpen, Node);
            string folder = EnableLogging(plugin, false);
            // Cancelling the folder dialog keeps the folder already chosen, so logging stays
            // enabled.
            AnswerDialog(() => Click(plugin, "btnSetLogfilePath"), dialog => Press(dialog, "Cancel"));
            Assert.True(Get<CheckBox>(plugin, "chbxLoggingEnable").Enabled);
            StartPolling(plugin);
            Get<CheckBox>(plugin, "chbxStatusUpdateEnable").Checked = false;
            // Polling is switched off before any tick is pumped, so the log holds exactly one
            // line, the header.
            Assert.Single(LogLines(folder));
            Close(plugin);
            Directory.Delete(folder, true);
        }
    }
}

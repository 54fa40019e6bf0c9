/*
 * Exercises the JALMERIO panel on node 4. Opening reads device information and starts a 200 ms
 * update timer. Read buttons copy node values into text boxes and combo boxes, and write buttons
 * send control values that the tests read back by SDO upload. Tests set node entries with SDO
 * downloads before clicking, and an error box reports a failed load or a failed read.
 */
using System.Windows.Forms;
using JALMERIO;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.Jalmerio
{
    public class JalmerioTests
    {
        private readonly CanOpen canOpen = new CanOpen();

        private MainPanel Open()
        {
            return PluginHarness.Open<MainPanel>(canOpen, 4);
        }

        /// <summary>
        /// Get&lt;Control&gt; lets this read the text of any control type by name.
        /// </summary>
        private string Text(MainPanel panel, string box)
        {
            return Get<Control>(panel, box).Text;
        }

        [Fact]
        public void OpenReadsDeviceInfoAndStartsPolling()
        {
            MainPanel panel = Open();
            // These values come from the node's own entries, since nothing is written before
            // opening.
            Assert.Equal("PRT.5238.010A", Text(panel, "tbxHardwareVersion"));
            Assert.StartsWith("v2.03", Text(panel, "tbxFirmwareVersion"));
            Assert.Equal("1", Text(panel, "tbxSerialNumber"));
            Timer timer = Get<Timer>(panel, "timerUpdate");
            Assert.True(timer.Enabled);
            Assert.Equal(200, timer.Interval);
            Assert.Equal("QUASADEX-B-EB", panel.DisplayName);
            Close(panel);
        }

        [Fact]
        public void OpenOnMissingNodeShowsTimeoutAndLeavesTimerOff()
        {
            MainPanel missing = OpenWithoutNode<MainPanel>(canOpen);
            // A missing node fails the load with an SDO timeout, and polling never starts.
            Assert.Equal("Load Plugin failed: An SDO timeout exception has occurred!", Text(missing, "tbxError"));
            Assert.False(Get<Timer>(missing, "timerUpdate").Enabled);
            Close(missing);
        }

        [Fact]
        public void ReadButtonsShowNodeValues()
        {
            MainPanel panel = Open();
            canOpen.SdoDl(4, 0x2038, 0, 2, 1234, 100);
            canOpen.SdoDl(4, 0x2920, 1, 2, 2500, 100);
            canOpen.SdoDl(4, 0x2941, 1, 2, 12000, 100);
            canOpen.SdoDl(4, 0x2810, 3, 4, 7, 100);
            // A 9 in 0x2921 sub 2 shows up as index 4 of the Lab68 override combo box.
            canOpen.SdoDl(4, 0x2921, 2, 1, 9, 100);
            Click(panel, "btnReadAnalogInputs");
            Click(panel, "btnReadIntakePressure");
            Click(panel, "btnReadPowerStatus");
            Click(panel, "btnReadUcomGasStats");
            Click(panel, "btnReadLab68Status");
            Assert.Equal("1234", Text(panel, "tbxAnInMapVacuum"));
            Assert.Equal("2500", Text(panel, "tbxIntakePress_mV"));
            Assert.Equal("12000", Text(panel, "tbxPower12V"));
            Assert.Equal("7", Text(panel, "tbxUcomGasStatsErrCtr"));
            Assert.Equal(4, Get<ComboBox>(panel, "cobxLab68OverrideStatus").SelectedIndex);
            Close(panel);
        }

        [Fact]
        public void DisplayUnitShowsDecodedLeds()
        {
            MainPanel panel = Open();
            // LED 0 on, LED 1 blink, LED 2 fast blink, LED 3 an unknown code 7.
            canOpen.SdoDl(4, 0x2910, 3, 4, 1 | 2 << 3 | 4 << 6 | 7 << 9, 100);
            Click(panel, "btnReadDispUnit");
            Assert.Equal("ON (1)", Text(panel, "tbxDispUnitLed0"));
            Assert.Equal("Blink (2)", Text(panel, "tbxDispUnitLed1"));
            Assert.Equal("Fast Blink (4)", Text(panel, "tbxDispUnitLed2"));
            Assert.Equal("Unknown (7)", Text(panel, "tbxDispUnitLed3"));
            Assert.Equal("OFF (0)", Text(panel, "tbxDispUnitLed4"));
            // Mode index 1 is written as 1 to 0x2910 sub 4.
            Get<ComboBox>(panel, "cobxDispUnitMode").SelectedIndex = 1;
            Click(panel, "btnWriteDispUnit");
            Assert.Equal(1, canOpen.SdoUl(4, 0x2910, 4, 100));
            Close(panel);
        }

        [Fact]
        public void WriteButtonsSendOverridesAndSettings()
        {
            MainPanel panel = Open();
            Get<NumericUpDown>(panel, "numudSwitchToAutoDelay").Value = 3000;
            Click(panel, "btnWriteStartup");
            Get<ComboBox>(panel, "cobxUserButtonOverrideStatus").SelectedIndex = 2;
            Click(panel, "btnWriteUserButton");
            Get<ComboBox>(panel, "cobxLab68OverrideStatus").SelectedIndex = 4;
            Click(panel, "btnWriteLab68Status");
            Get<ComboBox>(panel, "cobxH2o2AddOverrideStatus").SelectedIndex = 2;
            Click(panel, "btnWriteH2o2AddOverrideStatus");
            Get<ComboBox>(panel, "cobxH2o2ValveOverrideStatus").SelectedIndex = 1;
            Get<NumericUpDown>(panel, "numudH2o2ValveCutoffDetectionTime").Value = 500;
            Click(panel, "btnWriteH2o2Valve");
            Get<ComboBox>(panel, "cobxUndervoltOverrideStatus").SelectedIndex = 2;
            Get<NumericUpDown>(panel, "numudUndervoltDetectionTime").Value = 40000;
            Click(panel, "btnWriteUndervolt");
            Click(panel, "btnRestartUndervoltDetection");
            Get<ComboBox>(panel, "cobxUcomMode").SelectedIndex = 1;
            Click(panel, "btnWriteUcomCfg");
            Assert.Equal(3000, canOpen.SdoUl(4, 0x2901, 1, 100));
            // Override index 2 is written as 0xFF for the user button, H2O2 add and undervoltage
            // entries, and Lab68 index 4 is written as 0xFF too.
            Assert.Equal(0xFF, canOpen.SdoUl(4, 0x2911, 3, 100));
            Assert.Equal(0xFF, canOpen.SdoUl(4, 0x2921, 2, 100));
            Assert.Equal(0xFF, canOpen.SdoUl(4, 0x2930, 3, 100));
            Assert.Equal(1, canOpen.SdoUl(4, 0x2932, 3, 100));
            Assert.Equal(500, canOpen.SdoUl(4, 0x2932, 2, 100));
            Assert.Equal(0xFF, canOpen.SdoUl(4, 0x2940, 5, 100));
            Assert.Equal(40000, canOpen.SdoUl(4, 0x2940, 3, 100));
            Assert.Equal(1, canOpen.SdoUl(4, 0x2940, 4, 100));
            Assert.Equal(1, canOpen.SdoUl(4, 0x2800, 1, 100));
            // The error box stays hidden, so none of the writes failed.
            Assert.False(Get<Control>(panel, "tbxError").Visible);
            Close(panel);
        }

        [Fact]
        public void ReadBackMapsDeviceValuesToComboIndexes()
        {
            MainPanel panel = Open();
            // Both -1 here and 0xFF in 0x2932 sub 3 read back as override index 2.
            canOpen.SdoDl(4, 0x2911, 3, 1, -1, 100);
            canOpen.SdoDl(4, 0x2932, 3, 1, 0xFF, 100);
            canOpen.SdoDl(4, 0x2800, 1, 1, 5, 100);
            Click(panel, "btnReadUserButton");
            Click(panel, "btnReadH2o2Valve");
            Click(panel, "btnReadUcomCfg");
            Assert.Equal(2, Get<ComboBox>(panel, "cobxUserButtonOverrideStatus").SelectedIndex);
            Assert.Equal(2, Get<ComboBox>(panel, "cobxH2o2ValveOverrideStatus").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>(panel, "cobxUcomMode").SelectedIndex);
            Close(panel);
        }

        [Fact]
        public void ControlMapWritesAllPoints()
        {
            MainPanel panel = Open();
            // The map buttons stay disabled until the enable box is ticked.
            Assert.False(Get<Button>(panel, "btnSetH2o2AddCtrlMapLinear").Enabled);
            Get<CheckBox>(panel, "chbxEnaH2o2AddCtrlMapButtons").Checked = true;
            Get<NumericUpDown>(panel, "numudH2o2AddCtrlMap").Value = 3500;
            Click(panel, "btnSetH2o2AddCtrlMapLinear");
            Assert.Equal(0, canOpen.SdoUl(4, 0x2931, 1, 100));
            // The 36 points rise linearly from 0 to the set value: point n is 3500 × (n − 1) / 35,
            // so sub 18 is 1700 and sub 36 is 3500.
            Assert.Equal(3500 * 17 / 35, canOpen.SdoUl(4, 0x2931, 18, 100));
            Assert.Equal(3500, canOpen.SdoUl(4, 0x2931, 36, 100));
            Close(panel);
        }

        [Fact]
        public void PollingFollowsNodeAndOutOfRangeValueShowsError()
        {
            MainPanel panel = Open();
            Get<CheckBox>(panel, "chkbxPollIntakePressure").Checked = true;
            canOpen.SdoDl(4, 0x2920, 2, 2, 101, 100);
            // The timer, not a button, has to pick up the new 0x2920 sub 2 value, so the test
            // pumps messages until the box shows it.
            Assert.True(PumpUntil(() => Text(panel, "tbxIntakePress_kPa") == "101"));
            // A poll that succeeds hides the error again: the poll stops before the button's check.
            Get<Timer>(panel, "timerUpdate").Enabled = false;
            // 20000 in 0x2901 sub 1 makes the startup read fail with an exception.
            canOpen.SdoDl(4, 0x2901, 1, 2, 20000, 100);
            Click(panel, "btnReadStartup");
            Assert.StartsWith("Read Startup Settings: An exception has occurred!", Text(panel, "tbxError"));
            Click(panel, "btnReadAnalogInputs");
            // The analog read succeeds and hides the error box again.
            Assert.False(Get<Control>(panel, "tbxError").Visible);
            Close(panel);
        }
    }
}

/*
 * Checks the DMS test panel against node 8 of the bus held by a fresh CanOpen in each test. Values
 * are placed in device objects with SdoDl before or while the panel is open, and buttons are
 * pressed through the harness. The panel's controls, found by field name, and the objects read
 * back with SdoUl are then compared with what each action should produce. The auto-update tests
 * pump the message loop until the poller and the diagram timer have caught up.
 */
using System.Windows.Forms;
using DMSTestPlugin;
using VelbeFen.Communication;
using VelbeFen.LineDiagram;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.DmsTestPlugin
{
    public class DmsTestPluginTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own CanOpen and
        /// finds no objects left over from another test.
        /// </summary>
        private readonly CanOpen canOpen = new CanOpen();

        /// <summary>
        /// Text of a panel control found by its field name; Get also searches the base types.
        /// </summary>
        private static string Text(MainPanel panel, string box)
        {
            return Get<Control>(panel, box).Text;
        }

        /// <summary>
        /// The error text the panel's ErrorProvider holds for a control; an empty string means that
        /// no error is set on it.
        /// </summary>
        private static string Error(MainPanel panel, string button)
        {
            return Get<ErrorProvider>(panel, "errorProvider").GetError(Get<Control>(panel, button));
        }

        [Fact]
        public void OpenReadsSystemInformation()
        {
            // 3661 seconds in 0x2110 are expected as 01:01:01 (one hour, one minute, one second),
            // and 12345 in 0x2220 as 12.345 V. The expected text is formatted in the test's own
            // culture, so the decimal mark matches the panel's.
            canOpen.SdoDl(8, 0x2110, 0, 4, 3661, 100);
            canOpen.SdoDl(8, 0x2220, 0, 2, 12345, 100);
            MainPanel panel = Open<MainPanel>(canOpen, 8);
            Assert.Equal("Gen2 TM4C", Text(panel, "tbHwGen"));
            Assert.Equal("25 °C", Text(panel, "tbSystemTemperature"));
            Assert.Equal("1.3", Text(panel, "tbFirmwareVersion"));
            Assert.Equal("B", Text(panel, "tbHardwareVersion"));
            Assert.Equal("01:01:01", Text(panel, "tbSystemTime"));
            Assert.Equal((12.345f).ToString("F3") + " V", Text(panel, "tbPowerSupply"));
            // Right after open the diagram timer is expected at 40 ms, before any interval has
            // been set.
            Assert.Equal(40, Get<Timer>(panel, "timUpdateDiagram").Interval);
            Close(panel);
        }

        [Fact]
        public void FailedReadStopsTheRestAndMarksTheButton()
        {
            // Every SDO to the missing node times out, so the first read of the information button
            // fails.
            MainPanel panel = OpenWithoutNode<MainPanel>(canOpen);
            Click(panel, "btnReadSystemInformation");
            // The failure puts an error on the button and leaves later boxes such as the firmware
            // version empty, so the reads after the failing one are not run.
            Assert.NotEqual("", Error(panel, "btnReadSystemInformation"));
            Assert.Equal("", Text(panel, "tbFirmwareVersion"));
            Close(panel);
        }

        [Fact]
        public void SettingsAndValuesAreWrittenAndReadBack()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 8);
            Get<CheckBox>(panel, "cbCalibrateDms").Checked = true;
            Get<CheckBox>(panel, "cbAutoPreopToOp").Checked = true;
            Click(panel, "btnWriteSystemSettings");
            // 3000000000 is larger than int.MaxValue. SdoUl hands it back as the int -1294967296,
            // and the cast to uint in the check restores 3000000000, which shows that all 32 bits
            // passed unchanged.
            Get<NumericUpDown>(panel, "numDeltaLimitAnalogInput2").Value = 3000000000;
            Get<NumericUpDown>(panel, "numOffsetIntegerAnalogInput1").Value = -5;
            Click(panel, "btnWriteSystemValues");
            Assert.Equal("", Error(panel, "btnWriteSystemValues"));
            // The two ticked boxes are expected to set 0x3000 and 0x3010 to 1 while 0x3001 stays
            // 0; the offset -5 in 0x6431/1 reads back signed.
            Assert.Equal(1, canOpen.SdoUl(8, 0x3000, 0, 100));
            Assert.Equal(0, canOpen.SdoUl(8, 0x3001, 0, 100));
            Assert.Equal(1, canOpen.SdoUl(8, 0x3010, 0, 100));
            Assert.Equal(3000000000u, (uint)canOpen.SdoUl(8, 0x6426, 2, 100));
            Assert.Equal(-5, canOpen.SdoUl(8, 0x6431, 1, 100));
            // Objects changed behind the panel must show after the read buttons: 1 in 0x6423 ticks
            // the global interrupt box, and 77 appears as the first delta limit.
            canOpen.SdoDl(8, 0x6423, 0, 1, 1, 100);
            canOpen.SdoDl(8, 0x6426, 1, 4, 77, 100);
            Click(panel, "btnReadSystemSettings");
            Click(panel, "btnReadSystemValues");
            Assert.True(Get<CheckBox>(panel, "cbGlobalAnalogInterruptEnable").Checked);
            Assert.Equal(77, Get<NumericUpDown>(panel, "numDeltaLimitAnalogInput1").Value);
            Close(panel);
        }

        [Fact]
        public void AutoUpdatePlotsTheGenerationsInputObject()
        {
            // Inputs 1 and 2 get distinct values in 0x6402 and input 1 a third value in 0x6401, so
            // the boxes reveal which object the poller reads.
            canOpen.SdoDl(8, 0x6402, 1, 2, 1000, 100);
            canOpen.SdoDl(8, 0x6402, 2, 2, 2000, 100);
            canOpen.SdoDl(8, 0x6401, 1, 2, 7, 100);
            MainPanel panel = Open<MainPanel>(canOpen, 8);
            LineDiagram diagram = Get<LineDiagram>(panel, "lineDiagram");
            // An update interval of 5 is expected to set the diagram timer to 1 ms.
            Get<NumericUpDown>(panel, "numUpdateInputsInterval").Value = 5;
            Assert.Equal(1, Get<Timer>(panel, "timUpdateDiagram").Interval);
            CheckBox autoUpdate = Get<CheckBox>(panel, "cbAutoUpdateInputs");
            autoUpdate.Checked = true;
            // Waits for the second input box and then for channel 1 to hold 100 points. After
            // another 100 ms channel 0 must hold 100 points too, the newest one (index 99) being
            // 1000 from 0x6402/1.
            Assert.True(PumpUntil(() => Text(panel, "tbLastInput2Value") == "2000"));
            Assert.True(PumpUntil(() => diagram.Channels[1].GetYData().Length == 100));
            Pump(100);
            Assert.Equal(100, diagram.Channels[0].GetYData().Length);
            Assert.Equal(1000, diagram.Channels[0].GetYData()[99]);
            // With polling off, a new value in 0x1018/2 makes the information read report another
            // hardware generation. Once polling is on again, input 1 must show 7 from 0x6401/1
            // instead of 1000 from 0x6402/1.
            autoUpdate.Checked = false;
            canOpen.SdoDl(8, 0x1018, 2, 4, 46, 100);
            Click(panel, "btnReadSystemInformation");
            Assert.Equal("Gen1 MSP430", Text(panel, "tbHwGen"));
            Pump(50);
            autoUpdate.Checked = true;
            Assert.True(PumpUntil(() => Text(panel, "tbLastInput1Value") == "7"));
            autoUpdate.Checked = false;
            Close(panel);
        }

        [Fact]
        public void AutoUpdateTickedAgainWhileTheOldPollerSleepsKeepsPolling()
        {
            canOpen.SdoDl(8, 0x6402, 1, 2, 1000, 100);
            MainPanel panel = Open<MainPanel>(canOpen, 8);
            // With a 500 ms interval the box is unticked and ticked again while the first poller
            // is still waiting. Polling must go on and show the new 3000 within 3 s.
            Get<NumericUpDown>(panel, "numUpdateInputsInterval").Value = 500;
            CheckBox autoUpdate = Get<CheckBox>(panel, "cbAutoUpdateInputs");
            autoUpdate.Checked = true;
            Assert.True(PumpUntil(() => Text(panel, "tbLastInput1Value") == "1000"));
            autoUpdate.Checked = false;
            autoUpdate.Checked = true;
            canOpen.SdoDl(8, 0x6402, 1, 2, 3000, 100);
            Assert.True(PumpUntil(() => Text(panel, "tbLastInput1Value") == "3000", 3000));
            autoUpdate.Checked = false;
            Close(panel);
        }

        [Fact]
        public void DiagramSettingsFollowTheControls()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 8);
            LineDiagram diagram = Get<LineDiagram>(panel, "lineDiagram");
            // 12 bits give a y-axis maximum of 2^12 = 4096. Unticking input 2's box hides channel
            // 1, because channels count from 0.
            Get<NumericUpDown>(panel, "numudYScaleBits").Value = 12;
            Assert.Equal(4096, diagram.DiagramScale.YAxis.MaxValue);
            Get<CheckBox>(panel, "cbInput2Visible").Checked = false;
            Assert.False(diagram.Channels[1].Visible);
            Close(panel);
        }
    }
}

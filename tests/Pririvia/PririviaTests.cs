/*
 * Opens the PRIRIVIA MainPanel on CANopen node 5 and checks that its buttons read and write the
 * node's entries 0x2950 to 0x295A. Results and failures must appear in the status box. Values are
 * prepared with SdoDl and checked with SdoUl on the same CanOpen instance the panel uses. Each
 * test closes its panel.
 */
using System.Drawing;
using System.Windows.Forms;
using PRIRIVIA;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.Pririvia
{
    public class PririviaTests
    {
        private readonly CanOpen canOpen = new CanOpen();

        private static string Status(MainPanel panel)
        {
            return Get<TextBox>(panel, "tbxStatusMsg").Text;
        }

        [Fact]
        public void OpenReadsUserSettingsAndChannelOne()
        {
            // This is written before Open, so the value must come from the panel's own reads while
            // it opens.
            canOpen.SdoDl(5, 0x2951, 1, 2, 1800, 100);
            MainPanel panel = Open<MainPanel>(canOpen, 5);
            Assert.Equal(2500, Get<NumericUpDown>(panel, "numudPeakTime").Value);
            Assert.Equal(60000, Get<NumericUpDown>(panel, "numudMaxInjTime").Value);
            Assert.Equal("1800", Get<TextBox>(panel, "tbxInfoOemInjTime").Text);
            Assert.Equal("QUASADEX Inj Emu", panel.DisplayName);
            Close(panel);
        }

        [Fact]
        public void WriteUserSettingsSendsEachValue()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 5);
            Get<NumericUpDown>(panel, "numudHoldPwmDuty").Value = 40;
            Get<NumericUpDown>(panel, "numudEndHoldDetectionTime").Value = 300;
            // The write also sends the unchanged fields, so sub 1 reads back the 2500 shown on
            // open.
            Click(panel, "btnWriteUsrSettings");
            Assert.Equal(40, canOpen.SdoUl(5, 0x2950, 3, 100));
            Assert.Equal(300, canOpen.SdoUl(5, 0x2950, 7, 100));
            Assert.Equal(2500, canOpen.SdoUl(5, 0x2950, 1, 100));
            Assert.StartsWith("Write", Status(panel));
            Assert.EndsWith(": OK", Status(panel));
            Close(panel);
        }

        [Fact]
        public void ChannelReadsAndResetAddressSelectedChannel()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 5);
            canOpen.SdoDl(5, 0x2952, 3, 2, 2100, 100);
            canOpen.SdoDl(5, 0x2958, 3, 4, 77, 100);
            // Index 2 in the channel combo boxes addresses sub-index 3, one past the list
            // position.
            Get<ComboBox>(panel, "cobxInfoChan").SelectedIndex = 2;
            Get<ComboBox>(panel, "cobxStatsChan").SelectedIndex = 2;
            Click(panel, "btnReadInfo");
            Click(panel, "btnReadStats");
            Click(panel, "btnResetStats");
            Assert.Equal("2100", Get<TextBox>(panel, "tbxInfoQuasadexInjTime").Text);
            Assert.Equal("77", Get<TextBox>(panel, "tbxStatsInjHoldTimeTicksMax").Text);
            // Resetting statistics writes 1 only to the selected channel's sub 3. Sub 1 stays 0.
            Assert.Equal(1, canOpen.SdoUl(5, 0x2959, 3, 100));
            Assert.Equal(0, canOpen.SdoUl(5, 0x2959, 1, 100));
            Close(panel);
        }

        [Fact]
        public void InjectorBitsAreWrittenAndRead()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 5);
            Get<CheckBox>(panel, "chbxInj2Emu").Checked = true;
            Get<CheckBox>(panel, "chbxInj5Emu").Checked = true;
            Click(panel, "btnWriteEmuOut");
            // Injector n maps to bit n − 1: injectors 2 and 5 give 0x02 | 0x10 = 0x12.
            Assert.Equal(0x12, canOpen.SdoUl(5, 0x295A, 1, 100));
            // 0x21 sets bits 0 and 5, so injectors 1 and 6 read as present and injector 2 does
            // not.
            canOpen.SdoDl(5, 0x295A, 2, 1, 0x21, 100);
            Click(panel, "btnReadQuasadexPresentIn");
            Assert.True(Get<CheckBox>(panel, "chbxInj1QuasadexPresent").Checked);
            Assert.False(Get<CheckBox>(panel, "chbxInj2QuasadexPresent").Checked);
            Assert.True(Get<CheckBox>(panel, "chbxInj6QuasadexPresent").Checked);
            canOpen.SdoDl(5, 0x295A, 1, 1, 0x01, 100);
            Click(panel, "btnReadEmuOut");
            Assert.True(Get<CheckBox>(panel, "chbxInj1Emu").Checked);
            Assert.False(Get<CheckBox>(panel, "chbxInj5Emu").Checked);
            Close(panel);
        }

        [Fact]
        public void ErrorsShowTaskAndExceptionOnTomato()
        {
            MainPanel panel = Open<MainPanel>(canOpen, 5);
            // With 20000 stored at sub 1, the read fails. The status names the task followed by
            // Exception, on a Tomato background.
            canOpen.SdoDl(5, 0x2950, 1, 2, 20000, 100);
            Click(panel, "btnReadUsrSettings");
            Assert.StartsWith("Read Inj Emu User Settings : Exception : ", Status(panel));
            Assert.Equal(Color.Tomato, Get<TextBox>(panel, "tbxStatusMsg").BackColor);
            Close(panel);
            // Without an answering node, the panel still opens and reports a
            // CanOpenTimeoutException in its status box.
            MainPanel missing = OpenWithoutNode<MainPanel>(canOpen);
            Assert.StartsWith("Load Plugin failed : CanOpenTimeoutException : ", Status(missing));
            Close(missing);
        }
    }
}

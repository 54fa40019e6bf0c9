/*
 * Drives the Habanero drive plug-in on node 19 through its own buttons, text boxes and check
 * boxes, found by field name. Each test then checks what the drive's objects hold, read back over
 * SDO, or what the plug-in shows after objects were set behind its back. Writes hooks the CanOpen
 * PacketLogged event to record which objects a single action downloads; this proves that only
 * changed values are sent and that rejected input sends nothing. File tests load CSV files from
 * the harness's temp folder through answered file dialogs and save them again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DortaLix.View;
using VelbeFen.CanPlugin;
using VelbeFen.Communication;
using Xunit;
using static CANopenCommander.Tests.PluginHarness;

namespace CANopenCommander.Tests.DortaLix
{
    public class HabaneroDriveTests
    {
        /// <summary>
        /// The SDO requests of this node go out on COB-ID 0x600 + 19 = 0x613, which Writes filters
        /// on.
        /// </summary>
        private const int Node = 19;
        private readonly CanOpen canOpen = new CanOpen();

        private FenvitecHabaneroDrive Open()
        {
            return PluginHarness.Open<FenvitecHabaneroDrive>(canOpen, Node);
        }

        private static string Text(Control plugin, string control)
        {
            return Get<Control>(plugin, control).Text;
        }

        /// <summary>
        /// Uploads one object with a 100 ms timeout and returns it as an int.
        /// </summary>
        private int Obj(int index, int sub = 0)
        {
            return canOpen.SdoUl(Node, index, sub, 100);
        }

        /// <summary>
        /// Always downloads four bytes, whatever the object's own size.
        /// </summary>
        private void Set(int index, int sub, int value)
        {
            canOpen.SdoDl(Node, index, sub, 4, value, 100);
        }

        private static string Error(Control plugin, string control)
        {
            return Get<ErrorProvider>(plugin, "errorProvider").GetError(Get<Control>(plugin, control));
        }

        /// <summary>The objects (index, sub) the plug-in writes while the action runs.</summary>
        private List<(int, int)> Writes(Action action)
        {
            // Collects the index and sub-index of each logged SDO request sent to the node.
            List<(int, int)> writes = new List<(int, int)>();
            EventHandler<AsyncCanRxEventArgs> log = (s, e) =>
            {
                CanPacket frame = e.CanPacket.CanPacket;
                // Only transmitted frames whose top three bits of byte 0 are 001 count; in CANopen
                // that marks an initiate download, so each write is counted once and uploads are
                // left out.
                if (e.CanPacket.MsgType == MessageTypes.Tx && frame.CobId == 0x600 + Node && (frame.Data[0] & 0xE0) == 0x20)
                {
                    // The index sits little-endian in bytes 1 and 2 and the sub-index in byte 3:
                    // bytes 0x56, 0x20, 0x00 give (0x2056, 0).
                    writes.Add((frame.Data[1] | frame.Data[2] << 8, frame.Data[3]));
                }
            };
            // The handler is attached only around the action, so frames sent before or after it
            // are not recorded.
            canOpen.PacketLogged += log;
            action();
            canOpen.PacketLogged -= log;
            return writes;
        }

        /// <summary>Presses a button that opens a file dialog and answers it with the path.</summary>
        private static void ClickWithFile(Control plugin, string button, string path)
        {
            AnswerDialog(() => Click(plugin, button), dialog => AnswerFileDialog(dialog, path));
        }

        /// <summary>Presses each button and checks the command it leaves in 0x2900/1.</summary>
        private void AssertCommands(Control plugin, params (string Button, int Command)[] buttons)
        {
            // The button name is part of the compared tuple, so a failing check names the button
            // whose command was wrong.
            foreach (var (button, command) in buttons)
            {
                Click(plugin, button);
                Assert.Equal((button, command), (button, Obj(0x2900, 1)));
            }
        }

        [Fact]
        public void OpenFillsGeneralBoxesAndTabs()
        {
            FenvitecHabaneroDrive p = Open();
            // The text is cut at the first NUL character, so padding after the name does not
            // count.
            Assert.Equal("Habanero", Text(p, "tbxDevName").Split('\0')[0]);
            Assert.Equal("Habanero HW 1", Text(p, "tbxHardwareName").Split('\0')[0]);
            // 0x3018 = 0x0102; 0x301B aborts, so no build letter follows.
            Assert.Equal("1.2", Text(p, "tbxFirmwareVersion"));
            // Together with the check above, the test expects the version 0x0102 in 0x3018 to show
            // as 1.2, with B000 as the build variant.
            Assert.Equal("B000", Text(p, "tbxFirmwareBuildVariant"));
            TabControl main = Get<TabControl>(p, "tabctrlMain");
            // The main tab control must hold exactly these five pages in this order.
            Assert.Equal(new[] { "General", "Homing", "Habanero Profiles", "Control Commands", "Safety" }, main.TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.Equal("OFF", Text(p, "tbxHbnInfo_Init_DoorState"));
            // The profile and force-profile lists open with 32 rows each and the safety lists with
            // 10, before any read.
            Assert.Equal(32, Get<ListView>(p, "listviewHabaneroProfileData").Items.Count);
            Assert.Equal(32, Get<ListView>(p, "listviewHoming_ForceProfileData").Items.Count);
            Assert.Equal(10, Get<ListView>(p, "listviewSafetySltClosePrf").Items.Count);
            Assert.Equal("Fenvitec Habanero Drive", p.DisplayName);
            Assert.NotEmpty(CanPluginBase.GetDescription(typeof(FenvitecHabaneroDrive)));
            Close(p);
        }

        [Fact]
        public void NodeThatDoesNotAnswerShowsLoadPluginFailed()
        {
            string caption = null;
            FenvitecHabaneroDrive p = null;
            // Opening on a node that never answers raises a message box while the plug-in loads;
            // its caption is recorded, and OK is pressed so that the open call can return.
            AnswerDialog(() => p = OpenWithoutNode<FenvitecHabaneroDrive>(canOpen), dialog =>
            {
                caption = dialog.Text;
                Press(dialog, "OK");
            });
            Assert.Equal("Load Plugin failed", caption);
            Close(p);
        }

        [Fact]
        public void DriveInfoReadsAndPolls()
        {
            FenvitecHabaneroDrive p = Open();
            // 0x1237 has bit 12 set (0x1000) and bit 3 clear (low nibble 0x7), which the two check
            // boxes must reflect. -150 in 0x6064 must show signed.
            Set(0x6041, 0, 0x1237);
            Set(0x6064, 0, -150);
            Click(p, "btnDriveInfo_Ds402Read");
            Assert.Equal("0x1237", Text(p, "tbxDriveInfo_Statusword"));
            Assert.True(Get<CheckBox>(p, "chbxDriveInfo_Statusword12").Checked);
            Assert.False(Get<CheckBox>(p, "chbxDriveInfo_Statusword3").Checked);
            Assert.Equal("-150", Text(p, "tbxDriveInfo_PosActVal"));
            // With polling on, a controlword set on the device afterwards must appear on its own,
            // written as four hex digits.
            Get<CheckBox>(p, "chbxDriveInfo_Ds402Poll").Checked = true;
            Set(0x6040, 0, 0x000F);
            Assert.True(PumpUntil(() => Text(p, "tbxDriveInfo_Controlword") == "0x000F"));
            Get<CheckBox>(p, "chbxDriveInfo_Ds402Poll").Checked = false;
            Close(p);
        }

        [Fact]
        public void HabaneroInfoReadsAndPolls()
        {
            FenvitecHabaneroDrive p = Open();
            // These values set in 0x2901/1, 0x603F and 0x2059 must turn into the door state,
            // init-done box, error text and last homing error asserted below.
            Set(0x2901, 1, 0x00001101);
            Set(0x603F, 0, 0xFFBF);
            Set(0x2059, 0, 0x101);
            Click(p, "btnHbnInfo_Init_Read");
            Assert.Equal("Stop OPEN", Text(p, "tbxHbnInfo_Init_DoorState"));
            Assert.True(Get<CheckBox>(p, "chbxHbnInfo_Init_InitDone").Checked);
            Assert.Equal("HW License Missing", Text(p, "tbxHbnInfo_Init_DriveErrorCode"));
            Assert.Equal("0x101: Travel Distance too low", Text(p, "tbxHbnInfo_Init_LastHomingError"));
            // Polling must pick up a new door state in 0x2901/1 without another button press.
            Get<CheckBox>(p, "chbxHabaneroInfo_InitPoll").Checked = true;
            Set(0x2901, 1, 0x00002001);
            Assert.True(PumpUntil(() => Text(p, "tbxHbnInfo_Init_DoorState") == "Move OPEN"));
            Get<CheckBox>(p, "chbxHabaneroInfo_InitPoll").Checked = false;
            Close(p);
        }

        [Fact]
        public void ControlCommandsWriteTheCommandRegister()
        {
            FenvitecHabaneroDrive p = Open();
            // Each button must leave its own command code in 0x2900/1. The pairs are checked one
            // after another, so every command overwrites the one before.
            AssertCommands(p, ("btnCtrlCmdCwCmdShutdown", 0x20), ("btnCtrlCmdCwCmdDisaVolt", 0x21), ("btnCtrlCmdCwCmdDisaOp", 0x22),
                ("btnCtrlCmdCwCmdSwitchOn", 0x23), ("btnCtrlCmdCwCmdEnaOp", 0x24), ("btnCtrlCmdCwCmdSwitchOnEnaOp", 0x25),
                ("btnCtrlCmdCwCmdQStop", 0x26), ("btnCtrlCmdCwCmdFaultReset", 0x27), ("btnCtrlCmdCwCmdRelFaultReset", 0x28),
                ("btnCtrlCmdCwCmdHalt", 0x29), ("btnCtrlCmdCwCmdReleaseHalt", 0x2A), ("btnCtrlCmdEnaHabaneroMode", 0x10F0));
            // The manual command is cast to 16 bits: 0x10401 is sent as 0x0401.
            Get<TextBox>(p, "tbxCtrlCmdManualCmd").Text = "0x10401";
            // The box holds 0x10401, and the test expects 0x0401 in the register.
            AssertCommands(p, ("btnCtrlCmdExecuteManualCmd", 0x0401));
            Close(p);
        }

        [Fact]
        public void ReadPreviousCommandDecodesTheResultByte()
        {
            FenvitecHabaneroDrive p = Open();
            // The register 0x2900/1 starts at 0x00130020 on this node and is shown with eight hex
            // digits. Its third byte, 0x13, is shown as "no permission".
            Click(p, "btnCtrlCmdReadPrevCmd");
            Assert.Equal("0x00130020", Text(p, "tbxCtrlCmdPrevCmd"));
            Assert.Equal("no permission", Text(p, "tbxCtrlCmdCmdResult"));
            // In 0x052B0401 the same byte is 0x2B, which has no name here and so is shown as
            // 0x002B.
            Set(0x2900, 1, 0x052B0401);
            Click(p, "btnCtrlCmdReadPrevCmd");
            Assert.Equal("0x002B", Text(p, "tbxCtrlCmdCmdResult"));
            Close(p);
        }

        [Fact]
        public void HomingCommandsAndPositionDiagram()
        {
            FenvitecHabaneroDrive p = Open();
            AssertCommands(p, ("btnHomingCmdHoming", 0x400), ("btnHomingCmdHomingZero", 0x401), ("btnHomingCmdFProf", 0x402),
                ("btnHomingCmdShutdown", 0x1000), ("btnHomingCmdFaultReset", 0x27));
            PictureBox picture = Get<PictureBox>(p, "picbxHomingPosDiagram");
            // PictureBox has no PerformClick, so the protected OnClick is invoked through
            // reflection. Single then demands exactly one position diagram window, titled as
            // checked.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(picture, new object[] { EventArgs.Empty });
            Form diagram = Application.OpenForms.Cast<Form>().Single(f => f is HabaneroPositionDiagram);
            Assert.Equal("Habanero Position Diagram", diagram.Text);
            diagram.Close();
            Close(p);
        }

        [Fact]
        public void HomingWritesSendOnlyChangedValues()
        {
            FenvitecHabaneroDrive p = Open();
            // Reading first gives the plug-in its baseline, so after the timeout edit only
            // 0x2056/0 is sent and the delay of 40 stays untouched.
            Set(0x2057, 0, 40);
            Click(p, "btnHoming_ConfigAndDataRead");
            Assert.Equal("40", Text(p, "tbxHoming_HomingDelay"));
            Get<TextBox>(p, "tbxHoming_HomingTimeout").Text = "500";
            Assert.Equal(new[] { (0x2056, 0) }, Writes(() => Click(p, "btnHoming_ConfigWrite")));
            Assert.Equal(500, Obj(0x2056));
            // Config 2: the software limits are written only with advanced configuration on.
            Get<TextBox>(p, "tbxHoming_DoorWeight").Text = "80";
            Get<TextBox>(p, "tbxHoming_SwPosLimitMin").Text = "-1000";
            // With advanced configuration off, the click sends only 0x2925/1, and the new minimum
            // limit is held back.
            Assert.Equal(new[] { (0x2925, 1) }, Writes(() => Click(p, "btnHoming_Config2Write")));
            Get<CheckBox>(p, "chbxHoming_EnaAdvancedConfig").Checked = true;
            // Once the advanced box is ticked, only 0x607D/1 goes out. The value sent by the
            // previous click is not sent again, and -1000 arrives signed.
            Assert.Equal(new[] { (0x607D, 1) }, Writes(() => Click(p, "btnHoming_Config2Write")));
            Assert.Equal(-1000, Obj(0x607D, 1));
            Close(p);
        }

        [Fact]
        public void FrictionProfileReadsAndStores()
        {
            FenvitecHabaneroDrive p = Open();
            // Row 3 of the force-profile list must show sub 4 of 0x2970 and 0x2971, so row i reads
            // sub-index i + 1.
            Set(0x2970, 4, 55);
            Set(0x2971, 4, 66);
            Click(p, "btnHoming_FProfRead");
            ListViewItem row = Get<ListView>(p, "listviewHoming_ForceProfileData").Items[3];
            Assert.Equal(new[] { "3", "55", "66" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // The write must put 120 in 0x2972/2 and leave command 0x404 in 0x2900/1.
            Get<TextBox>(p, "tbxHoming_FProfAvgOpenData").Text = "120";
            Click(p, "btnHoming_FProfWrite");
            Assert.Equal(120, Obj(0x2972, 2));
            Assert.Equal(0x404, Obj(0x2900, 1));
            Close(p);
        }

        [Fact]
        public void DoorWeightDetectionAveragesResults()
        {
            FenvitecHabaneroDrive p = Open();
            // The setup speed of 300 must land in 0x2980/3.
            Get<TextBox>(p, "tbxHomingDwdSetupSpeed").Text = "300";
            Click(p, "btnHomingDwdSetupWrite");
            Assert.Equal(300, Obj(0x2980, 3));
            // Each detection leaves command 0x403. Each result read after a detection adds the
            // current from 0x2981/1 to the running average.
            foreach (int current in new[] { 10, 11 })
            {
                Set(0x2981, 1, current);
                Click(p, "btnHomingDwdDetectDoorWeight");
                Assert.Equal(0x403, Obj(0x2900, 1));
                Click(p, "btnHomingDwdResultRead");
            }
            // After currents 10 and 11, the last result is 11 and the average 10, so the half of
            // 10.5 is dropped; the label counts the two results.
            Assert.Equal("11", Text(p, "tbxHomingDwdResultOpenAccAvgCurr"));
            Assert.Equal("10", Text(p, "tbxHomingDwdResultOpenAccAvgCurrAvg"));
            Assert.Equal("Avg: 2", Text(p, "lblHomingDwdResultAvg"));
            // A read without a detection only shows the result.
            Click(p, "btnHomingDwdResultRead");
            Assert.Equal("Avg: 2", Text(p, "lblHomingDwdResultAvg"));
            // Clearing resets both the average box and the count to 0.
            Click(p, "btnHomingDwdResultClearAvg");
            Assert.Equal("0", Text(p, "tbxHomingDwdResultOpenAccAvgCurrAvg"));
            Assert.Equal("Avg: 0", Text(p, "lblHomingDwdResultAvg"));
            Close(p);
        }

        [Fact]
        public void SegmentConfigWritesAndReadsTheIndexWindow()
        {
            FenvitecHabaneroDrive p = Open();
            // Profile 2, segment 31, the two data values and the spec must land in subs 1 to 5 of
            // 0x2961. -20 reads back as 0xFFEC, its 16-bit two's complement.
            Get<NumericUpDown>(p, "numudHabaneroProfileCfgPrfIndex").Value = 2;
            Get<NumericUpDown>(p, "numudHabaneroProfileSegmIndex").Value = 31;
            Get<TextBox>(p, "tbxHabaneroProfileSegmData0").Text = "1500";
            Get<TextBox>(p, "tbxHabaneroProfileSegmData1").Text = "-20";
            Get<TextBox>(p, "tbxHabaneroProfileSegmSpec").Text = "0x010B";
            Click(p, "btnHabaneroProfileWriteCfg");
            Assert.Equal(new[] { 2, 31, 1500, 0xFFEC, 0x010B }, new[] { 1, 2, 3, 4, 5 }.Select(sub => Obj(0x2961, sub)));
            // The box is emptied first, so the 1500 seen after the read comes from the device. The
            // data box shows -20 signed again, and spec 0x010B sets the end box and both combo
            // selections.
            Get<TextBox>(p, "tbxHabaneroProfileSegmData0").Text = "";
            Click(p, "btnHabaneroProfileReadCfg");
            Assert.Equal("1500", Text(p, "tbxHabaneroProfileSegmData0"));
            Assert.Equal("-20", Text(p, "tbxHabaneroProfileSegmData1"));
            Assert.True(Get<CheckBox>(p, "chbxHabaneroProfileSegmSpecEnd").Checked);
            Assert.Equal(2, Get<ComboBox>(p, "cobxHabaneroProfileSegmSpecDataSpec").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>(p, "cobxHabaneroProfileSegmSpecMotionType").SelectedIndex);
            // Segment 5 shows its own values, not those of segment 31.
            Get<NumericUpDown>(p, "numudHabaneroProfileSegmIndex").Value = 5;
            Click(p, "btnHabaneroProfileReadCfg");
            Assert.Equal("0", Text(p, "tbxHabaneroProfileSegmData0"));
            // Profile 6 and segment 32 lie outside the device's window: nothing is written.
            var profiles = Get<global::DortaLix.Control.MainController>(p, "_mainCtrl").HabaneroProfilesController;
            // Both calls must throw before any frame is sent, so the range check comes before any
            // bus access.
            Assert.Empty(Writes(() =>
            {
                Assert.Throws<ArgumentOutOfRangeException>(() => profiles.WriteConfig(6, 0, 1, 1, 1));
                Assert.Throws<ArgumentOutOfRangeException>(() => profiles.ReadConfig(0, 32));
            }));
            Close(p);
        }

        [Fact]
        public void ProfileDataStatusAndCommands()
        {
            FenvitecHabaneroDrive p = Open();
            Get<NumericUpDown>(p, "numudHabaneroProfileDataPrfIndex").Value = 3;
            // The status is kept per profile and segment: the segment stays 31, the last one Load read.
            Set(0x2961, 1, 3);
            Set(0x2961, 6, 0x0081);
            Set(0x2961, 7, 4);
            Click(p, "btnHabaneroProfileReadConfigStatus");
            Assert.Equal("0x0081", Text(p, "tbxHabaneroProfileDataPrfStatus"));
            Assert.True(Get<CheckBox>(p, "chbxHabaneroProfileDataPrfStatusValid").Checked);
            Assert.True(Get<CheckBox>(p, "chbxHabaneroProfileDataPrfStatusPosError").Checked);
            Assert.Equal("4", Text(p, "tbxHabaneroProfileDataErrSegm"));
            // After the profile data read, 0x2961/1 must hold the selected profile 3, and 777 from
            // 0x2961/3 must fill row 31.
            Set(0x2961, 3, 777);
            Click(p, "btnHabaneroProfileReadProfileData");
            Assert.Equal(3, Obj(0x2961, 1));
            Assert.Equal("777", Get<ListView>(p, "listviewHabaneroProfileData").Items[31].SubItems[1].Text);
            // Clear, apply and store carry the profile number 3 in their low digit (0x203, 0x213,
            // 0x223), and starting profile n sends 0x1010 + n: 0x1010 for 0 and 0x1015 for 5.
            AssertCommands(p, ("btnHabaneroProfileCmdClearProfile", 0x203), ("btnHabaneroProfileCmdApplyProfile", 0x213), ("btnHabaneroProfileCmdStoreProfile", 0x223),
                ("btnHabaneroProfileCtrlStartPrf0", 0x1010), ("btnHabaneroProfileCtrlStartPrf5", 0x1015), ("btnHabaneroProfileCtrlStop", 0x1001),
                ("btnHabaneroProfileCtrlShutdown", 0x1000), ("btnHabaneroProfileCtrlFaultReset", 0x27));
            Close(p);
        }

        [Fact]
        public void ProfileCsvLoadsAndSaves()
        {
            FenvitecHabaneroDrive p = Open();
            string file = Path.Combine(TempFolder, "habanero_profile_" + Guid.NewGuid().ToString("N") + ".csv");
            // Line i holds i * 100, -(i + 1) and 0x100 + i as four hex digits, so every segment
            // differs from the others.
            string[] lines = Enumerable.Range(0, 32).Select(i => (i * 100) + ";" + (-i - 1) + ";" + (0x100 + i).ToString("X4")).ToArray();
            File.WriteAllLines(file, lines);
            Get<NumericUpDown>(p, "numudHabaneroProfileDataPrfIndex").Value = 1;
            ClickWithFile(p, "btnHabaneroProfileCmdLoadProfileFile", file);
            // Each segment keeps its own values: the list read back shows them row by row, the saved file line by line.
            Assert.Equal(Enumerable.Range(0, 32).Select(i => (i * 100).ToString()),
                Get<ListView>(p, "listviewHabaneroProfileData").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
            File.Delete(file);
            ClickWithFile(p, "btnHabaneroProfileCmdStoreProfileFile", file);
            // The saved file must match the loaded lines exactly, hex field included.
            Assert.Equal(lines, File.ReadAllLines(file));
            // A file with 31 lines is refused before anything is written.
            File.WriteAllLines(file, File.ReadAllLines(file).Skip(1));
            Assert.Empty(Writes(() => ClickWithFile(p, "btnHabaneroProfileCmdLoadProfileFile", file)));
            // The error stays on the load button and names both counts, 31 and 32.
            Assert.Equal("Invalid Number of Lines (actual: 31, expected: 32)", Error(p, "btnHabaneroProfileCmdLoadProfileFile"));
            File.Delete(file);
            Close(p);
        }

        [Fact]
        public void AutoTestSwitchesBetweenProfiles()
        {
            FenvitecHabaneroDrive p = Open();
            // Equal profiles A and B are refused with "Error (Start)".
            Get<NumericUpDown>(p, "numudHabaneroProfileAutoTestProfileA").Value = 1;
            Get<NumericUpDown>(p, "numudHabaneroProfileAutoTestProfileB").Value = 1;
            Click(p, "btnHabaneroProfileAutoTestStart");
            Assert.Equal("Error (Start)", Text(p, "tbxHabaneroProfileAutoTestStatus"));
            Get<NumericUpDown>(p, "numudHabaneroProfileAutoTestProfileB").Value = 2;
            // With profiles 1 and 2 and an interval of 1, start must send 0x1011 (0x1010 + 1).
            // Once the counter has reached 2, 0x1012 for profile 2 must be in the register.
            Get<NumericUpDown>(p, "tbxHabaneroProfileAutoTestInterval").Value = 1;
            Click(p, "btnHabaneroProfileAutoTestStart");
            Assert.Equal(0x1011, Obj(0x2900, 1));
            Assert.Equal("Start Profile 1", Text(p, "tbxHabaneroProfileAutoTestStatus"));
            Assert.True(PumpUntil(() => Text(p, "tbxHabaneroProfileAutoTestCounter") == "2", 3000));
            Assert.Equal(0x1012, Obj(0x2900, 1));
            // Stopping the test resets its status to OFF.
            Click(p, "btnHabaneroProfileAutoTestStop");
            Assert.Equal("OFF", Text(p, "tbxHabaneroProfileAutoTestStatus"));
            Close(p);
        }

        [Fact]
        public void SafetyProfilesReadApplyAndStore()
        {
            FenvitecHabaneroDrive p = Open();
            // Subs 19 and 20 of 0x2933 must fill row 9, the last of the open profile list, so row
            // i reads subs 2i + 1 and 2i + 2.
            Set(0x2933, 19, 250);
            Set(0x2933, 20, -400);
            Click(p, "btnSafetySlsSltPrfReadData");
            ListViewItem last = Get<ListView>(p, "listviewSafetySltOpenPrf").Items[9];
            Assert.Equal(new[] { "250", "-400" }, last.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // Each apply or store button of the four safety profiles leaves its own command code,
            // open and close of SLS and SLT in turn.
            AssertCommands(p, ("btnSafetySlsOpenPrfApplyData", 0x154), ("btnSafetySlsOpenPrfStoreData", 0x155),
                ("btnSafetySlsClosePrfApplyData", 0x158), ("btnSafetySlsClosePrfStoreData", 0x159),
                ("btnSafetySltOpenPrfApplyData", 0x15C), ("btnSafetySltOpenPrfStoreData", 0x15D),
                ("btnSafetySltClosePrfApplyData", 0x160), ("btnSafetySltClosePrfStoreData", 0x161));
            Close(p);
        }

        [Fact]
        public void SafetyCsvLoadsAndSaves()
        {
            FenvitecHabaneroDrive p = Open();
            string file = Path.Combine(TempFolder, "sls_open_" + Guid.NewGuid().ToString("N") + ".csv");
            // Line i holds i * 10 and -(i * 100). Loading must write the pairs to subs 1 to 20 of
            // 0x2931 in file order, and row 9 must start with 100.
            string[] lines = Enumerable.Range(1, 10).Select(i => (i * 10) + ";-" + (i * 100)).ToArray();
            File.WriteAllLines(file, lines);
            ClickWithFile(p, "btnSafetySlsOpenPrfLoadFile", file);
            Assert.Equal(Enumerable.Range(1, 10).SelectMany(i => new[] { i * 10, -i * 100 }), Enumerable.Range(1, 20).Select(sub => Obj(0x2931, sub)));
            Assert.Equal("100", Get<ListView>(p, "listviewSafetySlsOpenPrf").Items[9].Text);
            File.Delete(file);
            // Saving must reproduce the loaded file line for line.
            ClickWithFile(p, "btnSafetySlsOpenPrfSaveFile", file);
            Assert.Equal(lines, File.ReadAllLines(file));
            // Nine lines, or a line that is not "value;position", is refused with nothing written.
            File.WriteAllLines(file, lines.Skip(1));
            // The bad files are loaded into the SLT close profile. Each is refused with an error
            // naming the fault, and Writes stays empty.
            Assert.Empty(Writes(() => ClickWithFile(p, "btnSafetySltClosePrfLoadFile", file)));
            Assert.Equal("Invalid number of lines (actual: 9, expected: 10)", Error(p, "btnSafetySltClosePrfLoadFile"));
            // "5,7" uses a comma instead of a semicolon, and the whole file is checked before any
            // write, although its first nine lines are valid.
            File.WriteAllLines(file, lines.Take(9).Concat(new[] { "5,7" }));
            Assert.Empty(Writes(() => ClickWithFile(p, "btnSafetySltClosePrfLoadFile", file)));
            Assert.Equal("Invalid entry: 5,7", Error(p, "btnSafetySltClosePrfLoadFile"));
            File.Delete(file);
            Close(p);
        }
    }
}

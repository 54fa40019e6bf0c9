/*
 * Edits the segment tables of six motion profiles, 32 segments each, through CommController. It
 * also shows each profile's configuration status, moves tables to and from CSV files, and runs an
 * auto test that starts two profiles in turn. Every segment access follows one protocol: write the
 * profile index, write the segment index, then read or write data0, data1 and the segment
 * specifier. For that reason each method writes the indexes it needs before touching data.
 * SegmentSpecifierInfo and ConfigStatusInfo translate between packed bit fields and the view
 * controls. The auto test keeps its state in the _autoTest fields and is driven by a one-second
 * WinForms timer created in the constructor.
 */
using DortaLix.Model;
using DortaLix.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DortaLix.Control
{
    public class HabaneroProfilesController
    {
        /// <summary>
        /// These are the bounds for the profile and segment indexes, checked before any access.
        /// SegmentCount also fixes the CSV file length at 32 lines.
        /// </summary>
        private const byte ProfileCount = 6;
        private const byte SegmentCount = 32;

        private CommController _commController;
        private ControlCommandsController _controlCommandsController;
        private ViewControls.HabaneroProfilesViewControls _viewControls;

        /// <summary>
        /// Auto test state: the timer ticks once a second, and _autoTestTimerIteration counts ticks
        /// up to _autoTestTimerCount before the next profile start. _autoTestLastProfile decides
        /// whether A or B runs next, and _autoTestCounter counts starts since AutoTestStart.
        /// </summary>
        private System.Windows.Forms.Timer _autoTestTimer;
        private int _autoTestLastProfile;
        private int _autoTestTimerIteration;
        private int _autoTestTimerCount;
        private int _autoTestCounter;
        private int _autoTestProfileA;
        private int _autoTestProfileB;

        /// <summary>
        /// Unpacks and packs the 16-bit segment specifier. Bits 5-7 and 10-15 have no field here,
        /// so decoding and then encoding a value clears them.
        /// </summary>
        public struct SegmentSpecifierInfo
        {
            // SegmentSpecifier Bit 0: Apply
            public int Apply { get; }
            // SegmentSpecifier Bit 1: End
            public int End { get; }
            // SegmentSpecifier Bits 2-3: DataSpecifier
            public int DataSpec { get; }
            // SegmentSpecifier Bit 4: TorqueMode
            public int TorqueMode { get; }
            // SegmentSpecifier Bits 8-9: MotionType
            public int MotionType { get; }

            /// <summary>
            /// For example, 0x0115 gives Apply 1, End 0, DataSpec 1, TorqueMode 1 and MotionType 1.
            /// </summary>
            public SegmentSpecifierInfo(UInt16 segmSpec)
            {
                Apply = (segmSpec & 0x01);
                End = (segmSpec >> 1) & 0x01;
                DataSpec = (segmSpec >> 2) & 0x03;
                TorqueMode = (segmSpec >> 4) & 0x01;
                MotionType = (segmSpec >> 8) & 0x03;

            }

            /// <summary>
            /// Takes the field values as given, with no range checks; the SegmentSpecifier getter
            /// masks them later.
            /// </summary>
            public SegmentSpecifierInfo(int apply, int end, int dataSpec, int torqueMode, int motionType)
            {
                Apply = apply;
                End = end;
                DataSpec = dataSpec;
                TorqueMode = torqueMode;
                MotionType = motionType;
            }

            /// <summary>
            /// Apply, End and TorqueMode set their bit for any nonzero value. DataSpec and
            /// MotionType are shifted and masked to two bits, so DataSpec 5 is stored as 1 and -1
            /// as 3.
            /// </summary>
            public UInt16 SegmentSpecifier
            {
                get
                {
                    UInt16 segmSpec = 0;
                    if (Apply != 0) segmSpec |= 0x01;
                    if (End != 0) segmSpec |= 0x02;
                    segmSpec |= (UInt16)((DataSpec << 2) & 0x0C);
                    if (TorqueMode != 0) segmSpec |= 0x10;
                    segmSpec |= (UInt16)((MotionType << 8) & 0x300);

                    return segmSpec;
                }
            }
        }

        /// <summary>
        /// Decodes the profile configuration status word bit by bit; bits 12-15 are ignored.
        /// </summary>
        public struct ConfigStatusInfo
        {
            // ProfileStatus Bit 0: Valid
            public bool Valid { get; }
            // ProfileStatus Bit 1: EndErr
            public bool EndErr { get; }
            // ProfileStatus Bit 2: DataSpecErr
            public bool DataSpecErr { get; }
            // ProfileStatus Bit 3: TorqueModeErr
            public bool TorqueModeErr { get; }
            // ProfileStatus Bit 4: MotionTypeErr
            public bool MotionTypeErr { get; }
            // ProfileStatus Bit 5: DataErr
            public bool DataErr { get; }
            // ProfileStatus Bit 6: SegmSpecErr
            public bool SegmSpecErr { get; }
            // ProfileStatus Bit 7: PosErr
            public bool PosErr { get; }
            // ProfileStatus Bit 8: VelErr
            public bool VelErr { get; }
            // ProfileStatus Bit 9: DelayErr
            public bool DelayErr { get; }
            // ProfileStatus Bit 10: AccelErr
            public bool AccelErr { get; }
            // ProfileStatus Bit 11: ApplyErr
            public bool ApplyErr { get; }

            public ConfigStatusInfo(UInt16 profileStatus)
            {
                Valid = ((profileStatus & 0x0001) != 0);
                EndErr = ((profileStatus & 0x0002) != 0);
                DataSpecErr = ((profileStatus & 0x0004) != 0);
                TorqueModeErr = ((profileStatus & 0x0008) != 0);
                MotionTypeErr = ((profileStatus & 0x0010) != 0);
                DataErr = ((profileStatus & 0x0020) != 0);
                SegmSpecErr = ((profileStatus & 0x0040) != 0);
                PosErr = ((profileStatus & 0x0080) != 0);
                VelErr = ((profileStatus & 0x0100) != 0);
                DelayErr = ((profileStatus & 0x0200) != 0);
                AccelErr = ((profileStatus & 0x0400) != 0);
                ApplyErr = ((profileStatus & 0x0800) != 0);
            }
        }

        /// <summary>
        /// The auto test timer is created here and autoTestInit sets status text, so the view
        /// controls must already exist when the controller is built.
        /// </summary>
        public HabaneroProfilesController(CommController commController, ControlCommandsController controlCommandsCtrl, ViewControls.HabaneroProfilesViewControls viewControls)
        {
            this._commController = commController;
            this._controlCommandsController = controlCommandsCtrl;
            this._viewControls = viewControls;

            this.autoTestInit();
        }

        /// <summary>
        /// The first view shows profile 0: its 32-segment table and its configuration status.
        /// </summary>
        public void Load()
        {
            ReadProfileData(0x00);
            ReadProfileConfigStatus(0x00);
        }

        /// <summary>
        /// Rebuilds the specifier text from the check boxes and combo boxes whenever one of them
        /// changes. A combo box with nothing selected reports -1, which the masks in
        /// SegmentSpecifier turn into 3 for that field. Only the text box changes; nothing is sent
        /// through CommController here.
        /// </summary>
        public void SegmentSpecifierUserControlsChanged()
        {
            SegmentSpecifierInfo segmentSpecifierInfo = new SegmentSpecifierInfo(
                UserControlsUtils.ConvertCheckstateToInt(_viewControls.SegmentSpecifierApplySegment),
                UserControlsUtils.ConvertCheckstateToInt(_viewControls.SegmentSpecifierEndSegment),
                _viewControls.SegmentSpecifierDataSpecifier.SelectedIndex,
                UserControlsUtils.ConvertCheckstateToInt(_viewControls.SegmentSpecifierTorqueMode),
                _viewControls.SegmentSpecifierMotionType.SelectedIndex
            );

            _viewControls.SegmentSpecifier.Text = StringUtils.GetHexString(segmentSpecifierInfo.SegmentSpecifier);
        }

        /// <summary>
        /// Both indexes are checked before anything is written, so an out-of-range call leaves the
        /// current selection as it was. The two index writes must come before the reads, because
        /// the reads return whichever segment is selected at that moment.
        /// </summary>
        public void ReadConfig(byte prfIndex, byte segmIndex)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");
            if (segmIndex >= SegmentCount) throw new ArgumentOutOfRangeException("segmIndex");

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);
            _commController.Write_HabaneroProfileSegmentCfg_SegmentIndex(segmIndex);
            var config0 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData0();
            _viewControls.SegmentData0.Text = config0.ToString();
            var config1 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData1();
            _viewControls.SegmentData1.Text = config1.ToString();
            // The raw specifier is shown in hex and is also decoded into the individual check
            // boxes and combo boxes, which keeps them in step with the text box.
            var configSpec = _commController.Read_HabaneroProfileSegmentCfg_SegmentSpecifier();
            _viewControls.SegmentSpecifier.Text = StringUtils.GetHexString(configSpec);
            SegmentSpecifierInfo specInfo = new SegmentSpecifierInfo(configSpec);
            _viewControls.SegmentSpecifierApplySegment.CheckState = UserControlsUtils.ConvertIntToCheckstate(specInfo.Apply);
            _viewControls.SegmentSpecifierEndSegment.CheckState = UserControlsUtils.ConvertIntToCheckstate(specInfo.End);
            _viewControls.SegmentSpecifierDataSpecifier.SelectedIndex = specInfo.DataSpec;
            _viewControls.SegmentSpecifierTorqueMode.CheckState = UserControlsUtils.ConvertIntToCheckstate(specInfo.TorqueMode);
            _viewControls.SegmentSpecifierMotionType.SelectedIndex = specInfo.MotionType;
        }

        /// <summary>
        /// Uses the same index-first protocol as ReadConfig. segmSpec is written as passed, with no
        /// check against the SegmentSpecifierInfo layout.
        /// </summary>
        public void WriteConfig(byte prfIndex, byte segmIndex, int segmData0, short segmData1, UInt16 segmSpec)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");
            if (segmIndex >= SegmentCount) throw new ArgumentOutOfRangeException("segmIndex");

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);
            _commController.Write_HabaneroProfileSegmentCfg_SegmentIndex(segmIndex);
            _commController.Write_HabaneroProfileSegmentCfg_SegmentData0(segmData0);
            _commController.Write_HabaneroProfileSegmentCfg_SegmentData1(segmData1);
            _commController.Write_HabaneroProfileSegmentCfg_SegmentSpecifier(segmSpec);
        }

        /// <summary>
        /// The profile index is written once and the segment index once per segment, walking all 32
        /// segments.
        /// </summary>
        public void ReadProfileData(byte prfIndex)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);

            List<ListViewItem> items = new List<ListViewItem>();
            for (byte i = 0; i < SegmentCount; i++)
            {
                _commController.Write_HabaneroProfileSegmentCfg_SegmentIndex(i);
                var config0 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData0();
                var config1 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData1();
                var configSpec = _commController.Read_HabaneroProfileSegmentCfg_SegmentSpecifier();

                SegmentSpecifierInfo specInfo = new SegmentSpecifierInfo(configSpec);

                // Columns are the segment number, data0 and data1, followed by the five decoded
                // specifier fields as numbers.
                ListViewItem item = new ListViewItem(i.ToString());
                item.SubItems.Add(config0.ToString());
                item.SubItems.Add(config1.ToString());
                item.SubItems.Add(specInfo.Apply.ToString());
                item.SubItems.Add(specInfo.End.ToString());
                item.SubItems.Add(specInfo.DataSpec.ToString());
                item.SubItems.Add(specInfo.TorqueMode.ToString());
                item.SubItems.Add(specInfo.MotionType.ToString());

                items.Add(item);
            }

            // The list is cleared only after every read has succeeded, so a CommController
            // exception partway through the loop leaves the previous table on screen.
            _viewControls.ProfileData.Items.Clear();
            _viewControls.ProfileData.BeginUpdate();
            _viewControls.ProfileData.Items.AddRange(items.ToArray());
            _viewControls.ProfileData.EndUpdate();
        }

        /// <summary>
        /// Status is read for the selected profile only. The error segment index is shown as read,
        /// whatever the Valid bit says.
        /// </summary>
        public void ReadProfileConfigStatus(byte prfIndex)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);

            var profileStatus = _commController.Read_HabaneroProfileSegmentCfg_ProfileConfigStatus();
            _viewControls.ProfileConfigStatus.Text = StringUtils.GetHexString(profileStatus);
            ConfigStatusInfo profileStatusInfo = new ConfigStatusInfo(profileStatus);
            _viewControls.ProfileConfigStatusValid.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.Valid);
            _viewControls.ProfileConfigStatusEndErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.EndErr);
            _viewControls.ProfileConfigStatusDataSpecErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.DataSpecErr);
            _viewControls.ProfileConfigStatusTorqueModeErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.TorqueModeErr);
            _viewControls.ProfileConfigStatusMotionTypeErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.MotionTypeErr);
            _viewControls.ProfileConfigStatusDataErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.DataErr);
            _viewControls.ProfileConfigStatusSegmSpecErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.SegmSpecErr);
            _viewControls.ProfileConfigStatusPosErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.PosErr);
            _viewControls.ProfileConfigStatusVelErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.VelErr);
            _viewControls.ProfileConfigStatusDelayErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.DelayErr);
            _viewControls.ProfileConfigStatusAccelErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.AccelErr);
            _viewControls.ProfileConfigStatusApplyErr.CheckState = UserControlsUtils.ConvertBoolToCheckstate(profileStatusInfo.ApplyErr);
            var errorSegmentIndex = _commController.Read_HabaneroProfileSegmentCfg_ErrorSegmentIndex();
            _viewControls.ErrorSegment.Text = errorSegmentIndex.ToString();
        }

        /// <summary>
        /// A cancelled dialog returns before anything is sent. The file must hold exactly 32 lines,
        /// one per segment in order. ReadAllLines does not count a trailing newline, so files
        /// written by StoreProfileToFile pass this check.
        /// </summary>
        public void LoadProfileFromFile(byte prfIndex)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Load Habanero Profile " + prfIndex.ToString() + " Data";
            dlg.Filter = "CSV (*.csv)|*.csv";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() != DialogResult.OK) // Test result.
            {
                return;
            }

            var lines = File.ReadAllLines(dlg.FileName);
            if (lines.Length != SegmentCount)
            {
                throw new ApplicationException("Invalid Number of Lines (actual: " + lines.Length.ToString() + ", expected: " + SegmentCount + ")");
            }

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);

            // Each line holds decimal data0, decimal data1 and a hex specifier, separated by
            // semicolons with no spaces, for example "1500;-200;0115". Empty fields match the
            // pattern but then fail in Parse with a FormatException, and a data1 outside the Int16
            // range, such as 40000, throws an OverflowException.
            Regex reg = new Regex(@"^(-?[0-9]*);(-?[0-9]*);([0-9A-Fa-f]*)$");

            // Each line is checked only as it is reached. A bad line at segment 10 therefore
            // throws after segments 0-9 have already been sent, and those earlier segments are not
            // restored.
            for (byte i = 0; i < SegmentCount; i++)
            {
                var line = lines[i];
                Match m = reg.Match(line);
                if(!m.Success)
                {
                    throw new ApplicationException("Invalid entry: " + line.ToString());
                }

                Int32 data0 = Int32.Parse(m.Groups[1].Value);
                Int16 data1 = Int16.Parse(m.Groups[2].Value);
                UInt16 spec = UInt16.Parse(m.Groups[3].Value, System.Globalization.NumberStyles.HexNumber);

                _commController.Write_HabaneroProfileSegmentCfg_SegmentIndex(i);
                _commController.Write_HabaneroProfileSegmentCfg_SegmentData0(data0);
                _commController.Write_HabaneroProfileSegmentCfg_SegmentData1(data1);
                _commController.Write_HabaneroProfileSegmentCfg_SegmentSpecifier(spec);
            }

            // Reads the table back so the list shows what the selected profile now holds.
            ReadProfileData(prfIndex);
        }

        /// <summary>
        /// Writes the format that LoadProfileFromFile expects, one line per segment:
        /// data0;data1;spec, with spec as four hex digits. For example, 1500, -200 and 0x0115
        /// become "1500;-200;0115".
        /// </summary>
        public void StoreProfileToFile(byte prfIndex)
        {
            if (prfIndex >= ProfileCount) throw new ArgumentOutOfRangeException("prfIndex");

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Store Habanero Profile " + prfIndex.ToString() + " Data";
            dlg.Filter = "CSV (*.csv)|*.csv";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() != DialogResult.OK) // Test result.
            {
                return;
            }

            _commController.Write_HabaneroProfileSegmentCfg_ProfileIndex(prfIndex);
            StringBuilder segmentsOut = new StringBuilder();

            for (byte i = 0; i < SegmentCount; i++)
            {
                _commController.Write_HabaneroProfileSegmentCfg_SegmentIndex(i);
                Int32 data0 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData0();
                Int16 data1 = _commController.Read_HabaneroProfileSegmentCfg_SegmentData1();
                UInt16 spec = _commController.Read_HabaneroProfileSegmentCfg_SegmentSpecifier();

                String segmentInfo = data0.ToString() + ";" + data1.ToString() + ";" + spec.ToString("X04");
                segmentsOut.AppendLine(segmentInfo);
            }

            // The file is written only after all 32 segments have been read, so a read failure
            // leaves any existing file unchanged.
            File.WriteAllText(dlg.FileName, segmentsOut.ToString());
        }

        //
        // Auto Test
        //
        private void autoTestInit()
        {
            // A WinForms timer raises Tick on the UI thread, so the tick handler can update
            // controls directly.
            this._autoTestTimer = new Timer();
            this._autoTestTimer.Interval = 1000;
            this._autoTestTimer.Tick += AutoTestTimer_Tick;

            this._viewControls.AutoTestStatus.Text = "OFF";
            this._viewControls.AutoTestCounter.Text = "0";
        }

        /// <summary>
        /// The start command is DriveStartHabaneroProfile0 plus the profile number, so profile 3
        /// gives 0x1013 (DriveStartHabaneroProfile3). It is sent without the command counter. If
        /// sending throws, neither the last profile nor the start count is updated.
        /// </summary>
        private void autoTestStartProfile(int profile)
        {
            this._controlCommandsController.ExecuteControlCommand((UInt16)(ControlCommandsController.ControlCommand.DriveStartHabaneroProfile0 + profile));
            this._autoTestLastProfile = profile;
            this._autoTestCounter++;
            this._viewControls.AutoTestStatus.Text = "Start Profile " + profile;
            this._viewControls.AutoTestCounter.Text = this._autoTestCounter.ToString();
        }

        /// <summary>
        /// Stops any running test first so that all counters restart. If A and B are the same, the
        /// call is rejected and the timer stays stopped. Otherwise profile A starts at once, and B
        /// follows after _autoTestTimerCount ticks.
        /// </summary>
        public void AutoTestStart()
        {
            this._autoTestTimer.Stop();
            this._autoTestTimerCount = (int)this._viewControls.AutoTestInterval.Value;
            this._autoTestLastProfile = 0;
            this._autoTestTimerIteration = 0;
            this._autoTestCounter = 0;
            this._autoTestProfileA = (int)this._viewControls.AutoTestProfileA.Value;
            this._autoTestProfileB = (int)this._viewControls.AutoTestProfileB.Value;

            if(this._autoTestProfileA == this._autoTestProfileB)
            {
                this._viewControls.AutoTestStatus.Text = "Error (Start)";
                return;
            }

            autoTestStartProfile(_autoTestProfileA);
            this._autoTestTimer.Start();
        }

        /// <summary>
        /// Each tick refreshes the door state, profile status and position, then counts toward the
        /// next start. With an interval value of 3, profiles switch on every third tick; values of
        /// 0 or 1 switch on every tick because the check uses &gt;=. Any exception, including one
        /// from the start command, shows an error and stops the timer, leaving the counters as they
        /// were.
        /// </summary>
        private void AutoTestTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                HabaneroStatusFlags habaneroStatus = new HabaneroStatusFlags(this._commController.Read_HabaneroStatusFlags());
                this._viewControls.AutoTestDoorState.Text = habaneroStatus.GetDoorStateString();
                this._viewControls.AutoTestProfileStatus.Text = habaneroStatus.GetHabaneroProfileStatus();

                int posActualVal = this._commController.Read_PositionActualValue();
                _viewControls.AutoTestPosition.Text = StringUtils.GetPositionString(posActualVal);

                this._autoTestTimerIteration++;
                if (this._autoTestTimerIteration >= this._autoTestTimerCount)
                {
                    this._autoTestTimerIteration = 0;

                    // Alternation goes by the last started profile: after A comes B, and after
                    // anything else comes A.
                    if(this._autoTestLastProfile == this._autoTestProfileA)
                    {
                        autoTestStartProfile(this._autoTestProfileB);
                    }
                    else
                    {
                        autoTestStartProfile(_autoTestProfileA);
                    }
                }
            }
            catch(Exception)
            {
                this._viewControls.AutoTestStatus.Text = "Error (Tick)";
                this._autoTestTimer.Stop();
            }
        }

        /// <summary>
        /// The counters and the displayed start count are left as they are; AutoTestStart resets
        /// them.
        /// </summary>
        public void AutoTestStop()
        {
            this._autoTestTimer.Stop();
            this._viewControls.AutoTestStatus.Text = "OFF";
        }
    }
}

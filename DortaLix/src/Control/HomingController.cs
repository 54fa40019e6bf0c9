/*
 * Moves homing settings, force profile values and door weight detection data between the drive,
 * reached through the shared CommController, and the view controls. Each group has a Read method
 * that fills text boxes. Four of the five groups also have a Write method that converts the text
 * and writes only values that differ from a fresh read. A flag driven by a check box decides
 * whether the advanced position values can be edited and written. DetectDoorWeight arms a flag,
 * the next result read adds one sample to running sums and shows their averages, and the clear
 * method resets those sums.
 */
using System;
using System.Windows.Forms;

using DortaLix.ViewControls;
using DortaLix.Utils;

namespace DortaLix.Control
{
    /// <summary>
    /// Keeps no drive data between calls except the advanced flag and the detection sums. Every
    /// Write compares against a fresh read, not against what the last Read showed.
    /// </summary>
    public class HomingController
    {
        private CommController _commController;
        private HomingViewControls _viewControls;

        /// <summary>
        /// Number of force profile entries: ReadHomingFProfData reads indices 0 to 31 for both the
        /// open and the close table.
        /// </summary>
        private const int FPROF_DATA_COUNT = 32;

        /// <summary>
        /// Mirrors the advanced configuration check box. Only EnaAdvancedConfigChanged sets it, and
        /// WriteHomingConfig2 reads it to decide whether the four advanced values are written.
        /// </summary>
        private Boolean _enableAdvancedConfiguration;

        /// <summary>
        /// Set by DetectDoorWeight and cleared by ReadDoorWeightDetectionResult once it has added a
        /// sample, so each request counts toward at most one result read.
        /// </summary>
        private Boolean _doorWeightDetected;

        /// <summary>
        /// Running sums of the eight detection results, one per field. They start at zero, grow
        /// only when a sample is taken, and are zeroed by ClearDoorWeightDetectionResultAverages.
        /// </summary>
        private int _openAccAvgCurrentSum;
        private int _openAccPeakCurrentSum;
        private int _openDecAvgCurrentSum;
        private int _openDecPeakCurrentSum;
        private int _closeAccAvgCurrentSum;
        private int _closeAccPeakCurrentSum;
        private int _closeDecAvgCurrentSum;
        private int _closeDecPeakCurrentSum;

        /// <summary>
        /// Count of samples in the sums. It is incremented before any division, so computing the
        /// averages never divides by zero.
        /// </summary>
        private int _sumSamples;

        public HomingController(CommController commController, HomingViewControls viewControls)
        {
            _commController = commController;
            _viewControls = viewControls;

            // Syncs the flag and the Enabled state of the four advanced boxes with the check box
            // as it stands now, before any Write call can consult the flag.
            this.EnaAdvancedConfigChanged();
        }

        public void Load()
        {
            // Reads every group into the view. Because the result read comes last, it also folds
            // in a sample if DetectDoorWeight was called beforehand.
            this.ReadHomingConfigAndData();
            this.ReadHomingConfig2();
            this.ReadHomingFProfData();
            this.ReadDoorWeightDetectionSetup();
            this.ReadDoorWeightDetectionResult();
        }

        public void ReadHomingConfigAndData()
        {
            UInt32 acceleration = _commController.Read_HomingAcceleration();
            _viewControls.HomingAcceleration.Text = acceleration.ToString();

            UInt32 correctionVelocity = _commController.Read_HomingSpeedFindPos();
            _viewControls.HomingSpeedFindPos.Text = correctionVelocity.ToString();
            UInt32 speed = _commController.Read_HomingSpeedFProf();
            _viewControls.HomingSpeedFProf.Text = speed.ToString();

            UInt16 currentLimit = _commController.Read_HomingCurrentLimit();
            _viewControls.HomingCurrLimit.Text = currentLimit.ToString();
            UInt16 delay = _commController.Read_HomingDelay();
            _viewControls.HomingDelay.Text = delay.ToString();
            UInt16 timeout = _commController.Read_HomingTimeout();
            _viewControls.HomingTimeout.Text = timeout.ToString();

            /* Homing Offset */

            UInt16 restrictedArea = _commController.Read_ExtRange();
            _viewControls.ExtRange.Text = restrictedArea.ToString();
            UInt16 openOffset = _commController.Read_HomingOpenOffset();
            _viewControls.HomingOpenOffset.Text = openOffset.ToString();
            UInt16 closeOffset = _commController.Read_HomingCloseOffset();
            _viewControls.HomingCloseOffset.Text = closeOffset.ToString();

            /* Home offset */

            Int32 homeOffset = _commController.Read_HomeOffset();
            // Home offset is shown through GetPositionString, unlike the plain ToString used
            // above, and WriteHomingConfigAndData parses it back with GetInt.
            _viewControls.HomeOffset.Text = StringUtils.GetPositionString(homeOffset);

            /* Standby State */
            Byte driveStandbyState = _commController.Read_HabaneroDoorCfg_DriveStandbyState();
            _viewControls.DriveStandbyState.Text = driveStandbyState.ToString();
        }

        /// <summary>
        /// Every field follows the same pattern: convert the text, read the drive's value, and
        /// write only when they differ, so untouched fields cause no write. Fields are handled one
        /// after another, so if a later call throws, the earlier fields are already written.
        /// </summary>
        public void WriteHomingConfigAndData()
        {
            /* Acceleration, correction and find reference velocity */

            UInt32 acceleration = (UInt32)StringUtils.GetInt(_viewControls.HomingAcceleration.Text);
            if (_commController.Read_HomingAcceleration() != acceleration)
            {
                _commController.Write_HomingAcceleration(acceleration);
            }

            UInt32 correctionVelocity = (UInt32)StringUtils.GetInt(_viewControls.HomingSpeedFindPos.Text);
            UInt32 correctionVelocityCurrent = _commController.Read_HomingSpeedFindPos();
            if (correctionVelocity != correctionVelocityCurrent)
            {
                _commController.Write_HomingSpeedFindPos(correctionVelocity);
            }
            UInt32 speed = (UInt32)StringUtils.GetInt(_viewControls.HomingSpeedFProf.Text);
            UInt32 speedCurrent = _commController.Read_HomingSpeedFProf();
            if (speed != speedCurrent)
            {
                _commController.Write_HomingSpeedFProf(speed);
            }

            /* Homing torque level and delay */

            UInt16 currentLimit = (UInt16)StringUtils.GetInt(_viewControls.HomingCurrLimit.Text);
            UInt16 currentLimitCurrent = _commController.Read_HomingCurrentLimit();
            if (currentLimit != currentLimitCurrent)
            {
                _commController.Write_HomingCurrentLimit(currentLimit);
            }
            UInt16 delay = (UInt16)StringUtils.GetInt(_viewControls.HomingDelay.Text);
            UInt16 delayCurrent = _commController.Read_HomingDelay();
            if (delay != delayCurrent)
            {
                _commController.Write_HomingDelay(delay);
            }
            UInt16 timeout = (UInt16)StringUtils.GetInt(_viewControls.HomingTimeout.Text);
            UInt16 timeoutCurrent = _commController.Read_HomingTimeout();
            if (timeout != timeoutCurrent)
            {
                _commController.Write_HomingTimeout(timeout);
            }

            /* Homing Offset */

            UInt16 restrictedArea = (UInt16)StringUtils.GetInt(_viewControls.ExtRange.Text);
            UInt16 restrictedAreaCurrent = _commController.Read_ExtRange();
            if (restrictedArea != restrictedAreaCurrent)
            {
                _commController.Write_ExtRange(restrictedArea);
            }
            UInt16 openOffset = (UInt16)StringUtils.GetInt(_viewControls.HomingOpenOffset.Text);
            UInt16 openOffsetCurrent = _commController.Read_HomingOpenOffset();
            if (openOffset != openOffsetCurrent)
            {
                _commController.Write_HomingOpenOffset(openOffset);
            }
            UInt16 closeOffset = (UInt16)StringUtils.GetInt(_viewControls.HomingCloseOffset.Text);
            UInt16 closeOffsetCurrent = _commController.Read_HomingCloseOffset();
            if (closeOffset != closeOffsetCurrent)
            {
                _commController.Write_HomingCloseOffset(closeOffset);
            }

            /* Home offset */

            Int32 homeOffset = StringUtils.GetInt(_viewControls.HomeOffset.Text);
            // Int32 on both sides, so no narrowing happens here.
            Int32 homeOffsetCurrent = _commController.Read_HomeOffset();
            if (homeOffset != homeOffsetCurrent)
            {
                _commController.Write_HomeOffset(homeOffset);
            }

            /* Standby State */
            Byte driveStandbyState = (Byte)StringUtils.GetInt(_viewControls.DriveStandbyState.Text);
            Byte driveStandbyStateCurrent = _commController.Read_HabaneroDoorCfg_DriveStandbyState();
            if (driveStandbyState != driveStandbyStateCurrent)
            {
                _commController.Write_HabaneroDoorCfg_DriveStandbyState(driveStandbyState);
            }
        }

        /// <summary>
        /// Shows direction, door weight and ten position values. Only four of those positions (the
        /// two limits and the two Cfg values) can be written back, and only with the advanced flag
        /// on.
        /// </summary>
        public void ReadHomingConfig2()
        {
            // Direction is signed, so its text may carry a minus sign.
            SByte direction = _commController.Read_HabaneroSysCfg_Direction();
            _viewControls.Direction.Text = direction.ToString();

            UInt16 doorWeight = _commController.Read_HabaneroDoorCfg_DoorWeight();
            _viewControls.DoorWeight.Text = doorWeight.ToString();

            Int32 swLimitMin = _commController.Read_SwPosLimitMin();
            _viewControls.SwPosLimitMin.Text = StringUtils.GetPositionString(swLimitMin);
            Int32 swLimitMax = _commController.Read_SwPosLimitMax();
            _viewControls.SwPosLimitMax.Text = StringUtils.GetPositionString(swLimitMax);

            Int32 pOpenPosCfg = _commController.Read_POpenPosCfg();
            _viewControls.POpenPosCfg.Text = StringUtils.GetPositionString(pOpenPosCfg);
            Int32 hwLswClosePosCfg = _commController.Read_HwLswClosePosCfg();
            _viewControls.HwLswClosePosCfg.Text = StringUtils.GetPositionString(hwLswClosePosCfg);

            // These six positions are only read. No Write method sends them back to the drive.
            Int32 openExtPos = _commController.Read_OpenExtPos();
            _viewControls.OpenExtPos.Text = StringUtils.GetPositionString(openExtPos);
            Int32 closeExtPos = _commController.Read_CloseExtPos();
            _viewControls.CloseExtPos.Text = StringUtils.GetPositionString(closeExtPos);

            Int32 closePos = _commController.Read_HabaneroPosStatus_ClosePos();
            _viewControls.ClosePos.Text = StringUtils.GetPositionString(closePos);
            Int32 openPos = _commController.Read_HabaneroPosStatus_OpenPos();
            _viewControls.OpenPos.Text = StringUtils.GetPositionString(openPos);
            Int32 pOpenPos = _commController.Read_POpenPos();
            _viewControls.POpenPos.Text = StringUtils.GetPositionString(pOpenPos);
            Int32 hwLswClosePos = _commController.Read_HwLswClosePos();
            _viewControls.HwLswClosePos.Text = StringUtils.GetPositionString(hwLswClosePos);
        }

        /// <summary>
        /// Direction and door weight are written whenever they differ from the drive. While the
        /// advanced flag is off, the four limit and Cfg boxes are not even parsed, so their text is
        /// ignored.
        /// </summary>
        public void WriteHomingConfig2()
        {
            // SByte keeps the low 8 bits as a signed value, so an entry of 255 becomes -1.
            SByte direction = (SByte)StringUtils.GetInt(_viewControls.Direction.Text);
            SByte directionCurrent = _commController.Read_HabaneroSysCfg_Direction();
            if (direction != directionCurrent)
            {
                _commController.Write_HabaneroSysCfg_Direction(direction);
            }

            UInt16 doorWeight = (UInt16)StringUtils.GetInt(_viewControls.DoorWeight.Text);
            UInt16 doorWeightCurrent = _commController.Read_HabaneroDoorCfg_DoorWeight();
            if (doorWeight != doorWeightCurrent)
            {
                _commController.Write_HabaneroDoorCfg_DoorWeight(doorWeight);
            }

            /* Write advanced configuration */

            if (_enableAdvancedConfiguration)
            {
                Int32 swLimitMin = StringUtils.GetInt(_viewControls.SwPosLimitMin.Text);
                Int32 swLimitMinCurrent = _commController.Read_SwPosLimitMin();
                if (swLimitMin != swLimitMinCurrent)
                {
                    _commController.Write_SwPosLimitMin(swLimitMin);
                }
                Int32 swLimitMax = StringUtils.GetInt(_viewControls.SwPosLimitMax.Text);
                Int32 swLimitMaxCurrent = _commController.Read_SwPosLimitMax();
                if (swLimitMax != swLimitMaxCurrent)
                {
                    _commController.Write_SwPosLimitMax(swLimitMax);
                }

                Int32 pOpenPosCfg = StringUtils.GetInt(_viewControls.POpenPosCfg.Text);
                Int32 pOpenPosCfgCurrent = _commController.Read_POpenPosCfg();
                if (pOpenPosCfg != pOpenPosCfgCurrent)
                {
                    _commController.Write_POpenPosCfg(pOpenPosCfg);
                }
                Int32 hwLswClosePosCfg = StringUtils.GetInt(_viewControls.HwLswClosePosCfg.Text);
                Int32 hwLswClosePosCfgCurrent = _commController.Read_HwLswClosePosCfg();
                if (hwLswClosePosCfg != hwLswClosePosCfgCurrent)
                {
                    _commController.Write_HwLswClosePosCfg(hwLswClosePosCfg);
                }
            }
        }

        /// <summary>
        /// Call whenever the check box changes. The flag and the four Enabled states all come from
        /// one CheckState read, so they stay in step. An Indeterminate state counts as off.
        /// </summary>
        public void EnaAdvancedConfigChanged()
        {
            _enableAdvancedConfiguration = _viewControls.EnableAdvancedCfg.CheckState == CheckState.Checked;

            _viewControls.SwPosLimitMin.Enabled = _enableAdvancedConfiguration;
            _viewControls.SwPosLimitMax.Enabled = _enableAdvancedConfiguration;

            _viewControls.POpenPosCfg.Enabled = _enableAdvancedConfiguration;
            _viewControls.HwLswClosePosCfg.Enabled = _enableAdvancedConfiguration;
        }

        public void ReadHomingFProfData()
        {
            /* FProfOpenData and FProfCloseData */

            _viewControls.ForceProfileData.Items.Clear();
            for(int i = 0; i < FPROF_DATA_COUNT; i++)
            {
                // Each index costs two reads, 64 in all for the table.
                UInt16 fprofOpenData = _commController.Read_HabaneroFProf_FProfOpenData(i);
                UInt16 fprofCloseData = _commController.Read_HabaneroFProf_FProfCloseData(i);
                // Each row holds the index text, then the open value, then the close value as
                // subitems, in that column order.
                ListViewItem itm = new ListViewItem(i.ToString());
                itm.SubItems.Add(fprofOpenData.ToString());
                itm.SubItems.Add(fprofCloseData.ToString());
                _viewControls.ForceProfileData.Items.Add(itm);
            }

            /* EnableFProfAvgOverride */

            Byte enableFProfAvgOverride = _commController.Read_HabaneroFProf_EnableFProfAvgOverride();
            // Any nonzero byte from the drive shows as checked, while WriteHomingFProfData sends
            // back only 1 or 0.
            _viewControls.EnableFProfAvgOverride.CheckState = enableFProfAvgOverride == 0 ? CheckState.Unchecked : CheckState.Checked;

            // Both average values are shown through GetPositionString, like the position fields.
            UInt16 fProfAvgOpenData = _commController.Read_HabaneroFProf_FProfAvgOpenData();
            _viewControls.FProfAvgOpenData.Text = StringUtils.GetPositionString(fProfAvgOpenData);
            UInt16 fProfAvgCloseData = _commController.Read_HabaneroFProf_FProfAvgCloseData();
            _viewControls.FProfAvgCloseData.Text = StringUtils.GetPositionString(fProfAvgCloseData);
        }

        /// <summary>
        /// Only the override flag is compared with the drive before writing. The two average values
        /// are written on every call, and the 32-entry tables are never written.
        /// </summary>
        public void WriteHomingFProfData()
        {
            /* Write FProfOpenAvgData and FProfCloseAvgData */

            Byte enableFProfAvgOverride = _viewControls.EnableFProfAvgOverride.CheckState == CheckState.Checked ? (Byte)1 : (Byte)0;
            Byte enableFProfAvgOverrideCurrent = _commController.Read_HabaneroFProf_EnableFProfAvgOverride();
            if (enableFProfAvgOverride != enableFProfAvgOverrideCurrent)
            {
                _commController.Write_HabaneroFProf_EnableFProfAvgOverride(enableFProfAvgOverride);
            }

            UInt16 fProfAvgOpenData = (UInt16)StringUtils.GetInt(_viewControls.FProfAvgOpenData.Text);
            _commController.Write_HabaneroFProf_FProfAvgOpenData(fProfAvgOpenData);
            UInt16 fProfAvgCloseData = (UInt16)StringUtils.GetInt(_viewControls.FProfAvgCloseData.Text);
            _commController.Write_HabaneroFProf_FProfAvgCloseData(fProfAvgCloseData);

            /* Do NOT write FProfOpenData and FProfCloseData */
        }

        /// <summary>
        /// Only arms the flag. Nothing is summed until the next ReadDoorWeightDetectionResult, and
        /// calling this twice before that still yields one sample.
        /// </summary>
        public void DetectDoorWeight()
        {
            _doorWeightDetected = true;
        }

        public void ReadDoorWeightDetectionSetup()
        {
            // Range is the only signed 32-bit value in this group; the other four are 16-bit
            // unsigned.
            UInt16 repetitions = _commController.Read_HomingDwdSetup_Repetitions();
            _viewControls.DwdSetupRepetitions.Text = repetitions.ToString();
            Int32 range = _commController.Read_HomingDwdSetup_Range();
            _viewControls.DwdSetupRange.Text = range.ToString();
            UInt16 speed = _commController.Read_HomingDwdSetup_Speed();
            _viewControls.DwdSetupSpeed.Text = speed.ToString();
            UInt16 acceleration = _commController.Read_HomingDwdSetup_Acceleration();
            _viewControls.DwdSetupAcceleration.Text = acceleration.ToString();
            UInt16 deceleration = _commController.Read_HomingDwdSetup_Deceleration();
            _viewControls.DwdSetupDeceleration.Text = deceleration.ToString();
        }

        public void WriteDoorWeightDetectionSetup()
        {
            // Each text is parsed into a 32-bit variable and compared before narrowing. An entry
            // of 70000 never equals a 16-bit drive value, so it is written on every call, as 4464
            // after the UInt16 cast.
            UInt32 repetitions = (UInt32)StringUtils.GetInt(_viewControls.DwdSetupRepetitions.Text);
            if (_commController.Read_HomingDwdSetup_Repetitions() != repetitions)
            {
                _commController.Write_HomingDwdSetup_Repetitions((UInt16)repetitions);
            }
            // Range stays signed 32-bit end to end, so it needs no narrowing.
            Int32 range = StringUtils.GetInt(_viewControls.DwdSetupRange.Text);
            if (_commController.Read_HomingDwdSetup_Range() != range)
            {
                _commController.Write_HomingDwdSetup_Range(range);
            }
            UInt32 speed = (UInt32)StringUtils.GetInt(_viewControls.DwdSetupSpeed.Text);
            if (_commController.Read_HomingDwdSetup_Speed() != speed)
            {
                _commController.Write_HomingDwdSetup_Speed((UInt16)speed);
            }
            UInt32 acceleration = (UInt32)StringUtils.GetInt(_viewControls.DwdSetupAcceleration.Text);
            if (_commController.Read_HomingDwdSetup_Acceleration() != acceleration)
            {
                _commController.Write_HomingDwdSetup_Acceleration((UInt16)acceleration);
            }
            UInt32 deceleration = (UInt32)StringUtils.GetInt(_viewControls.DwdSetupDeceleration.Text);
            if (_commController.Read_HomingDwdSetup_Deceleration() != deceleration)
            {
                _commController.Write_HomingDwdSetup_Deceleration((UInt16)deceleration);
            }
        }

        public void ReadDoorWeightDetectionResult()
        {
            // The eight raw results are always shown as read. The sums below change only when a
            // detection was requested.
            Int32 openAccAvgCurrent = _commController.Read_HomingDwdResult_OpenAccAvgCurrent();
            _viewControls.DwdResultOpenAccAvgCurrent.Text = openAccAvgCurrent.ToString();
            Int32 openAccPeakCurrent = _commController.Read_HomingDwdResult_OpenAccPeakCurrent();
            _viewControls.DwdResultOpenAccPeakCurrent.Text = openAccPeakCurrent.ToString();
            Int32 openDecAvgCurrent = _commController.Read_HomingDwdResult_OpenDecAvgCurrent();
            _viewControls.DwdResultOpenDecAvgCurrent.Text = openDecAvgCurrent.ToString();
            Int32 openDecPeakCurrent = _commController.Read_HomingDwdResult_OpenDecPeakCurrent();
            _viewControls.DwdResultOpenDecPeakCurrent.Text = openDecPeakCurrent.ToString();

            Int32 closeAccAvgCurrent = _commController.Read_HomingDwdResult_CloseAccAvgCurrent();
            _viewControls.DwdResultCloseAccAvgCurrent.Text = closeAccAvgCurrent.ToString();
            Int32 closeAccPeakCurrent = _commController.Read_HomingDwdResult_CloseAccPeakCurrent();
            _viewControls.DwdResultCloseAccPeakCurrent.Text = closeAccPeakCurrent.ToString();
            Int32 closeDecAvgCurrent = _commController.Read_HomingDwdResult_CloseDecAvgCurrent();
            _viewControls.DwdResultCloseDecAvgCurrent.Text = closeDecAvgCurrent.ToString();
            Int32 closeDecPeakCurrent = _commController.Read_HomingDwdResult_CloseDecPeakCurrent();
            _viewControls.DwdResultCloseDecPeakCurrent.Text = closeDecPeakCurrent.ToString();

            // Counts this read toward the averages only when DetectDoorWeight was called since the
            // last counted read.
            if(_doorWeightDetected)
            {
                _openAccAvgCurrentSum += openAccAvgCurrent;
                _openAccPeakCurrentSum += openAccPeakCurrent;
                _openDecAvgCurrentSum += openDecAvgCurrent;
                _openDecPeakCurrentSum += openDecPeakCurrent;

                _closeAccAvgCurrentSum += closeAccAvgCurrent;
                _closeAccPeakCurrentSum += closeAccPeakCurrent;
                _closeDecAvgCurrentSum += closeDecAvgCurrent;
                _closeDecPeakCurrentSum += closeDecPeakCurrent;

                // Counted before dividing, so the first sample divides by 1 and simply shows its
                // own values.
                _sumSamples++;

                // Integer division truncates toward zero: a sum of 631 after 2 samples shows 315,
                // and -631 shows -315.
                _viewControls.DwdResultOpenAccAvgCurrentAvg.Text = (_openAccAvgCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultOpenAccPeakCurrentAvg.Text = (_openAccPeakCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultOpenDecAvgCurrentAvg.Text = (_openDecAvgCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultOpenDecPeakCurrentAvg.Text = (_openDecPeakCurrentSum / _sumSamples).ToString();

                _viewControls.DwdResultCloseAccAvgCurrentAvg.Text = (_closeAccAvgCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultCloseAccPeakCurrentAvg.Text = (_closeAccPeakCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultCloseDecAvgCurrentAvg.Text = (_closeDecAvgCurrentSum / _sumSamples).ToString();
                _viewControls.DwdResultCloseDecPeakCurrentAvg.Text = (_closeDecPeakCurrentSum / _sumSamples).ToString();

                // Shows how many samples the averages cover.
                _viewControls.DwdResultAverage.Text = "Avg: " + _sumSamples.ToString();

                // After disarming, later reads such as Load only refresh the raw values until
                // DetectDoorWeight is called again.
                _doorWeightDetected = false;
            }
        }

        /// <summary>
        /// Resets all sums and the count and writes 0 into each average box, leaving the raw result
        /// boxes as they were. The next counted read then starts a fresh average.
        /// </summary>
        public void ClearDoorWeightDetectionResultAverages()
        {
            _openAccAvgCurrentSum = 0;
            _openAccPeakCurrentSum = 0;
            _openDecAvgCurrentSum = 0;
            _openDecPeakCurrentSum = 0;

            _closeAccAvgCurrentSum = 0;
            _closeAccPeakCurrentSum = 0;
            _closeDecAvgCurrentSum = 0;
            _closeDecPeakCurrentSum = 0;

            _sumSamples = 0;

            _viewControls.DwdResultOpenAccAvgCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultOpenAccPeakCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultOpenDecAvgCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultOpenDecPeakCurrentAvg.Text = (0).ToString();

            _viewControls.DwdResultCloseAccAvgCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultCloseAccPeakCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultCloseDecAvgCurrentAvg.Text = (0).ToString();
            _viewControls.DwdResultCloseDecPeakCurrentAvg.Text = (0).ToString();

            // _sumSamples is already 0 here, so this shows "Avg: 0".
            _viewControls.DwdResultAverage.Text = "Avg: " + _sumSamples.ToString();
        }
    }
}

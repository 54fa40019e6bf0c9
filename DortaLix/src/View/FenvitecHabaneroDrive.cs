/*
 * Connects this drive plugin's WinForms controls to a MainController and passes user actions on to
 * it. On load, the controls are grouped into one view-control bundle per area. Those bundles go to
 * a MainController together with a CommController built from the plugin's CAN connection, node id
 * and SDO timeout, and the controller's Load runs once. Almost every handler then calls one method
 * on one of the MainController's sub-controllers inside try/catch, showing any exception text next
 * to the sender through errorProvider and clearing it on success. A flag keeps segment-specifier
 * edits from reaching the controller while a configuration read runs, and two timers, created on
 * first use, drive optional periodic polling.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DortaLix.Control;
using DortaLix.Resources;
using DortaLix.Utils;
using DortaLix.ViewControls;

namespace DortaLix.View
{
    public partial class FenvitecHabaneroDrive : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// Gate for the segment-specifier change handlers. It is true normally and set false only
        /// while btnHabaneroProfileReadCfg_Click runs, then restored in that method's finally
        /// block. Change events raised by checkboxes or combo boxes during the read therefore
        /// return early instead of reaching SegmentSpecifierUserControlsChanged.
        /// </summary>
        bool _habaneroProfilesSegmSpec_handleUserControlsChanges = true;

        public FenvitecHabaneroDrive()
        {
            // InitializeComponent must run first, because the assignments below use
            // designer-created controls such as labPluginVersion.
            InitializeComponent();
            // Fills the base-class display fields from the localized string table and the image
            // resources.
            this.displayName = Strings.pluginName;
            this.displayImage = Resources.Resource.fenvitec_logo;
            this.labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        /// <summary>
        /// Static, so the localized description text can be read without creating a form instance.
        /// </summary>
        public static string Description
        {
            get { return Strings.pluginDescription; }
        }

        /// <summary>
        /// Runs when the form loads. It builds the view-control bundles, creates and loads the
        /// MainController, and then sets the initial tab selection. Any exception in this sequence
        /// ends it early and is reported in a message box, so later steps, including the tab setup,
        /// are skipped.
        /// </summary>
        private void FenvitecHabaneroDrive_Load(object sender, EventArgs e)
        {
            try
            {
                // Arguments are positional: the controlword text box comes first, then its
                // checkboxes for bits 0 to 15 in order, then the statusword text box and its bits
                // 0 to 15. The position, velocity, current and DC-link voltage text boxes come
                // last. Swapping two checkboxes would show a bit on the wrong box.
                DriveInfoViewControls driveInfoViewControls = new DriveInfoViewControls(this.tbxDriveInfo_Controlword, this.chbxDriveInfo_Controlword0,
                                                                                        this.chbxDriveInfo_Controlword1, this.chbxDriveInfo_Controlword2, this.chbxDriveInfo_Controlword3, this.chbxDriveInfo_Controlword4,
                                                                                        this.chbxDriveInfo_Controlword5, this.chbxDriveInfo_Controlword6, this.chbxDriveInfo_Controlword7, this.chbxDriveInfo_Controlword8,
                                                                                        this.chbxDriveInfo_Controlword9, this.chbxDriveInfo_Controlword10, this.chbxDriveInfo_Controlword11, this.chbxDriveInfo_Controlword12,
                                                                                        this.chbxDriveInfo_Controlword13, this.chbxDriveInfo_Controlword14, this.chbxDriveInfo_Controlword15,
                                                                                        this.tbxDriveInfo_Statusword, this.chbxDriveInfo_Statusword0,
                                                                                        this.chbxDriveInfo_Statusword1, this.chbxDriveInfo_Statusword2, this.chbxDriveInfo_Statusword3, this.chbxDriveInfo_Statusword4,
                                                                                        this.chbxDriveInfo_Statusword5, this.chbxDriveInfo_Statusword6, this.chbxDriveInfo_Statusword7, this.chbxDriveInfo_Statusword8,
                                                                                        this.chbxDriveInfo_Statusword9, this.chbxDriveInfo_Statusword10, this.chbxDriveInfo_Statusword11, this.chbxDriveInfo_Statusword12,
                                                                                        this.chbxDriveInfo_Statusword13, this.chbxDriveInfo_Statusword14, this.chbxDriveInfo_Statusword15,
                                                                                        this.tbxDriveInfo_PosActVal, this.tbxDriveInfo_VelActVal, this.tbxDriveInfo_CurrActVal, this.tbxDriveInfo_DcLinkVolt);

                // Groups the Habanero initialization readouts, a mix of text boxes and flag
                // checkboxes, into one bundle for the Habanero info controller.
                HabaneroInfoViewControls habaneroInfoViewControls = new HabaneroInfoViewControls(this.tbxHbnInfo_Init_HbnStatus, this.chbxHbnInfo_Init_InitDone, this.tbxHbnInfo_Init_DoorState, this.tbxHbnInfo_Init_HbnInitStatus,
                                                                                                 this.chbxHbnInfo_Init_HomingPosAvailable, this.chbxHbnInfo_Init_ZeroPosAvailable, this.chbxHbnInfo_Init_FProfAvailable, this.chbxHbnInfo_Init_DoorWeightAvailable,
                                                                                                 this.chbxHbnInfo_Init_HomingAttainedFlag, this.chbxHbnInfo_Init_HomingErrorFlag, this.tbxHbnInfo_Init_LastHomingError, this.tbxHbnInfo_Init_HomingMethod,
                                                                                                 this.chbxHbnInfo_Init_HbnProfAvailable, this.tbxHbnInfo_Init_HbnProfStatus, this.tbxHbnInfo_Init_PosActualVal, this.tbxHbnInfo_Init_DriveErrorCode);

                // Device, hardware and firmware identity fields, handed over as one bundle.
                GeneralViewControls generalViewControls = new GeneralViewControls(this.tbxDevName, this.tbxHardwareName, this.tbxFirmwareVersion, this.tbxFirmwareBuildVariant);

                // The profile bundle covers three groups of controls. It holds the segment data
                // and specifier editors, the profile-status text box with one checkbox per status
                // error flag, and the profile data list view. It also holds the auto-test inputs
                // and readouts.
                HabaneroProfilesViewControls habaneroProfilesViewControls = new HabaneroProfilesViewControls(this.tbxHabaneroProfileSegmData0, this.tbxHabaneroProfileSegmData1,
                                                                                                             this.tbxHabaneroProfileSegmSpec, this.chbxHabaneroProfileSegmSpecApply, this.chbxHabaneroProfileSegmSpecEnd, this.cobxHabaneroProfileSegmSpecDataSpec,
                                                                                                             this.chbxHabaneroProfileSegmSpecTorqueMode, this.cobxHabaneroProfileSegmSpecMotionType, this.tbxHabaneroProfileDataPrfStatus, this.chbxHabaneroProfileDataPrfStatusValid,
                                                                                                             this.chbxHabaneroProfileDataPrfStatusEndError, this.chbxHabaneroProfileDataPrfStatusDataSpecError, this.chbxHabaneroProfileDataPrfStatusTorqeModeError,
                                                                                                             this.chbxHabaneroProfileDataPrfStatusMotionTypeError, this.chbxHabaneroProfileDataPrfStatusDataError, this.chbxHabaneroProfileDataPrfStatusSegmSpecError,
                                                                                                             this.chbxHabaneroProfileDataPrfStatusPosError, this.chbxHabaneroProfileDataPrfStatusVelError, this.chbxHabaneroProfileDataPrfStatusDelayError,
                                                                                                             this.chbxHabaneroProfileDataPrfStatusAccelError, this.chbxHabaneroProfileDataPrfStatusApplyError, this.tbxHabaneroProfileDataErrSegm, this.listviewHabaneroProfileData,
                                                                                                             this.numudHabaneroProfileAutoTestProfileA, this.numudHabaneroProfileAutoTestProfileB, this.tbxHabaneroProfileAutoTestInterval, this.tbxHabaneroProfileAutoTestStatus,
                                                                                                             this.tbxHabaneroProfileAutoTestCounter, this.tbxHabaneroProfileAutoTestPositionActualValue, this.tbxHabaneroProfileAutoTestDoorState, this.tbxHabaneroProfileAutoTestProfileStatus);

                // Homing bundle. It holds the homing parameter text boxes, the
                // advanced-configuration and force-profile controls, and the door-weight setup
                // inputs. Last come the open/close result boxes, each given once as a raw value
                // and once as an average, followed by the label for the averages.
                HomingViewControls homingViewControls = new HomingViewControls(this.tbxHoming_HomingAcceleration, this.tbxHoming_HomingSpeedFindPos, this.tbxHoming_HomingSpeedFProf, this.tbxHoming_HomingCurrLimit, this.tbxHoming_HomingTimeout,
                                                                               this.tbxHoming_HomingDelay, this.tbxHoming_DoorWeight, this.tbxHoming_DriveStandbyState, this.tbxHoming_ClosePos, this.tbxHoming_OpenPos, this.tbxHoming_Direction, this.tbxHoming_HomeOffset, this.tbxHoming_SwPosLimitMin,
                                                                               this.tbxHoming_SwPosLimitMax, this.tbxHoming_ExtRange, this.tbxHoming_HomingOpenOffset, this.tbxHoming_HomingCloseOffset, this.tbxHoming_POpenPosCfg, this.tbxHoming_HwLswClosePosCfg, this.tbxHoming_POpenPos,
                                                                               this.tbxHoming_OpenExtPos, this.tbxHoming_CloseExtPos, this.tbxHoming_HwLswClosePos, this.chbxHoming_EnaAdvancedConfig, this.listviewHoming_ForceProfileData, this.chbxHoming_EnaFProfAvgOverride,
                                                                               this.tbxHoming_FProfAvgOpenData, this.tbxHoming_FProfAvgCloseData,
                                                                               this.tbxHomingDwdSetupRepetitions, this.tbxHomingDwdSetupRange, this.tbxHomingDwdSetupSpeed, this.tbxHomingDwdSetupAcceleration, this.tbxHomingDwdSetupDeceleration,
                                                                               this.tbxHomingDwdResultOpenAccAvgCurr, this.tbxHomingDwdResultOpenAccPeakCurr, this.tbxHomingDwdResultOpenDecAvgCurr, this.tbxHomingDwdResultOpenDecPeakCurr,
                                                                               this.tbxHomingDwdResultCloseAccAvgCurr, this.tbxHomingDwdResultCloseAccPeakCurr, this.tbxHomingDwdResultCloseDecAvgCurr, this.tbxHomingDwdResultCloseDecPeakCurr,
                                                                               this.tbxHomingDwdResultOpenAccAvgCurrAvg, this.tbxHomingDwdResultOpenAccPeakCurrAvg, this.tbxHomingDwdResultOpenDecAvgCurrAvg, this.tbxHomingDwdResultOpenDecPeakCurrAvg,
                                                                               this.tbxHomingDwdResultCloseAccAvgCurrAvg, this.tbxHomingDwdResultCloseAccPeakCurrAvg, this.tbxHomingDwdResultCloseDecAvgCurrAvg, this.tbxHomingDwdResultCloseDecPeakCurrAvg,
                                                                               this.lblHomingDwdResultAvg);

                // Four list views, one per SLS/SLT open and close profile, in the order the
                // constructor expects.
                SafetySlsSltProfileViewControls safetySlsSltProfileViewControls = new SafetySlsSltProfileViewControls(this.listviewSafetySlsOpenPrf, this.listviewSafetySlsClosePrf, this.listviewSafetySltOpenPrf, this.listviewSafetySltClosePrf);

                // The CommController is created here with the plugin's CAN interface, this node's
                // id and the SDO timeout, and it is passed only into the MainController. Every
                // bundle built above is passed in the constructor's fixed order.
                _mainCtrl = new MainController(new CommController(this.canOpen, this.CanNode.NodeId, this.sdoTimeout), driveInfoViewControls, habaneroInfoViewControls, generalViewControls, habaneroProfilesViewControls,
                                               homingViewControls, safetySlsSltProfileViewControls);
                // Load is called once, right after construction and before any tab selection, so
                // the controller is set up before the user can reach the handlers.
                _mainCtrl.Load();

                // Selects the General main tab, the Habanero info sub-tab and the profile-control
                // sub-tab as the starting view.
                this.tabctrlMain.SelectedTab = this.tabpMainGen;
                this.tabctrlInfo.SelectedTab = this.tabpgInfoHabanero;
                this.tabctrlHabaneroProfiles.SelectedTab = this.tabpHbnPrfControl;
                // TabPages.Remove only detaches the page from the tab control; the page object and
                // its controls still exist and can be referenced from code.
                this.tabctrlMain.TabPages.Remove(this.tabpMainDigInput);
                // remove digital input tab
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so the form stays open even if setup did
                // not finish.
                MessageBox.Show(ex.Message, "Load Plugin failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared body of the five segment-specifier change handlers. While the gate field is false
        /// it returns without doing anything. Otherwise it asks the profiles controller to react to
        /// the changed specifier controls, and any exception goes back to the calling handler.
        /// </summary>
        private void habaneroProfileSegmentSpecifier_UserControlsChanged()
        {
            if (!_habaneroProfilesSegmSpec_handleUserControlsChanges)
            {
                return ;
            }

            _mainCtrl.HabaneroProfilesController.SegmentSpecifierUserControlsChanged();
        }

        /// <summary>
        /// Same pattern as the other handlers: error stays null on success and takes the exception
        /// message on failure.
        /// </summary>
        private void chbxHabaneroProfileSegmSpecApply_CheckedChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this.habaneroProfileSegmentSpecifier_UserControlsChanged();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            // SetError with null clears the error icon on the sender, so a later successful action
            // removes an earlier error. A message sets the icon with that text.
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// The End checkbox change follows the same path as the Apply checkbox above.
        /// </summary>
        private void chbxHabaneroProfileSegmSpecEnd_CheckedChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this.habaneroProfileSegmentSpecifier_UserControlsChanged();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// A new data-specifier selection is routed through the same gated helper.
        /// </summary>
        private void cobxHabaneroProfileSegmSpecDataSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this.habaneroProfileSegmentSpecifier_UserControlsChanged();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// The torque-mode checkbox goes through the same gated helper.
        /// </summary>
        private void chbxHabaneroProfileSegmSpecTorqueMode_CheckedChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this.habaneroProfileSegmentSpecifier_UserControlsChanged();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// A new motion-type selection is also routed through the gated helper, so it is likewise
        /// suppressed during a configuration read.
        /// </summary>
        private void cobxHabaneroProfileSegmSpecMotionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this.habaneroProfileSegmentSpecifier_UserControlsChanged();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Mirrors the configuration profile index into the profile-data index;
        /// numudHabaneroProfileDataPrfIndex_ValueChanged copies it back. The loop ends after one
        /// round because NumericUpDown raises ValueChanged only when the value actually changes.
        /// The assignment is outside any try, so both controls need ranges that accept each other's
        /// values.
        /// </summary>
        private void numudHabaneroProfileCfgPrfIndex_ValueChanged(object sender, EventArgs e)
        {
            this.numudHabaneroProfileDataPrfIndex.Value = this.numudHabaneroProfileCfgPrfIndex.Value;
        }

        /// <summary>
        /// Reads one segment point of one profile from the drive into the editor controls, with
        /// change handling switched off for the whole read.
        /// </summary>
        private void btnHabaneroProfileReadCfg_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // The gate is cleared before any control can be touched by the read, so values
                // shown by ReadConfig are not treated as user edits.
                this._habaneroProfilesSegmSpec_handleUserControlsChanges = false;
                // An explicit decimal-to-byte conversion throws OverflowException outside 0 to
                // 255. The exception lands in the catch below and appears on the button.
                byte profileIndex = (byte)this.numudHabaneroProfileCfgPrfIndex.Value;
                byte segmPointIndex = (byte)this.numudHabaneroProfileSegmIndex.Value;
                _mainCtrl.HabaneroProfilesController.ReadConfig(profileIndex, segmPointIndex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                // Restored in finally, so a failed read can't leave the segment-specifier handlers
                // switched off for good.
                this._habaneroProfilesSegmSpec_handleUserControlsChanges = true;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Parses the three segment text boxes and writes them, together with the selected profile
        /// and segment index, to the drive.
        /// </summary>
        private void btnHabaneroProfileWriteCfg_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileCfgPrfIndex.Value;
                byte segmPointIndex = (byte)this.numudHabaneroProfileSegmIndex.Value;
                // value0 keeps the full int parsed from the first data box.
                int value0 = StringUtils.GetInt(this.tbxHabaneroProfileSegmData0.Text);
                // The int is narrowed to short. Under C#'s default unchecked context only the low
                // 16 bits remain, so 40000 becomes -25536.
                short value1 = (short)StringUtils.GetInt(this.tbxHabaneroProfileSegmData1.Text);
                // The specifier is narrowed to ushort the same way. For example, 0x12345 keeps its
                // low 16 bits and becomes 0x2345.
                ushort value2 = (ushort)StringUtils.GetInt(this.tbxHabaneroProfileSegmSpec.Text);
                _mainCtrl.HabaneroProfilesController.WriteConfig(profileIndex, segmPointIndex, value0, value1, value2);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Sends the named DriveShutdown command through the control-command controller.
        /// </summary>
        private void btnHabaneroProfileCtrlShutdown_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this._mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.DriveShutdown);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Sends the same fault-reset command as btnCtrlCmdCwCmdFaultReset_Click, placed here for
        /// use from the profile tab.
        /// </summary>
        private void btnHabaneroProfileCtrlFaultReset_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this._mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwFaultReset);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Sends the named DriveHalt command.
        /// </summary>
        private void btnHabaneroProfileCtrlStop_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                this._mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.DriveHalt);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Starts a profile by sending one 16-bit command word.
        /// </summary>
        private void btnHabaneroProfileCtrlStartPrf0_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Shifts bind tighter than |, so the word is 0x1000 | 0x000 | 0x10 = 0x1010. It is
                // a constant that fits in 16 bits, so it converts to ushort without a cast.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x10;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrf1_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Same layout with low byte 0x11: 0x1000 | 0x11 = 0x1011.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x11;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrf2_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Gives 0x1012.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x12;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrf3_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Gives 0x1013.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x13;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrf4_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Gives 0x1014.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x14;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrf5_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Gives 0x1015. Across the six buttons only the low byte differs, running from
                // 0x10 to 0x15.
                ushort cmd = 0x1 << 12 | 0 << 8 | 0x15;
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(cmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCtrlStartPrfOpen_Click(object sender, EventArgs e)
        {

        }

        private void btnHabaneroProfileCtrlStartPrfClose_Click(object sender, EventArgs e)
        {

        }

        private void btnHabaneroProfileCtrlStartPrfPOpen_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands control of the auto test to the profiles controller; the form keeps no auto-test
        /// state of its own.
        /// </summary>
        private void btnHabaneroProfileAutoTestStart_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // The profile numbers, interval and readouts used by the test are the controls
                // passed in the profile bundle at load.
                _mainCtrl.HabaneroProfilesController.AutoTestStart();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileAutoTestStop_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Stops the auto test; any failure is shown on the Stop button.
                _mainCtrl.HabaneroProfilesController.AutoTestStop();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void numudHabaneroProfileDataPrfIndex_ValueChanged(object sender, EventArgs e)
        {
            // Reverse direction of the index mirroring in
            // numudHabaneroProfileCfgPrfIndex_ValueChanged, so whichever of the two controls the
            // user edits, both show the same profile.
            this.numudHabaneroProfileCfgPrfIndex.Value = this.numudHabaneroProfileDataPrfIndex.Value;
        }

        private void btnHabaneroProfileReadProfileData_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // The profile-data tab uses its own index control; thanks to the mirroring it
                // equals the configuration index.
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;

                // Reads the whole profile for that index into the profile data list view.
                _mainCtrl.HabaneroProfilesController.ReadProfileData(profileIndex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCmdClearProfile_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;
                // The profile index is OR-ed into the low bits of 0x200, so index 3 gives 0x203.
                // The index shares bits with the rest of the word, so it stays separate only for
                // values 0 to 15.
                ushort ctrlCmd = (ushort)(0x200 | profileIndex);
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ctrlCmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCmdApplyProfile_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;
                // The base is 0x210, so index 2 gives 0x212. Index 16 (0x10) would also give
                // 0x210, the same word as index 0, so only 0 to 15 map to distinct commands.
                ushort ctrlCmd = (ushort)(0x210 | profileIndex);
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ctrlCmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCmdStoreProfile_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;
                // The base is 0x220, so index 5 gives 0x225. The same 0 to 15 range applies.
                ushort ctrlCmd = (ushort)(0x220 | profileIndex);
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ctrlCmd);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileReadConfigStatus_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // The profile index is taken from the data tab, like the other profile-data
                // buttons.
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;

                // Reads the profile configuration status into the status text box and error-flag
                // checkboxes held in the profile bundle.
                _mainCtrl.HabaneroProfilesController.ReadProfileConfigStatus(profileIndex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Clicking a row of the profile data list loads that profile and row into the segment
        /// editor indexes, ready for Read or Write.
        /// </summary>
        private void listviewHabaneroProfileData_SelectedIndexChanged(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Returns when no row or more than one row is selected. That includes the deselect
                // event raised when the selection moves to another row, so the editor indexes are
                // left unchanged.
                if (this.listviewHabaneroProfileData.SelectedItems.Count != 1)
                {
                    return ;
                }

                int profileIndex = (int)this.numudHabaneroProfileDataPrfIndex.Value;
                int index = 0;
                if (1 == this.listviewHabaneroProfileData.SelectedItems.Count)
                {
                    // The row's position in Items is used as the segment point index, so the list
                    // must be filled in segment order starting at 0.
                    index = this.listviewHabaneroProfileData.Items.IndexOf(this.listviewHabaneroProfileData.SelectedItems[0]);
                }

                // Setting the configuration index also updates the data index through the
                // ValueChanged mirroring. A value outside either control's range throws and is
                // shown on the list view.
                this.numudHabaneroProfileCfgPrfIndex.Value = profileIndex;
                // The segment index control must allow as many values as the list has rows, or
                // this assignment throws.
                this.numudHabaneroProfileSegmIndex.Value = index;
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCmdLoadProfileFile_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;
                // Loading from a file goes through the profiles controller; only the profile index
                // is passed from here.
                _mainCtrl.HabaneroProfilesController.LoadProfileFromFile(profileIndex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnHabaneroProfileCmdStoreProfileFile_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                byte profileIndex = (byte)this.numudHabaneroProfileDataPrfIndex.Value;
                // Saves the chosen profile through the controller's StoreProfileToFile.
                _mainCtrl.HabaneroProfilesController.StoreProfileToFile(profileIndex);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdExecuteManualCmd_Click(object sender, System.EventArgs e)
        {
            string error = null;
            try
            {
                // The typed command is parsed to int and narrowed to ushort. Under the default
                // unchecked context only the low 16 bits are sent, so 0x10010 is sent as 0x0010.
                ushort manualCommand = (ushort)StringUtils.GetInt(this.tbxCtrlCmdManualCmd.Text);
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(manualCommand);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdReadPrevCmd_Click(object sender, System.EventArgs e)
        {
            string error = null;
            try
            {
                // Reads back the last command as a 32-bit value.
                uint previousCommand = _mainCtrl.ControlCommandsController.ReadControlCommand();
                // X08 pads to eight uppercase hex digits, so 0x1A is shown as "0x0000001A".
                this.tbxCtrlCmdPrevCmd.Text = "0x" + previousCommand.ToString("X08");
                // The result byte is taken out of the full 32-bit word by the controller, and
                // GetCommandResult turns it into display text.
                byte commandResult = _mainCtrl.ControlCommandsController.ExtractCommandResult(previousCommand);
                this.tbxCtrlCmdCmdResult.Text = _mainCtrl.ControlCommandsController.GetCommandResult(commandResult);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdEnaHabaneroMode_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named EnableHabaneroMode command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.EnableHabaneroMode);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdShutdown_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Each button from here on sends one named controlword command from the
                // ControlCommand enum.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwShutdown);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdDisaVolt_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named disable-voltage command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwDisaVolt);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdDisaOp_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named disable-operation command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwDisaOp);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdSwitchOn_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named switch-on command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwSwitchOn);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdEnaOp_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named enable-operation command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwEnaOp);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdSwitchOnEnaOp_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // A single command that combines switch-on and enable-operation, kept separate
                // from the two buttons above.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwSwitchOnEnaOp);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdQStop_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Sends the named quick-stop command.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwQStop);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdHalt_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Halt and release-halt below are sent as two separate commands.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwHalt);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdReleaseHalt_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwReleaseHalt);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdFaultReset_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Fault reset and its release are sent as two separate commands.
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwFaultReset);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        private void btnCtrlCmdCwCmdRelFaultReset_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                _mainCtrl.ControlCommandsController.ExecuteControlCommand(ControlCommandsController.ControlCommand.Ds402CwReleaseFaultReset);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Switching info tabs turns off both kinds of polling. Setting CheckState to Unchecked
        /// raises CheckedChanged when the box was checked, and the handlers then stop the timers.
        /// Polling therefore never keeps running for a tab that is not shown.
        /// </summary>
        private void tabctrlInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.chbxDriveInfo_Ds402Poll.CheckState = CheckState.Unchecked;
            this.chbxHabaneroInfo_InitPoll.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Reads the controlword, statusword and monitor values once. If an earlier read throws,
        /// the later ones are skipped.
        /// </summary>
        private void btnDriveInfo_Ds402Read_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                _mainCtrl.DriveInfoController.UpdateControlword();
                _mainCtrl.DriveInfoController.UpdateStatusword();
                _mainCtrl.DriveInfoController.UpdateMonitorData();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Starts or stops periodic drive-info polling to match the checkbox.
        /// </summary>
        private void chbxDriveInfo_Ds402Poll_CheckedChanged(object sender, EventArgs e)
        {
            // The timer is created on the first change only, and the Tick handler is attached just
            // once, so toggling the box can't add duplicate handlers.
            if (null == this._pollDriveInfoTimer)
            {
                this._pollDriveInfoTimer = new Timer();
                // The WinForms Timer rejects an Interval of 0 or less, so the interval control
                // must keep a minimum above 0.
                this._pollDriveInfoTimer.Interval = (int)this.numudDriveInfo_Ds402PollInterval.Value;
                this._pollDriveInfoTimer.Enabled = false;
                this._pollDriveInfoTimer.Tick += new EventHandler(this.pollDriveInfoTimer_Tick);
            }

            if (CheckState.Checked == chbxDriveInfo_Ds402Poll.CheckState)
            {
                // The interval is read again each time polling is switched on, so a changed value
                // takes effect the next time the box is checked.
                this._pollDriveInfoTimer.Interval = (int)this.numudDriveInfo_Ds402PollInterval.Value;
                this._pollDriveInfoTimer.Start();
            }
            else
            {
                // Stopping keeps the timer object, which is reused when the box is checked again.
                this._pollDriveInfoTimer.Stop();
            }
        }

        /// <summary>
        /// A WinForms Timer ticks on the UI thread, so the updates can write to the form's controls
        /// directly.
        /// </summary>
        private void pollDriveInfoTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Performs the same three reads as the manual Read button.
                _mainCtrl.DriveInfoController.UpdateControlword();
                _mainCtrl.DriveInfoController.UpdateStatusword();
                _mainCtrl.DriveInfoController.UpdateMonitorData();
            }
            catch (Exception)
            {
                // On any failure polling stops at once instead of retrying, and the error text is
                // dropped.
                this._pollDriveInfoTimer.Stop();
                // Unchecking also raises CheckedChanged, which calls Stop again. That is harmless,
                // and it leaves the checkbox in step with the stopped timer.
                this.chbxDriveInfo_Ds402Poll.CheckState = CheckState.Unchecked;
            }
        }

        private void btnHbnInfo_Init_Read_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                // Reads the Habanero initialization data once, on demand.
                _mainCtrl.HabaneroInfoController.Read_HabaneroInfo_Init();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            this.errorProvider.SetError(sender as System.Windows.Forms.Control, error);
        }

        /// <summary>
        /// Same lazy timer setup and start/stop logic as the drive-info poll, using the Habanero
        /// poll interval and its own tick handler.
        /// </summary>
        private void chbxHabaneroInfo_InitPoll_CheckedChanged(object sender, EventArgs e)
        {
            if (null == this._pollHabaneroInfoTimer)
            {
                // Created on first use only, so the Tick handler is attached just once.
                this._pollHabaneroInfoTimer = new Timer();
                this._pollHabaneroInfoTimer.Interval = (int)this.numudHabaneroInfo_InitPollInterval.Value;
                this._pollHabaneroInfoTimer.Enabled = false;
                this._pollHabaneroInfoTimer.Tick += new EventHandler(this._pollHabaneroInfoTimer_Tick);
            }

            if (CheckState.Checked == chbxHabaneroInfo_InitPoll.CheckState)
            {
                // The interval is read again on every start, as in
                // chbxDriveInfo_Ds402Poll_CheckedChanged.
                this._pollHabaneroInfoTimer.Interval = (int)this.numudHabaneroInfo_InitPollInterval.Value;
                this._pollHabaneroInfoTimer.Start();
            }
            else
            {
                // Stops polling; the timer object stays for reuse.
                this._pollHabaneroInfoTimer.Stop();
            }
        }
    }
}

/*
 * A Windows Forms control, hosted as a CAN tool plugin, that drives a firmware update on a device
 * over a CANopen link. Load wraps groups of its controls and hands them to a MainController, along
 * with the link, the node ID and the SDO timeout. The click handlers read the checkboxes and text
 * boxes into parameter objects and pass them to that controller. updateDeviceMode asks the
 * controller for the device mode and the supported update agent features and commands, then
 * enables only the matching controls. The update, reset and info paths call updateDeviceMode first
 * so the force options they read match the device. Load must run before any handler, and selecting
 * any control page other than the first requires manufacturer access from the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using TivaCFirmwareUpdatePlugin.Controller;
using TivaCFirmwareUpdatePlugin.Enum;
using TivaCFirmwareUpdatePlugin.Model;
using TivaCFirmwareUpdatePlugin.Utils;
using TivaCFirmwareUpdatePlugin.View;

namespace TivaCFirmwareUpdatePlugin
{
    /// <summary>
    /// The plugin control itself. It holds one MainController and turns user actions into calls on
    /// it.
    /// </summary>
    public class TivaCFirmwareUpdate : CanPluginBase
    {
        #region Private Members
        /// <summary>
        /// Set only in FirmwareUpdate_Load. Each event handler below calls into it, so a handler
        /// that fired before Load would throw on null.
        /// </summary>
        private MainController _mainController;
        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor runs first, then the designer layout, then the fields the host
        /// reads for its tab label and icon.
        /// </summary>
        public TivaCFirmwareUpdate()
            : base()
        {
            // This must come before the label assignment below, because InitializeComponent is
            // what creates labPluginVersion.
            InitializeComponent();
            // displayName and displayImage come from the base class. They are filled from the
            // plugin's own resource files, not from the designer.
            this.displayName = TivaCFirmwareUpdatePlugin.Resources.strings.DisplayName;
            this.displayImage = TivaCFirmwareUpdatePlugin.Resources.images.FwUpdate;

            // Shows the version of this plugin assembly, not of the host tool.
            this.labPluginVersion.Text =
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// This property is static, so the text can be read without creating the control.
        /// </summary>
        public static String Description
        {
            get
            {
                // The text comes from the strings resource, so it follows the resource culture
                // rather than being fixed in code.
                return TivaCFirmwareUpdatePlugin.Resources.strings.Description;
            }
        }
        #endregion

        #region Designer Items
        /// <summary>
        ///  Called when the Plugin is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareUpdate_Load(object sender, EventArgs e)
        {
            // Control groups are built here rather than in the constructor, so _mainController
            // stays null until Load has run. Every handler below depends on it.
            UpdaterControls updaterControls = new UpdaterControls(
                this.btnUpdateDevice,
                this.btnUpdateDeviceInfo,
                this.btnResetDevice,
                this.chbxRebrandFwBuildVar);

            // The wrapper takes the plugin itself and the seven status checkboxes. The arguments
            // are positional, so their order must match the wrapper's constructor.
            UaStatusFlagsControls uaStatusFlagsControls = new UaStatusFlagsControls(
                this,
                this.chbxUaStatusFlagsUaDescrValid,
                this.chbxUaStatusFlagsStayInUa,
                this.chbxUaStatusFlagsFwVectValid,
                this.chbxUaStatusFlagsFwDescrValid,
                this.chbxUaStatusFlagsFwCrcValid,
                this.chbxUaStatusFlagsFwVersValid,
                this.chbxUaStatusFlagsShMemValid);

            // The eight reset cause checkboxes follow the plugin. They are read-only displays,
            // because the designer sets AutoCheck to false on each of them.
            ResetCauseFlagsControls resetCauseFlagsControls = new ResetCauseFlagsControls(
                this,
                this.chbxResetCauseFlagsExt,
                this.chbxResetCauseFlagsPor,
                this.chbxResetCauseFlagsBor,
                this.chbxResetCauseFlagsSw,
                this.chbxResetCauseFlagsWdt0,
                this.chbxResetCauseFlagsWdt1,
                this.chbxResetCauseFlagsHssr,
                this.chbxResetCauseFlagsMoscf);

            // Only the read-only UA reason text box is wrapped here.
            UaReasonControls uaReasonControls = new UaReasonControls(
                this,
                this.tbxUaReason);

            // The operation text, the status text and the progress bar are grouped so the
            // controller can report progress on a running task.
            ProgressControls progressControls = new ProgressControls(
                this,
                this.tbxOperation,
                this.tbxStatus,
                this.pbarStatus);

            // The five list views are passed in the same order as the tabctrlInfo pages: Mem Map,
            // UA Descr, FW Descr, Shared Mem and EEPROM.
            ListViewControls listViewControls = new ListViewControls(
                this,
                this.listviewMemMap,
                this.listviewUaDescr,
                this.listviewFwDescr,
                this.listviewShMem,
                this.listviewEeprom);

            // The controller takes the CANopen link, the node ID and the SDO timeout as they are
            // at load time. A later change to the node does not reach it.
            this._mainController =
                new MainController(
                    updaterControls,
                    uaStatusFlagsControls,
                    resetCauseFlagsControls,
                    uaReasonControls,
                    progressControls,
                    listViewControls,
                    this.canOpen,
                    this.canNode.NodeId,
                    this.SdoTimeout);

            // This replaces the designer default of Checked. Auto-reset starts checked only when
            // the controller reports a gateway connection.
            this.chbxAutoResetAfterUpdate.CheckState = this._mainController.GatewayConnection ?
                CheckState.Checked : CheckState.Unchecked;
            
            // Index 2 is the "FW Descr" page, the third page added to tabctrlInfo.
            this.tabctrlInfo.SelectedIndex = 2;

            // UA forcing
            this.numudUaNodeId.Value = this.CanNode.NodeId;

            // The list is rebuilt from index 0 to 3 through CanBaudrate. The items must exist
            // before SelectedIndex is set below. An index outside the item range makes the setter
            // throw.
            this.cobxUaBaudrate.Items.Clear();
            // The bound is 4, so exactly four baud rate entries are offered, in index order.
            for (int i = 0; i < 4; i++)
            {
                // Items are stored as whatever IndexToCanBaudrate returns. The update and reset
                // handlers later parse their ToString text as a ushort.
                this.cobxUaBaudrate.Items.Add(CanBaudrate.IndexToCanBaudrate(i));
            }
            // The preselected baud rate is the plugin's current bus baud rate, cast to ushort.
            this.cobxUaBaudrate.SelectedIndex = CanBaudrate.CanBaudrateToIndex((ushort)this.Baudrate);

            // This runs once at load so the mode box and the mode-dependent buttons match the
            // device before any click.
            this.updateDeviceMode();
        }

        /// <summary>
        /// Open file dialog and option firmware file name and file information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFwFile_Click(object sender, EventArgs e)
        {
            // The processed binary is discarded before the dialog opens. Cancelling the dialog, or
            // picking a missing file, therefore still leaves no valid binary, while the path box
            // keeps its previous text.
            this._mainController.InvalidateBinFw();

            // Cancel or closing the dialog leaves the path, size, time and age boxes unchanged.
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                // txtbxFirmware still shows the earlier path here, but the controller's binary was
                // already invalidated above.
                return;
            }

            // The dialog can return OK for a path that no longer exists. Leaving here keeps
            // FileInfo from reading a missing file.
            if (!File.Exists(this.openFileDialog.FileName))
            {
                // The path box is not updated here either, so it can still name a file that was
                // chosen earlier.
                return;
            }

            // txtbxFirmware is read-only, so this handler is the only place its text is set. The
            // update, info and process handlers all read the path from it.
            this.txtbxFirmware.Text = this.openFileDialog.FileName;

            // Firmware file information: name, size, write time, age
            FileInfo info = new FileInfo(this.openFileDialog.FileName);

            // The size is shown in bytes below 1024, in kB below 1048576 (1024 * 1024), and in MB
            // above that. G4 keeps four significant digits, so 1536 bytes shows as "1.5 kB" and
            // 2621440 bytes as "2.5 MB".
            if (info.Length < 1024)
            {
                this.tbxFileSize.Text = info.Length.ToString() + " Byte";
            }
            else if (info.Length < 1048576)
            {
                // Both operands are converted to decimal before dividing, so the fraction is kept.
                // 1536 / 1024 gives 1.5, where long division would give 1.
                decimal tempSize = (decimal)info.Length / (decimal)1024;
                this.tbxFileSize.Text = tempSize.ToString("G4") + " kB";
            }
            else
            {
                // The else branch catches every length from 1048576 upward, including files larger
                // than 1024 MB, which are still shown in MB.
                decimal tempSize = (decimal)info.Length / (decimal)1048576;
                this.tbxFileSize.Text = tempSize.ToString("G4") + " MB";
            }

            // LastWriteTime is local time and ToString uses the current culture's date format, so
            // the text differs between machines.
            this.tbxFileLastWriteTime.Text = info.LastWriteTime.ToString();

            // Both sides are local times, so the span is the file age measured by this machine's
            // clock.
            TimeSpan timeDiff = DateTime.Now.Subtract(info.LastWriteTime);
            // A file written less than a day ago shows as hours, minutes and seconds, for example
            // "3h 12m 5s". Older files drop the seconds and lead with days, for example "1d 3h
            // 20m". A last write time later than the local clock gives a negative span, and every
            // part is then shown negative.
            if (timeDiff.Days == 0)
            {
                // Days is 0 here, so Hours is the total hours below 24. For example, 5 hours 3
                // minutes 9 seconds shows as "5h 3m 9s".
                this.tbxFileAge.Text = timeDiff.Hours.ToString() + "h "
                    + timeDiff.Minutes.ToString() + "m "
                    + timeDiff.Seconds.ToString() + "s";
            }
            else
            {
                // Hours and Minutes are the remainders after whole days. A span of 25 hours 30
                // minutes therefore shows as "1d 1h 30m", and the seconds are dropped.
                this.tbxFileAge.Text = timeDiff.Days.ToString() + "d "
                    + timeDiff.Hours.ToString() + "h "
                    + timeDiff.Minutes.ToString() + "m";
            }
        }

        /// <summary>
        /// Collects the update options and the options for the reset that follows, then hands both
        /// objects to the controller in one call.
        /// </summary>
        private void btnUpdateDevice_Click(object sender, EventArgs e)
        {
            // The device mode is refreshed first because it sets the Enabled state of the force
            // checkboxes. The force flags below read that state, so a stale mode would let a
            // forced node ID or baud rate through.
            this.updateDeviceMode();

            // The text may be empty if no file was ever chosen. It may also be an earlier path if
            // a later dialog was cancelled.
            String binFilePath = this.txtbxFirmware.Text;
            // This handler always passes false for update verification.
            Boolean verifyUpdate = false;
            // Only CheckState.Checked counts as on. An indeterminate state would count as off.
            bool checkBusIdle = this.chbxCheckBusIdle.CheckState == CheckState.Checked;
            bool autoReset = this.chbxAutoResetAfterUpdate.CheckState == CheckState.Checked;

            UpdateParams updateParams = new UpdateParams(
                binFilePath,
                verifyUpdate,
                checkBusIdle,
                autoReset);

            // Stay In UA is never disabled by updateDeviceMode, so its checked state is always
            // passed through.
            bool stayInUpdateAgent = this.chbxStayInUagent.CheckState == CheckState.Checked;
            // A forced node ID is used only if the checkbox is both checked and enabled. A box
            // checked while enabled stays checked after updateDeviceMode disables it, and the
            // Enabled test ignores it then.
            bool forceUaNodeId = this.chbxForceUaNodeID.Enabled && this.chbxForceUaNodeID.CheckState == CheckState.Checked;
            // The up-down control allows 0 to 65535 with no decimals, so the cast to ushort keeps
            // the value exactly.
            ushort uaNodeId = (ushort)this.numudUaNodeId.Value;
            bool forceUaBaudrate = this.chbxForceUaBaudrate.Enabled && this.chbxForceUaBaudrate.CheckState == CheckState.Checked;
            // The value stays 0 when parsing fails. forceUaBaudrate is false in that case, so the
            // 0 is sent only together with forcing turned off.
            ushort uaBaudrate = 0;
            // SelectedItem is null when nothing is selected, and ToString then throws. Any
            // failure, including a non-numeric item, turns baud rate forcing off and leaves
            // uaBaudrate at 0.
            try
            {
                // This parses the entry text, not the index. A selected item whose text is not a
                // number in the ushort range goes to the catch.
                uaBaudrate = ushort.Parse(this.cobxUaBaudrate.SelectedItem.ToString());
            }
            catch
            {
                forceUaBaudrate = false;
            }
            // The rebrand checkbox is enabled only by tabctrlControl_Selecting, so rebranding
            // cannot be requested without a successful manufacturer access check.
            bool rebrandFwBuildVar = this.chbxRebrandFwBuildVar.Enabled && this.chbxRebrandFwBuildVar.CheckState == CheckState.Checked;
            
            // The arguments are positional: stay in agent, node ID flag and value, baud rate flag
            // and value, then rebrand.
            ResetParams resetParams = new ResetParams(
                stayInUpdateAgent,
                forceUaNodeId,
                uaNodeId,
                forceUaBaudrate,
                uaBaudrate,
                rebrandFwBuildVar);

            // The controller performs the whole update. This handler does nothing after the call
            // returns.
            this._mainController.UpdateDevice(updateParams, resetParams);
        }

        /// <summary>
        /// Reads device information and passes the chosen firmware path, so the controller can show
        /// file values next to device values.
        /// </summary>
        private void btnUpdateDeviceInfo_Click(object sender, EventArgs e)
        {
            // The mode is refreshed before reading, as in the other update paths. The file path is
            // passed as the text box holds it, which may be empty.
            this.updateDeviceMode();

            this._mainController.UpdateDeviceInfo(txtbxFirmware.Text);
        }

        /// <summary>
        /// Builds the same reset options as the update path and requests only a reset, with no
        /// firmware transfer.
        /// </summary>
        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            this.updateDeviceMode();

            // Stay In UA is read exactly as in the update handler.
            bool stayInUpdateAgent = this.chbxStayInUagent.CheckState == CheckState.Checked;
            // This applies the same rules as the update path: a force option counts only while its
            // checkbox is enabled, and a baud rate that cannot be parsed turns forcing off.
            bool forceUaNodeId = this.chbxForceUaNodeID.CheckState == CheckState.Checked
                && this.chbxForceUaNodeID.Enabled;
            // Read even when forcing is off. The controller gets the value together with the flag
            // in either case.
            ushort uaNodeId = (ushort)this.numudUaNodeId.Value;
            bool forceUaBaudrate = this.chbxForceUaBaudrate.CheckState == CheckState.Checked
                && this.chbxForceUaBaudrate.Enabled;
            // Defaults to 0 for the same reason as in the update handler.
            ushort uaBaudrate = 0;
            try
            {
                // A null SelectedItem throws on ToString and is caught below. Forcing is then
                // turned off.
                uaBaudrate = ushort.Parse(this.cobxUaBaudrate.SelectedItem.ToString());
            }
            catch
            {
                forceUaBaudrate = false;
            }
            // The operands are in a different order than in the update handler, but the result is
            // the same.
            bool rebrandFwBuildVar = this.chbxRebrandFwBuildVar.CheckState == CheckState.Checked
                && this.chbxRebrandFwBuildVar.Enabled;

            // The argument order must match the order used by the update handler.
            ResetParams resetParams = new ResetParams(
                stayInUpdateAgent,
                forceUaNodeId,
                uaNodeId,
                forceUaBaudrate,
                uaBaudrate,
                rebrandFwBuildVar);

            // Sends only the reset options. No file path or update settings are involved.
            this._mainController.ResetDevice(resetParams);
        }

        /// <summary>
        /// This handler does not refresh the device mode. Mode-dependent buttons keep the state
        /// from the last updateDeviceMode call.
        /// </summary>
        private void btnMnfSwitchAllToUa_Click(object sender, EventArgs e)
        {
            // Called with no node argument, unlike the per-device calls that use the node ID
            // passed at load.
            this._mainController.SwitchAllToUpdateAgent();
        }

        private void btnMnfCheckCanBusState_Click(object sender, EventArgs e)
        {
            // No parameters are passed and no controls are read here.
            this._mainController.CheckCanBusState();
        }

        private void btnMnfReadDeviceInfo_Click(object sender, EventArgs e)
        {
            // The mode is refreshed first so the enabled buttons match the device whose info is
            // being read.
            this.updateDeviceMode();

            // The result fills the list views through the ListViewControls passed at load.
            this._mainController.ReadDeviceInfo();
        }

        private void btnMnfProcessFwBin_Click(object sender, EventArgs e)
        {
            // Passes whatever path the box holds. After a cancelled dialog this is the earlier
            // file, which InvalidateBinFw had cleared from the controller.
            this._mainController.ProcessFirmwareBinary(this.txtbxFirmware.Text);
        }

        private void btnMnfFwCompatibilityCheck_Click(object sender, EventArgs e)
        {
            // No arguments are passed, so the check uses only state the controller already holds.
            this._mainController.FirmwareCompatibilityCheck();
        }

        private void btnMnfEraseFw_Click(object sender, EventArgs e)
        {
            // Enabled only in update agent mode, and only when the agent reports the erase
            // command.
            this._mainController.EraseFirmware();
        }

        private void btnMnfProgramFw_Click(object sender, EventArgs e)
        {
            // Enabled only after updateDeviceMode saw update agent mode and the feature query
            // succeeded.
            this._mainController.ProgramFirmware();
        }

        private void btnMnfVerifyDevFw_Click(object sender, EventArgs e)
        {
            // Enabled under the same condition as the program button.
            this._mainController.VerifyDeviceFirmware();
        }

        /// <summary>
        /// The mode is refreshed before the flags are read, so the buttons match the device at the
        /// time of the read.
        /// </summary>
        private void btnMnfUpdateInfoFlags_Click(object sender, EventArgs e)
        {
            this.updateDeviceMode();
            this._mainController.UpdateInfoFlags();
        }

        private void btnMnfClearResetCauseFlags_Click(object sender, EventArgs e)
        {
            // This calls the same controller method as btnClearResetCauseFlags_Click. The two
            // buttons sit on different pages.
            this._mainController.ClearResetCauseFlags();
        }

        private void btnMnfSignFw_Click(object sender, EventArgs e)
        {
            // Enabled under the same condition as the program and verify buttons.
            this._mainController.SignFirmware();
        }

        private void btnMnfMassEraseFlashMemory_Click(object sender, EventArgs e)
        {
            // Enabled only when the agent reports the MassEraseFlash command.
            this._mainController.MassEraseFlashMemory();
        }

        private void btnMnfMassEraseEepromMemory_Click(object sender, EventArgs e)
        {
            // Enabled only when the agent reports the MassEraseEeprom command.
            this._mainController.MassEraseEepromMemory();
        }

        private void btnMnfEraseFwVersReqrm_Click(object sender, EventArgs e)
        {
            // Enabled only when the agent reports EraseFwVersionRequirement.
            this._mainController.EraseFwVersReqrm();
        }

        private void btnMnfEraseFwBuildVar_Click(object sender, EventArgs e)
        {
            // Enabled only when the agent reports EraseFwBuildVar.
            this._mainController.EraseFwBuildVar();
        }

        private void btnMnfClearSharedMem_Click(object sender, EventArgs e)
        {
            // Enabled only when the agent reports ClearSharedMemory.
            this._mainController.ClearSharedMemory();
        }

        private void btnClearResetCauseFlags_Click(object sender, EventArgs e)
        {
            // This button sits in the Reset Cause Flags group, outside the tab control, so it can
            // be used without manufacturer access.
            this._mainController.ClearResetCauseFlags();
        }

        /// <summary>
        /// Every page except the first needs manufacturer access. If access is refused, the
        /// selection is pushed back to page 0 and rebranding is disabled, so that option cannot
        /// stay on from an earlier grant.
        /// </summary>
        private void tabctrlControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Page 0 is the Update page. Selecting it, including by the reset below, skips the
            // access check, so the reset cannot loop.
            if (e.TabPageIndex != 0)
            {
                // The controller is asked on every selection of a protected page, not only on the
                // first one.
                if (!this._mainController.GrantManufacturerAccess())
                {
                    // Cancel stops the selection the user made.
                    e.Cancel = true;
                    // Setting SelectedIndex raises Selecting again with index 0. That event passes
                    // straight through because of the check above.
                    this.tabctrlControl.SelectedIndex = 0;
                    this.chbxRebrandFwBuildVar.Enabled = false;
                    // Returning here skips both the device info read and the rebrand support
                    // query.
                    return;
                }

                // Device info is read only if no firmware descriptor is held yet. This happens
                // before the rebrand support query below.
                if (!this._mainController.IsFwDescrAvailable())
                {
                    // This fills the descriptor views, so the support query below may depend on
                    // data read just now.
                    this._mainController.ReadDeviceInfo();
                }

                // This is the only place that can enable the rebrand checkbox. It is disabled by
                // default and is disabled again whenever access is refused.
                this.chbxRebrandFwBuildVar.Enabled =
                    this._mainController.IsRebrandFwBuildVarFeatureSupported();
            }
        }
        #endregion // Designer Items

        #region Private Members

        /// <summary>
        /// Reads the device mode and sets the mode box and every mode-dependent control. All such
        /// controls are disabled first and only the ones the current mode allows are enabled again,
        /// so an unknown mode, or a failed feature query, leaves all of them off.
        /// </summary>
        private void updateDeviceMode()
        {
            // No initial value is needed, since an out argument is always assigned by the callee.
            DeviceMode mode;
            // The return value is ignored and only the mode is used. A mode that is neither
            // Firmware nor UpdateAgent falls to the Unknown branch.
            this._mainController.GetDeviceMode(out mode);

            this.chbxForceUaNodeID.Enabled = false;
            this.chbxForceUaBaudrate.Enabled = false;
            this.btnMnfEraseFw.Enabled = false;
            this.btnMnfProgramFw.Enabled = false;
            this.btnMnfVerifyDevFw.Enabled = false;
            this.btnMnfSignFw.Enabled = false;
            this.btnMnfMassEraseFlashMemory.Enabled = false;
            this.btnMnfMassEraseEepromMemory.Enabled = false;
            this.btnMnfEraseFwVersReqrm.Enabled = false;
            this.btnMnfEraseFwBuildVar.Enabled = false;            
            // Every control that either branch below can enable has been turned off by this point.
            this.btnMnfClearSharedMem.Enabled = false;

            // In firmware mode only the forced node ID and baud rate can be enabled. Each needs
            // both the reported agent feature and the controller's support check.
            if (mode == DeviceMode.Firmware)
            {
                // These out values are read only on a Success return. supportedCommands is not
                // used in this branch.
                UaFeaturesSupported supportedFeatures;
                UaCommandsSupported supportedCommands;
                MainController.ReturnCode ret =
                    this._mainController.GetSupportedUaFeaturesAndCommands(mode, out supportedFeatures, out supportedCommands);

                // On any other return code, both force checkboxes stay disabled, but the mode box
                // still shows FW Mode.
                if (ret == MainController.ReturnCode.Success)
                {
                    // supportedFeatures and supportedCommands are out parameters. They are read
                    // only after a Success return.
                    if (supportedFeatures.ConfigurableNodeId)
                    {
                        // Both conditions must hold. For example, an agent that reports
                        // ConfigurableNodeId while IsForceUaNodeIdSupported returns false leaves
                        // the box disabled.
                        this.chbxForceUaNodeID.Enabled = this._mainController.IsForceUaNodeIdSupported();
                    }

                    if (supportedFeatures.ConfigurableCanBaudrate)
                    {
                        // Same two-part rule as the node ID, using ConfigurableCanBaudrate and
                        // IsForceUaBaudrateSupported.
                        this.chbxForceUaBaudrate.Enabled = this._mainController.IsForceUaBaudrateSupported();
                    }
                }

                // The mode text and color are set whatever the query returned.
                this.tbxDeviceMode.Text = "FW Mode";
                this.tbxDeviceMode.BackColor = Color.DeepSkyBlue;
            }
            else if (mode == DeviceMode.UpdateAgent)
            {
                // In this branch only the commands are used. The feature flags are not read.
                UaFeaturesSupported supportedFeatures;
                UaCommandsSupported supportedCommands;
                MainController.ReturnCode ret =
                    this._mainController.GetSupportedUaFeaturesAndCommands(mode, out supportedFeatures, out supportedCommands);

                // In update agent mode, programming, verifying and signing are enabled whenever
                // the query succeeds. Erase and the other manufacturer commands follow the
                // individual command flags the agent reports.
                if (ret == MainController.ReturnCode.Success)
                {
                    // Each button below follows its own command flag, so an agent can expose some
                    // erase commands and not others.
                    this.btnMnfEraseFw.Enabled = supportedCommands.EraseFwFlashSegment;

                    // Program, verify and sign have no command flag of their own. They are on
                    // whenever the query succeeded.
                    this.btnMnfProgramFw.Enabled = true;
                    this.btnMnfVerifyDevFw.Enabled = true;
                    this.btnMnfSignFw.Enabled = true;
                    this.btnMnfMassEraseFlashMemory.Enabled = supportedCommands.MassEraseFlash;
                    this.btnMnfMassEraseEepromMemory.Enabled = supportedCommands.MassEraseEeprom;
                    this.btnMnfEraseFwVersReqrm.Enabled = supportedCommands.EraseFwVersionRequirement;
                    this.btnMnfEraseFwBuildVar.Enabled = supportedCommands.EraseFwBuildVar;
                    this.btnMnfClearSharedMem.Enabled = supportedCommands.ClearSharedMemory;
                }

                this.tbxDeviceMode.Text = "UA Mode";
                this.tbxDeviceMode.BackColor = Color.Gold;
            }
            else
            {
                // No control was enabled above on this path, so an unknown mode leaves every
                // mode-dependent control off.
                this.tbxDeviceMode.Text = "Unknown Mode";
                this.tbxDeviceMode.BackColor = Color.Tomato;
            }

            // The node ID and baud rate inputs follow their force checkboxes, so a value cannot be
            // edited while forcing is unavailable.
            this.numudUaNodeId.Enabled = this.chbxForceUaNodeID.Enabled;
            // The inputs track Enabled, not Checked. A box that is enabled but unchecked still
            // leaves its value editable.
            this.cobxUaBaudrate.Enabled = this.chbxForceUaBaudrate.Enabled;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the designer-owned items such as the tooltip. The controller
            // is not disposed here.
            if (disposing && (components != null))
            {
                // This disposes the tooltip, which is the only item the designer adds to
                // components.
                components.Dispose();
            }
            // The base class then disposes the child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("UA Addr");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("UA Size");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("UA Descr Addr");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("UA Descr Size");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("FW Addr");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("FW Size");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("FW Vectors Addr");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("FW Vectors Size");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("FW Descr Addr");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("FW Descr Size");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("UA Descr Marker");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("UA Descr Version");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("UA Version");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("UA Size");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("UA Features");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("Build Timestamp");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("Build Variant");
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("Reserved (0)");
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("Reserved (1)");
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("Reserved (2)");
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("FW Descr Marker");
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("FW Descr Version");
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("FW Version");
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("Reserved (0)");
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("Product Code");
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("FW Start Addr");
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("FW Size");
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("FW Features");
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("Build Timestamp");
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("Build Variant");
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("Reserved (1)");
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("Reserved (2)");
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem("Reserved (3)");
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("Reserved (4)");
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("Reserved (5)");
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("UA Sign CRC");
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("Marker");
            System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem("Reserved (0)");
            System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("CAN Node ID");
            System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("CAN Baudrate");
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("UA Boot Counter");
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("FW Boot Counter");
            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("Boot Flags");
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("Boot Reason");
            System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("FW Fatal Errors");
            System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("Device Flags");
            System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("CPU Reset Fault Counter");
            System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem("FW Boot Fault Counter");
            System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem("Reserved (1)");
            System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem("XOR Checksum");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TivaCFirmwareUpdate));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.chbxStayInUagent = new System.Windows.Forms.CheckBox();
            this.btnUpdateDevice = new System.Windows.Forms.Button();
            this.btnMnfSwitchAllToUa = new System.Windows.Forms.Button();
            this.btnMnfFwCompatibilityCheck = new System.Windows.Forms.Button();
            this.btnMnfCheckCanBusState = new System.Windows.Forms.Button();
            this.btnMnfSignFw = new System.Windows.Forms.Button();
            this.btnMnfUpdateInfoFlags = new System.Windows.Forms.Button();
            this.btnMnfVerifyDevFw = new System.Windows.Forms.Button();
            this.btnMnfProgramFw = new System.Windows.Forms.Button();
            this.btnMnfProcessFwBin = new System.Windows.Forms.Button();
            this.btnMnfReadDeviceInfo = new System.Windows.Forms.Button();
            this.btnUpdateDeviceInfo = new System.Windows.Forms.Button();
            this.btnMnfEraseFw = new System.Windows.Forms.Button();
            this.btnMnfClearResetCauseFlags = new System.Windows.Forms.Button();
            this.chbxResetCauseFlagsMoscf = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsWdt1 = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsWdt0 = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsSw = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsBor = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsPor = new System.Windows.Forms.CheckBox();
            this.chbxResetCauseFlagsExt = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsShMemValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwCrcValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwDescrValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwVectValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsStayInUa = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsUaDescrValid = new System.Windows.Forms.CheckBox();
            this.btnMnfMassEraseFlashMemory = new System.Windows.Forms.Button();
            this.btnMnfMassEraseEepromMemory = new System.Windows.Forms.Button();
            this.chbxCheckBusIdle = new System.Windows.Forms.CheckBox();
            this.chbxForceUaNodeID = new System.Windows.Forms.CheckBox();
            this.chbxForceUaBaudrate = new System.Windows.Forms.CheckBox();
            this.btnMnfEraseFwVersReqrm = new System.Windows.Forms.Button();
            this.chbxResetCauseFlagsHssr = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwVersValid = new System.Windows.Forms.CheckBox();
            this.chbxRebrandFwBuildVar = new System.Windows.Forms.CheckBox();
            this.btnMnfEraseFwBuildVar = new System.Windows.Forms.Button();
            this.chbxAutoResetAfterUpdate = new System.Windows.Forms.CheckBox();
            this.btnClearResetCauseFlags = new System.Windows.Forms.Button();
            this.btnMnfClearSharedMem = new System.Windows.Forms.Button();
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.grbxInfo = new System.Windows.Forms.GroupBox();
            this.grbxUaReason = new System.Windows.Forms.GroupBox();
            this.tbxUaReason = new System.Windows.Forms.TextBox();
            this.grbxDeviceMode = new System.Windows.Forms.GroupBox();
            this.tbxDeviceMode = new System.Windows.Forms.TextBox();
            this.grbxResetCauseFlags = new System.Windows.Forms.GroupBox();
            this.grbxUaStatusFlags = new System.Windows.Forms.GroupBox();
            this.tabctrlInfo = new System.Windows.Forms.TabControl();
            this.tabpageMemMap = new System.Windows.Forms.TabPage();
            this.listviewMemMap = new System.Windows.Forms.ListView();
            this.colhdrMemMapParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrMemMapVal = new System.Windows.Forms.ColumnHeader();
            this.tabpageUaDescr = new System.Windows.Forms.TabPage();
            this.listviewUaDescr = new System.Windows.Forms.ListView();
            this.colhdrUaDescrParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrUaDescrVal = new System.Windows.Forms.ColumnHeader();
            this.colhdrUaDescrInfo = new System.Windows.Forms.ColumnHeader();
            this.tabpageFwDescr = new System.Windows.Forms.TabPage();
            this.listviewFwDescr = new System.Windows.Forms.ListView();
            this.colhdrFwDescrParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrFwDescrVal = new System.Windows.Forms.ColumnHeader();
            this.colhdrFwDescrBinVal = new System.Windows.Forms.ColumnHeader();
            this.tabpageShMem = new System.Windows.Forms.TabPage();
            this.listviewShMem = new System.Windows.Forms.ListView();
            this.colhdrShMemParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrShMemVal = new System.Windows.Forms.ColumnHeader();
            this.colhdrShMemInfo = new System.Windows.Forms.ColumnHeader();
            this.tabpageEeprom = new System.Windows.Forms.TabPage();
            this.listviewEeprom = new System.Windows.Forms.ListView();
            this.colhdrEepromAddr = new System.Windows.Forms.ColumnHeader();
            this.colhdrEepromVal = new System.Windows.Forms.ColumnHeader();
            this.colhdrEepromInfo = new System.Windows.Forms.ColumnHeader();
            this.grbxControl = new System.Windows.Forms.GroupBox();
            this.labOperation = new System.Windows.Forms.Label();
            this.tbxOperation = new System.Windows.Forms.TextBox();
            this.tabctrlControl = new System.Windows.Forms.TabControl();
            this.tabpageUpdate = new System.Windows.Forms.TabPage();
            this.numudUaNodeId = new System.Windows.Forms.NumericUpDown();
            this.cobxUaBaudrate = new System.Windows.Forms.ComboBox();
            this.tabpageManualUpdateSteps = new System.Windows.Forms.TabPage();
            this.tabpageUaMnfCmd = new System.Windows.Forms.TabPage();
            this.labStatus = new System.Windows.Forms.Label();
            this.pbarStatus = new System.Windows.Forms.ProgressBar();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.grpbxFirmwareBinary = new System.Windows.Forms.GroupBox();
            this.tbxFileAge = new System.Windows.Forms.TextBox();
            this.tbxFileLastWriteTime = new System.Windows.Forms.TextBox();
            this.tbxFileSize = new System.Windows.Forms.TextBox();
            this.txtbxFirmware = new System.Windows.Forms.TextBox();
            this.btnOpenFwFile = new System.Windows.Forms.Button();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            TextBox textBox6 = new System.Windows.Forms.TextBox();
            TextBox textBox8 = new System.Windows.Forms.TextBox();
            TextBox textBox9 = new System.Windows.Forms.TextBox();
            this.grbUpdate.SuspendLayout();
            this.grbxInfo.SuspendLayout();
            this.grbxUaReason.SuspendLayout();
            this.grbxDeviceMode.SuspendLayout();
            this.grbxResetCauseFlags.SuspendLayout();
            this.grbxUaStatusFlags.SuspendLayout();
            this.tabctrlInfo.SuspendLayout();
            this.tabpageMemMap.SuspendLayout();
            this.tabpageUaDescr.SuspendLayout();
            this.tabpageFwDescr.SuspendLayout();
            this.tabpageShMem.SuspendLayout();
            this.tabpageEeprom.SuspendLayout();
            this.grbxControl.SuspendLayout();
            this.tabctrlControl.SuspendLayout();
            this.tabpageUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudUaNodeId)).BeginInit();
            this.tabpageManualUpdateSteps.SuspendLayout();
            this.tabpageUaMnfCmd.SuspendLayout();
            this.grpbxFirmwareBinary.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox6
            // 
            textBox6.Location = new System.Drawing.Point(38, 47);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new System.Drawing.Size(60, 20);
            textBox6.TabIndex = 114;
            textBox6.TabStop = false;
            textBox6.Text = "File Size";
            // 
            // textBox8
            // 
            textBox8.Location = new System.Drawing.Point(190, 47);
            textBox8.Name = "textBox8";
            textBox8.ReadOnly = true;
            textBox8.Size = new System.Drawing.Size(70, 20);
            textBox8.TabIndex = 116;
            textBox8.TabStop = false;
            textBox8.Text = "Changed";
            // 
            // textBox9
            // 
            textBox9.Location = new System.Drawing.Point(430, 47);
            textBox9.Name = "textBox9";
            textBox9.ReadOnly = true;
            textBox9.Size = new System.Drawing.Size(70, 20);
            textBox9.TabIndex = 118;
            textBox9.TabStop = false;
            textBox9.Text = "Age";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Velmeto Encrypted HEX (*.behx)|*.behx";
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(233, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "TivaC Firmware Update";
            // 
            // btnResetDevice
            // 
            this.btnResetDevice.Location = new System.Drawing.Point(564, 6);
            this.btnResetDevice.Name = "btnResetDevice";
            this.btnResetDevice.Size = new System.Drawing.Size(80, 23);
            this.btnResetDevice.TabIndex = 4;
            this.btnResetDevice.Text = "Reset Device";
            this.toolTip.SetToolTip(this.btnResetDevice, "Reset Device");
            this.btnResetDevice.UseVisualStyleBackColor = true;
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // chbxStayInUagent
            // 
            this.chbxStayInUagent.AutoSize = true;
            this.chbxStayInUagent.Location = new System.Drawing.Point(567, 39);
            this.chbxStayInUagent.Name = "chbxStayInUagent";
            this.chbxStayInUagent.Size = new System.Drawing.Size(77, 17);
            this.chbxStayInUagent.TabIndex = 5;
            this.chbxStayInUagent.Text = "Stay In UA";
            this.toolTip.SetToolTip(this.chbxStayInUagent, "Stay in Update Agent Mode");
            this.chbxStayInUagent.UseVisualStyleBackColor = true;
            // 
            // btnUpdateDevice
            // 
            this.btnUpdateDevice.Location = new System.Drawing.Point(6, 6);
            this.btnUpdateDevice.Name = "btnUpdateDevice";
            this.btnUpdateDevice.Size = new System.Drawing.Size(127, 23);
            this.btnUpdateDevice.TabIndex = 1;
            this.btnUpdateDevice.Text = "Update Device";
            this.toolTip.SetToolTip(this.btnUpdateDevice, "Update Device");
            this.btnUpdateDevice.UseVisualStyleBackColor = true;
            this.btnUpdateDevice.Click += new System.EventHandler(this.btnUpdateDevice_Click);
            // 
            // btnMnfSwitchAllToUa
            // 
            this.btnMnfSwitchAllToUa.Location = new System.Drawing.Point(6, 6);
            this.btnMnfSwitchAllToUa.Name = "btnMnfSwitchAllToUa";
            this.btnMnfSwitchAllToUa.Size = new System.Drawing.Size(120, 23);
            this.btnMnfSwitchAllToUa.TabIndex = 1;
            this.btnMnfSwitchAllToUa.Text = "Boot Update Agent";
            this.toolTip.SetToolTip(this.btnMnfSwitchAllToUa, "Switch all Devices to the Update Agent");
            this.btnMnfSwitchAllToUa.UseVisualStyleBackColor = true;
            this.btnMnfSwitchAllToUa.Click += new System.EventHandler(this.btnMnfSwitchAllToUa_Click);
            // 
            // btnMnfFwCompatibilityCheck
            // 
            this.btnMnfFwCompatibilityCheck.Location = new System.Drawing.Point(258, 35);
            this.btnMnfFwCompatibilityCheck.Name = "btnMnfFwCompatibilityCheck";
            this.btnMnfFwCompatibilityCheck.Size = new System.Drawing.Size(120, 23);
            this.btnMnfFwCompatibilityCheck.TabIndex = 6;
            this.btnMnfFwCompatibilityCheck.Text = "Check Compatibility";
            this.toolTip.SetToolTip(this.btnMnfFwCompatibilityCheck, "Check that the Firmware Binary is Compatible with the Device");
            this.btnMnfFwCompatibilityCheck.UseVisualStyleBackColor = true;
            this.btnMnfFwCompatibilityCheck.Click += new System.EventHandler(this.btnMnfFwCompatibilityCheck_Click);
            // 
            // btnMnfCheckCanBusState
            // 
            this.btnMnfCheckCanBusState.Location = new System.Drawing.Point(6, 35);
            this.btnMnfCheckCanBusState.Name = "btnMnfCheckCanBusState";
            this.btnMnfCheckCanBusState.Size = new System.Drawing.Size(120, 23);
            this.btnMnfCheckCanBusState.TabIndex = 2;
            this.btnMnfCheckCanBusState.Text = "Check CAN Bus State";
            this.toolTip.SetToolTip(this.btnMnfCheckCanBusState, "Check CAN Bus State");
            this.btnMnfCheckCanBusState.UseVisualStyleBackColor = true;
            this.btnMnfCheckCanBusState.Click += new System.EventHandler(this.btnMnfCheckCanBusState_Click);
            // 
            // btnMnfSignFw
            // 
            this.btnMnfSignFw.Location = new System.Drawing.Point(384, 93);
            this.btnMnfSignFw.Name = "btnMnfSignFw";
            this.btnMnfSignFw.Size = new System.Drawing.Size(120, 23);
            this.btnMnfSignFw.TabIndex = 10;
            this.btnMnfSignFw.Text = "Sign FW";
            this.toolTip.SetToolTip(this.btnMnfSignFw, "Sign the Firmware on the Device");
            this.btnMnfSignFw.UseVisualStyleBackColor = true;
            this.btnMnfSignFw.Click += new System.EventHandler(this.btnMnfSignFw_Click);
            // 
            // btnMnfUpdateInfoFlags
            // 
            this.btnMnfUpdateInfoFlags.Location = new System.Drawing.Point(132, 6);
            this.btnMnfUpdateInfoFlags.Name = "btnMnfUpdateInfoFlags";
            this.btnMnfUpdateInfoFlags.Size = new System.Drawing.Size(120, 23);
            this.btnMnfUpdateInfoFlags.TabIndex = 3;
            this.btnMnfUpdateInfoFlags.Text = "Read Info Flags";
            this.toolTip.SetToolTip(this.btnMnfUpdateInfoFlags, "Read Update Agent Info Flags:\r\n- UA Status Flags\r\n- Reset Cause Flags\r\n- UA Reaso" +
        "n Flags");
            this.btnMnfUpdateInfoFlags.UseVisualStyleBackColor = true;
            this.btnMnfUpdateInfoFlags.Click += new System.EventHandler(this.btnMnfUpdateInfoFlags_Click);
            // 
            // btnMnfVerifyDevFw
            // 
            this.btnMnfVerifyDevFw.Location = new System.Drawing.Point(384, 64);
            this.btnMnfVerifyDevFw.Name = "btnMnfVerifyDevFw";
            this.btnMnfVerifyDevFw.Size = new System.Drawing.Size(120, 23);
            this.btnMnfVerifyDevFw.TabIndex = 8;
            this.btnMnfVerifyDevFw.Text = "Verify Dev FW";
            this.toolTip.SetToolTip(this.btnMnfVerifyDevFw, "Verify that the Device Firmware is the same as the Firmware Binary");
            this.btnMnfVerifyDevFw.UseVisualStyleBackColor = true;
            this.btnMnfVerifyDevFw.Click += new System.EventHandler(this.btnMnfVerifyDevFw_Click);
            // 
            // btnMnfProgramFw
            // 
            this.btnMnfProgramFw.Location = new System.Drawing.Point(384, 35);
            this.btnMnfProgramFw.Name = "btnMnfProgramFw";
            this.btnMnfProgramFw.Size = new System.Drawing.Size(120, 23);
            this.btnMnfProgramFw.TabIndex = 7;
            this.btnMnfProgramFw.Text = "Program FW";
            this.toolTip.SetToolTip(this.btnMnfProgramFw, "Program the Firmware Binary onto the Device");
            this.btnMnfProgramFw.UseVisualStyleBackColor = true;
            this.btnMnfProgramFw.Click += new System.EventHandler(this.btnMnfProgramFw_Click);
            // 
            // btnMnfProcessFwBin
            // 
            this.btnMnfProcessFwBin.Location = new System.Drawing.Point(258, 6);
            this.btnMnfProcessFwBin.Name = "btnMnfProcessFwBin";
            this.btnMnfProcessFwBin.Size = new System.Drawing.Size(120, 23);
            this.btnMnfProcessFwBin.TabIndex = 5;
            this.btnMnfProcessFwBin.Text = "Process FW Binary";
            this.toolTip.SetToolTip(this.btnMnfProcessFwBin, "Process Firmware Binary File");
            this.btnMnfProcessFwBin.UseVisualStyleBackColor = true;
            this.btnMnfProcessFwBin.Click += new System.EventHandler(this.btnMnfProcessFwBin_Click);
            // 
            // btnMnfReadDeviceInfo
            // 
            this.btnMnfReadDeviceInfo.Location = new System.Drawing.Point(132, 64);
            this.btnMnfReadDeviceInfo.Name = "btnMnfReadDeviceInfo";
            this.btnMnfReadDeviceInfo.Size = new System.Drawing.Size(120, 23);
            this.btnMnfReadDeviceInfo.TabIndex = 4;
            this.btnMnfReadDeviceInfo.Text = "Read Device Info";
            this.toolTip.SetToolTip(this.btnMnfReadDeviceInfo, "Update the Device Info:\r\n- Memory Map\r\n- UA Descriptor\r\n- FW Descriptor\r\n- Shared" +
        " Memory\r\n- EEPROM");
            this.btnMnfReadDeviceInfo.UseVisualStyleBackColor = true;
            this.btnMnfReadDeviceInfo.Click += new System.EventHandler(this.btnMnfReadDeviceInfo_Click);
            // 
            // btnUpdateDeviceInfo
            // 
            this.btnUpdateDeviceInfo.Location = new System.Drawing.Point(6, 35);
            this.btnUpdateDeviceInfo.Name = "btnUpdateDeviceInfo";
            this.btnUpdateDeviceInfo.Size = new System.Drawing.Size(127, 23);
            this.btnUpdateDeviceInfo.TabIndex = 2;
            this.btnUpdateDeviceInfo.Text = "Update Device Info";
            this.toolTip.SetToolTip(this.btnUpdateDeviceInfo, "Update the Device Info");
            this.btnUpdateDeviceInfo.UseVisualStyleBackColor = true;
            this.btnUpdateDeviceInfo.Click += new System.EventHandler(this.btnUpdateDeviceInfo_Click);
            // 
            // btnMnfEraseFw
            // 
            this.btnMnfEraseFw.Location = new System.Drawing.Point(384, 6);
            this.btnMnfEraseFw.Name = "btnMnfEraseFw";
            this.btnMnfEraseFw.Size = new System.Drawing.Size(120, 23);
            this.btnMnfEraseFw.TabIndex = 13;
            this.btnMnfEraseFw.Text = "Erase FW";
            this.toolTip.SetToolTip(this.btnMnfEraseFw, "Erase the Firmware on the Device");
            this.btnMnfEraseFw.UseVisualStyleBackColor = true;
            this.btnMnfEraseFw.Click += new System.EventHandler(this.btnMnfEraseFw_Click);
            // 
            // btnMnfClearResetCauseFlags
            // 
            this.btnMnfClearResetCauseFlags.Location = new System.Drawing.Point(132, 35);
            this.btnMnfClearResetCauseFlags.Name = "btnMnfClearResetCauseFlags";
            this.btnMnfClearResetCauseFlags.Size = new System.Drawing.Size(120, 23);
            this.btnMnfClearResetCauseFlags.TabIndex = 14;
            this.btnMnfClearResetCauseFlags.Text = "Clear Rst Cause Flags";
            this.toolTip.SetToolTip(this.btnMnfClearResetCauseFlags, "Clear the Reset Cause Flags");
            this.btnMnfClearResetCauseFlags.UseVisualStyleBackColor = true;
            this.btnMnfClearResetCauseFlags.Click += new System.EventHandler(this.btnMnfClearResetCauseFlags_Click);
            // 
            // chbxResetCauseFlagsMoscf
            // 
            this.chbxResetCauseFlagsMoscf.AutoCheck = false;
            this.chbxResetCauseFlagsMoscf.AutoSize = true;
            this.chbxResetCauseFlagsMoscf.Location = new System.Drawing.Point(8, 180);
            this.chbxResetCauseFlagsMoscf.Name = "chbxResetCauseFlagsMoscf";
            this.chbxResetCauseFlagsMoscf.Size = new System.Drawing.Size(83, 17);
            this.chbxResetCauseFlagsMoscf.TabIndex = 13;
            this.chbxResetCauseFlagsMoscf.Text = "MOSC Fault";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsMoscf, "MOSC Failure Reset Flag");
            this.chbxResetCauseFlagsMoscf.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsWdt1
            // 
            this.chbxResetCauseFlagsWdt1.AutoCheck = false;
            this.chbxResetCauseFlagsWdt1.AutoSize = true;
            this.chbxResetCauseFlagsWdt1.Location = new System.Drawing.Point(8, 134);
            this.chbxResetCauseFlagsWdt1.Name = "chbxResetCauseFlagsWdt1";
            this.chbxResetCauseFlagsWdt1.Size = new System.Drawing.Size(114, 17);
            this.chbxResetCauseFlagsWdt1.TabIndex = 12;
            this.chbxResetCauseFlagsWdt1.Text = "Watchdog Timer 1";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsWdt1, "Watchdog Timer 1 Reset Flag");
            this.chbxResetCauseFlagsWdt1.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsWdt0
            // 
            this.chbxResetCauseFlagsWdt0.AutoCheck = false;
            this.chbxResetCauseFlagsWdt0.AutoSize = true;
            this.chbxResetCauseFlagsWdt0.Location = new System.Drawing.Point(8, 88);
            this.chbxResetCauseFlagsWdt0.Name = "chbxResetCauseFlagsWdt0";
            this.chbxResetCauseFlagsWdt0.Size = new System.Drawing.Size(114, 17);
            this.chbxResetCauseFlagsWdt0.TabIndex = 11;
            this.chbxResetCauseFlagsWdt0.Text = "Watchdog Timer 0";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsWdt0, "Watchdog Timer 0 Reset Flag");
            this.chbxResetCauseFlagsWdt0.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsSw
            // 
            this.chbxResetCauseFlagsSw.AutoCheck = false;
            this.chbxResetCauseFlagsSw.AutoSize = true;
            this.chbxResetCauseFlagsSw.Location = new System.Drawing.Point(8, 111);
            this.chbxResetCauseFlagsSw.Name = "chbxResetCauseFlagsSw";
            this.chbxResetCauseFlagsSw.Size = new System.Drawing.Size(99, 17);
            this.chbxResetCauseFlagsSw.TabIndex = 10;
            this.chbxResetCauseFlagsSw.Text = "Software Reset";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsSw, "Software Reset Flag");
            this.chbxResetCauseFlagsSw.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsBor
            // 
            this.chbxResetCauseFlagsBor.AutoCheck = false;
            this.chbxResetCauseFlagsBor.AutoSize = true;
            this.chbxResetCauseFlagsBor.Location = new System.Drawing.Point(8, 65);
            this.chbxResetCauseFlagsBor.Name = "chbxResetCauseFlagsBor";
            this.chbxResetCauseFlagsBor.Size = new System.Drawing.Size(107, 17);
            this.chbxResetCauseFlagsBor.TabIndex = 9;
            this.chbxResetCauseFlagsBor.Text = "Brown-Out Reset";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsBor, "Brown-Out-Reset Flag");
            this.chbxResetCauseFlagsBor.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsPor
            // 
            this.chbxResetCauseFlagsPor.AutoCheck = false;
            this.chbxResetCauseFlagsPor.AutoSize = true;
            this.chbxResetCauseFlagsPor.Location = new System.Drawing.Point(8, 42);
            this.chbxResetCauseFlagsPor.Name = "chbxResetCauseFlagsPor";
            this.chbxResetCauseFlagsPor.Size = new System.Drawing.Size(104, 17);
            this.chbxResetCauseFlagsPor.TabIndex = 8;
            this.chbxResetCauseFlagsPor.Text = "Power-On Reset";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsPor, "Power-On-Reset Flag");
            this.chbxResetCauseFlagsPor.UseVisualStyleBackColor = true;
            // 
            // chbxResetCauseFlagsExt
            // 
            this.chbxResetCauseFlagsExt.AutoCheck = false;
            this.chbxResetCauseFlagsExt.AutoSize = true;
            this.chbxResetCauseFlagsExt.Location = new System.Drawing.Point(8, 19);
            this.chbxResetCauseFlagsExt.Name = "chbxResetCauseFlagsExt";
            this.chbxResetCauseFlagsExt.Size = new System.Drawing.Size(95, 17);
            this.chbxResetCauseFlagsExt.TabIndex = 7;
            this.chbxResetCauseFlagsExt.Text = "External Reset";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsExt, "External Reset Flag");
            this.chbxResetCauseFlagsExt.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsShMemValid
            // 
            this.chbxUaStatusFlagsShMemValid.AutoCheck = false;
            this.chbxUaStatusFlagsShMemValid.AutoSize = true;
            this.chbxUaStatusFlagsShMemValid.Location = new System.Drawing.Point(6, 157);
            this.chbxUaStatusFlagsShMemValid.Name = "chbxUaStatusFlagsShMemValid";
            this.chbxUaStatusFlagsShMemValid.Size = new System.Drawing.Size(112, 17);
            this.chbxUaStatusFlagsShMemValid.TabIndex = 5;
            this.chbxUaStatusFlagsShMemValid.Text = "Shared Mem Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsShMemValid, "Shared Memory Valid Flag");
            this.chbxUaStatusFlagsShMemValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwCrcValid
            // 
            this.chbxUaStatusFlagsFwCrcValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwCrcValid.AutoSize = true;
            this.chbxUaStatusFlagsFwCrcValid.Location = new System.Drawing.Point(8, 111);
            this.chbxUaStatusFlagsFwCrcValid.Name = "chbxUaStatusFlagsFwCrcValid";
            this.chbxUaStatusFlagsFwCrcValid.Size = new System.Drawing.Size(94, 17);
            this.chbxUaStatusFlagsFwCrcValid.TabIndex = 4;
            this.chbxUaStatusFlagsFwCrcValid.Text = "FW CRC Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsFwCrcValid, "Firmware CRC  Valid Flag");
            this.chbxUaStatusFlagsFwCrcValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwDescrValid
            // 
            this.chbxUaStatusFlagsFwDescrValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwDescrValid.AutoSize = true;
            this.chbxUaStatusFlagsFwDescrValid.Location = new System.Drawing.Point(8, 88);
            this.chbxUaStatusFlagsFwDescrValid.Name = "chbxUaStatusFlagsFwDescrValid";
            this.chbxUaStatusFlagsFwDescrValid.Size = new System.Drawing.Size(100, 17);
            this.chbxUaStatusFlagsFwDescrValid.TabIndex = 2;
            this.chbxUaStatusFlagsFwDescrValid.Text = "FW Descr Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsFwDescrValid, "Firmware Descriptor Valid Flag");
            this.chbxUaStatusFlagsFwDescrValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwVectValid
            // 
            this.chbxUaStatusFlagsFwVectValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwVectValid.AutoSize = true;
            this.chbxUaStatusFlagsFwVectValid.Location = new System.Drawing.Point(8, 65);
            this.chbxUaStatusFlagsFwVectValid.Name = "chbxUaStatusFlagsFwVectValid";
            this.chbxUaStatusFlagsFwVectValid.Size = new System.Drawing.Size(94, 17);
            this.chbxUaStatusFlagsFwVectValid.TabIndex = 1;
            this.chbxUaStatusFlagsFwVectValid.Text = "FW Vect Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsFwVectValid, "Firmware Vector Table Valid Flag");
            this.chbxUaStatusFlagsFwVectValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsStayInUa
            // 
            this.chbxUaStatusFlagsStayInUa.AutoCheck = false;
            this.chbxUaStatusFlagsStayInUa.AutoSize = true;
            this.chbxUaStatusFlagsStayInUa.Location = new System.Drawing.Point(8, 42);
            this.chbxUaStatusFlagsStayInUa.Name = "chbxUaStatusFlagsStayInUa";
            this.chbxUaStatusFlagsStayInUa.Size = new System.Drawing.Size(77, 17);
            this.chbxUaStatusFlagsStayInUa.TabIndex = 1;
            this.chbxUaStatusFlagsStayInUa.Text = "Stay In UA";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsStayInUa, "Stay-In-Update-Agent Flag");
            this.chbxUaStatusFlagsStayInUa.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsUaDescrValid
            // 
            this.chbxUaStatusFlagsUaDescrValid.AutoCheck = false;
            this.chbxUaStatusFlagsUaDescrValid.AutoSize = true;
            this.chbxUaStatusFlagsUaDescrValid.Location = new System.Drawing.Point(8, 19);
            this.chbxUaStatusFlagsUaDescrValid.Name = "chbxUaStatusFlagsUaDescrValid";
            this.chbxUaStatusFlagsUaDescrValid.Size = new System.Drawing.Size(98, 17);
            this.chbxUaStatusFlagsUaDescrValid.TabIndex = 0;
            this.chbxUaStatusFlagsUaDescrValid.Text = "UA Descr Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsUaDescrValid, "Update Agent Descriptor Valid Flag");
            this.chbxUaStatusFlagsUaDescrValid.UseVisualStyleBackColor = true;
            // 
            // btnMnfMassEraseFlashMemory
            // 
            this.btnMnfMassEraseFlashMemory.Enabled = false;
            this.btnMnfMassEraseFlashMemory.Location = new System.Drawing.Point(6, 6);
            this.btnMnfMassEraseFlashMemory.Name = "btnMnfMassEraseFlashMemory";
            this.btnMnfMassEraseFlashMemory.Size = new System.Drawing.Size(120, 23);
            this.btnMnfMassEraseFlashMemory.TabIndex = 2;
            this.btnMnfMassEraseFlashMemory.Text = "Mass Erase Flash";
            this.toolTip.SetToolTip(this.btnMnfMassEraseFlashMemory, "Mass erase all Flash Segments (UA & FW)");
            this.btnMnfMassEraseFlashMemory.UseVisualStyleBackColor = true;
            this.btnMnfMassEraseFlashMemory.Click += new System.EventHandler(this.btnMnfMassEraseFlashMemory_Click);
            // 
            // btnMnfMassEraseEepromMemory
            // 
            this.btnMnfMassEraseEepromMemory.Enabled = false;
            this.btnMnfMassEraseEepromMemory.Location = new System.Drawing.Point(132, 6);
            this.btnMnfMassEraseEepromMemory.Name = "btnMnfMassEraseEepromMemory";
            this.btnMnfMassEraseEepromMemory.Size = new System.Drawing.Size(120, 23);
            this.btnMnfMassEraseEepromMemory.TabIndex = 3;
            this.btnMnfMassEraseEepromMemory.Text = "Mass Erase EEPROM";
            this.toolTip.SetToolTip(this.btnMnfMassEraseEepromMemory, "Mass erase entire EEPROM");
            this.btnMnfMassEraseEepromMemory.UseVisualStyleBackColor = true;
            this.btnMnfMassEraseEepromMemory.Click += new System.EventHandler(this.btnMnfMassEraseEepromMemory_Click);
            // 
            // chbxCheckBusIdle
            // 
            this.chbxCheckBusIdle.AutoSize = true;
            this.chbxCheckBusIdle.Checked = true;
            this.chbxCheckBusIdle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxCheckBusIdle.Location = new System.Drawing.Point(6, 66);
            this.chbxCheckBusIdle.Name = "chbxCheckBusIdle";
            this.chbxCheckBusIdle.Size = new System.Drawing.Size(98, 17);
            this.chbxCheckBusIdle.TabIndex = 3;
            this.chbxCheckBusIdle.Text = "Check Bus Idle";
            this.toolTip.SetToolTip(this.chbxCheckBusIdle, "Verify the Firmware after the Update");
            this.chbxCheckBusIdle.UseVisualStyleBackColor = true;
            // 
            // chbxForceUaNodeID
            // 
            this.chbxForceUaNodeID.AutoSize = true;
            this.chbxForceUaNodeID.Enabled = false;
            this.chbxForceUaNodeID.Location = new System.Drawing.Point(420, 94);
            this.chbxForceUaNodeID.Name = "chbxForceUaNodeID";
            this.chbxForceUaNodeID.Size = new System.Drawing.Size(111, 17);
            this.chbxForceUaNodeID.TabIndex = 6;
            this.chbxForceUaNodeID.Text = "Force UA NodeID";
            this.toolTip.SetToolTip(this.chbxForceUaNodeID, "Stay in Update Agent Mode");
            this.chbxForceUaNodeID.UseVisualStyleBackColor = true;
            // 
            // chbxForceUaBaudrate
            // 
            this.chbxForceUaBaudrate.AutoSize = true;
            this.chbxForceUaBaudrate.Enabled = false;
            this.chbxForceUaBaudrate.Location = new System.Drawing.Point(420, 66);
            this.chbxForceUaBaudrate.Name = "chbxForceUaBaudrate";
            this.chbxForceUaBaudrate.Size = new System.Drawing.Size(117, 17);
            this.chbxForceUaBaudrate.TabIndex = 8;
            this.chbxForceUaBaudrate.Text = "Force UA Baudrate";
            this.toolTip.SetToolTip(this.chbxForceUaBaudrate, "Stay in Update Agent Mode");
            this.chbxForceUaBaudrate.UseVisualStyleBackColor = true;
            // 
            // btnMnfEraseFwVersReqrm
            // 
            this.btnMnfEraseFwVersReqrm.Enabled = false;
            this.btnMnfEraseFwVersReqrm.Location = new System.Drawing.Point(132, 35);
            this.btnMnfEraseFwVersReqrm.Name = "btnMnfEraseFwVersReqrm";
            this.btnMnfEraseFwVersReqrm.Size = new System.Drawing.Size(120, 23);
            this.btnMnfEraseFwVersReqrm.TabIndex = 15;
            this.btnMnfEraseFwVersReqrm.Text = "Erase FW Vers Reqrm";
            this.toolTip.SetToolTip(this.btnMnfEraseFwVersReqrm, "Erase Firmware Version Requirement from EEPROM");
            this.btnMnfEraseFwVersReqrm.UseVisualStyleBackColor = true;
            this.btnMnfEraseFwVersReqrm.Click += new System.EventHandler(this.btnMnfEraseFwVersReqrm_Click);
            // 
            // chbxResetCauseFlagsHssr
            // 
            this.chbxResetCauseFlagsHssr.AutoCheck = false;
            this.chbxResetCauseFlagsHssr.AutoSize = true;
            this.chbxResetCauseFlagsHssr.Location = new System.Drawing.Point(8, 157);
            this.chbxResetCauseFlagsHssr.Name = "chbxResetCauseFlagsHssr";
            this.chbxResetCauseFlagsHssr.Size = new System.Drawing.Size(56, 17);
            this.chbxResetCauseFlagsHssr.TabIndex = 14;
            this.chbxResetCauseFlagsHssr.Text = "HSSR";
            this.toolTip.SetToolTip(this.chbxResetCauseFlagsHssr, "Hardware System Service Request Reset Flag");
            this.chbxResetCauseFlagsHssr.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwVersValid
            // 
            this.chbxUaStatusFlagsFwVersValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwVersValid.AutoSize = true;
            this.chbxUaStatusFlagsFwVersValid.Location = new System.Drawing.Point(6, 134);
            this.chbxUaStatusFlagsFwVersValid.Name = "chbxUaStatusFlagsFwVersValid";
            this.chbxUaStatusFlagsFwVersValid.Size = new System.Drawing.Size(93, 17);
            this.chbxUaStatusFlagsFwVersValid.TabIndex = 6;
            this.chbxUaStatusFlagsFwVersValid.Text = "FW Vers Valid";
            this.toolTip.SetToolTip(this.chbxUaStatusFlagsFwVersValid, "Shared Memory Valid Flag");
            this.chbxUaStatusFlagsFwVersValid.UseVisualStyleBackColor = true;
            // 
            // chbxRebrandFwBuildVar
            // 
            this.chbxRebrandFwBuildVar.AutoSize = true;
            this.chbxRebrandFwBuildVar.Enabled = false;
            this.chbxRebrandFwBuildVar.Location = new System.Drawing.Point(420, 39);
            this.chbxRebrandFwBuildVar.Name = "chbxRebrandFwBuildVar";
            this.chbxRebrandFwBuildVar.Size = new System.Drawing.Size(132, 17);
            this.chbxRebrandFwBuildVar.TabIndex = 17;
            this.chbxRebrandFwBuildVar.Text = "Rebrand FW Build Var";
            this.toolTip.SetToolTip(this.chbxRebrandFwBuildVar, "Stay in Update Agent Mode");
            this.chbxRebrandFwBuildVar.UseVisualStyleBackColor = true;
            // 
            // btnMnfEraseFwBuildVar
            // 
            this.btnMnfEraseFwBuildVar.Enabled = false;
            this.btnMnfEraseFwBuildVar.Location = new System.Drawing.Point(132, 64);
            this.btnMnfEraseFwBuildVar.Name = "btnMnfEraseFwBuildVar";
            this.btnMnfEraseFwBuildVar.Size = new System.Drawing.Size(120, 23);
            this.btnMnfEraseFwBuildVar.TabIndex = 16;
            this.btnMnfEraseFwBuildVar.Text = "Erase FW Build Var";
            this.toolTip.SetToolTip(this.btnMnfEraseFwBuildVar, "Erase Firmware Build Variant Requirement from EEPROM");
            this.btnMnfEraseFwBuildVar.UseVisualStyleBackColor = true;
            this.btnMnfEraseFwBuildVar.Click += new System.EventHandler(this.btnMnfEraseFwBuildVar_Click);
            // 
            // chbxAutoResetAfterUpdate
            // 
            this.chbxAutoResetAfterUpdate.AutoSize = true;
            this.chbxAutoResetAfterUpdate.Checked = true;
            this.chbxAutoResetAfterUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxAutoResetAfterUpdate.Location = new System.Drawing.Point(420, 10);
            this.chbxAutoResetAfterUpdate.Name = "chbxAutoResetAfterUpdate";
            this.chbxAutoResetAfterUpdate.Size = new System.Drawing.Size(141, 17);
            this.chbxAutoResetAfterUpdate.TabIndex = 18;
            this.chbxAutoResetAfterUpdate.Text = "Auto-Reset after Update";
            this.toolTip.SetToolTip(this.chbxAutoResetAfterUpdate, "Stay in Update Agent Mode");
            this.chbxAutoResetAfterUpdate.UseVisualStyleBackColor = true;
            // 
            // btnClearResetCauseFlags
            // 
            this.btnClearResetCauseFlags.Location = new System.Drawing.Point(7, 203);
            this.btnClearResetCauseFlags.Name = "btnClearResetCauseFlags";
            this.btnClearResetCauseFlags.Size = new System.Drawing.Size(130, 23);
            this.btnClearResetCauseFlags.TabIndex = 15;
            this.btnClearResetCauseFlags.Text = "Clear Rst Cause Flags";
            this.toolTip.SetToolTip(this.btnClearResetCauseFlags, "Clear Reset Cause Flags");
            this.btnClearResetCauseFlags.UseVisualStyleBackColor = true;
            this.btnClearResetCauseFlags.Click += new System.EventHandler(this.btnClearResetCauseFlags_Click);
            // 
            // btnMnfClearSharedMem
            // 
            this.btnMnfClearSharedMem.Enabled = false;
            this.btnMnfClearSharedMem.Location = new System.Drawing.Point(258, 6);
            this.btnMnfClearSharedMem.Name = "btnMnfClearSharedMem";
            this.btnMnfClearSharedMem.Size = new System.Drawing.Size(120, 23);
            this.btnMnfClearSharedMem.TabIndex = 17;
            this.btnMnfClearSharedMem.Text = "Clear Shared Memory";
            this.toolTip.SetToolTip(this.btnMnfClearSharedMem, "Clear entire Shared Memory");
            this.btnMnfClearSharedMem.UseVisualStyleBackColor = true;
            this.btnMnfClearSharedMem.Click += new System.EventHandler(this.btnMnfClearSharedMem_Click);
            // 
            // grbUpdate
            // 
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.grbxInfo);
            this.grbUpdate.Controls.Add(this.grbxControl);
            this.grbUpdate.Controls.Add(this.grpbxFirmwareBinary);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(682, 882);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // grbxInfo
            // 
            this.grbxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbxInfo.Controls.Add(this.grbxUaReason);
            this.grbxInfo.Controls.Add(this.grbxDeviceMode);
            this.grbxInfo.Controls.Add(this.grbxResetCauseFlags);
            this.grbxInfo.Controls.Add(this.grbxUaStatusFlags);
            this.grbxInfo.Controls.Add(this.tabctrlInfo);
            this.grbxInfo.Location = new System.Drawing.Point(6, 328);
            this.grbxInfo.Name = "grbxInfo";
            this.grbxInfo.Size = new System.Drawing.Size(670, 548);
            this.grbxInfo.TabIndex = 3;
            this.grbxInfo.TabStop = false;
            this.grbxInfo.Text = "Info";
            // 
            // grbxUaReason
            // 
            this.grbxUaReason.Controls.Add(this.tbxUaReason);
            this.grbxUaReason.Location = new System.Drawing.Point(6, 70);
            this.grbxUaReason.Name = "grbxUaReason";
            this.grbxUaReason.Size = new System.Drawing.Size(143, 45);
            this.grbxUaReason.TabIndex = 16;
            this.grbxUaReason.TabStop = false;
            this.grbxUaReason.Text = "UA Reason";
            // 
            // tbxUaReason
            // 
            this.tbxUaReason.Location = new System.Drawing.Point(6, 19);
            this.tbxUaReason.Name = "tbxUaReason";
            this.tbxUaReason.ReadOnly = true;
            this.tbxUaReason.Size = new System.Drawing.Size(131, 20);
            this.tbxUaReason.TabIndex = 0;
            // 
            // grbxDeviceMode
            // 
            this.grbxDeviceMode.Controls.Add(this.tbxDeviceMode);
            this.grbxDeviceMode.Location = new System.Drawing.Point(6, 19);
            this.grbxDeviceMode.Name = "grbxDeviceMode";
            this.grbxDeviceMode.Size = new System.Drawing.Size(143, 45);
            this.grbxDeviceMode.TabIndex = 15;
            this.grbxDeviceMode.TabStop = false;
            this.grbxDeviceMode.Text = "Device Mode";
            // 
            // tbxDeviceMode
            // 
            this.tbxDeviceMode.Location = new System.Drawing.Point(6, 19);
            this.tbxDeviceMode.Name = "tbxDeviceMode";
            this.tbxDeviceMode.ReadOnly = true;
            this.tbxDeviceMode.Size = new System.Drawing.Size(131, 20);
            this.tbxDeviceMode.TabIndex = 0;
            // 
            // grbxResetCauseFlags
            // 
            this.grbxResetCauseFlags.Controls.Add(this.btnClearResetCauseFlags);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsHssr);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsMoscf);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsExt);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsWdt1);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsPor);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsWdt0);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsBor);
            this.grbxResetCauseFlags.Controls.Add(this.chbxResetCauseFlagsSw);
            this.grbxResetCauseFlags.Location = new System.Drawing.Point(6, 307);
            this.grbxResetCauseFlags.Name = "grbxResetCauseFlags";
            this.grbxResetCauseFlags.Size = new System.Drawing.Size(143, 235);
            this.grbxResetCauseFlags.TabIndex = 14;
            this.grbxResetCauseFlags.TabStop = false;
            this.grbxResetCauseFlags.Text = "Reset Cause Flags";
            // 
            // grbxUaStatusFlags
            // 
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwVersValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsShMemValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwCrcValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwDescrValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwVectValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsStayInUa);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsUaDescrValid);
            this.grbxUaStatusFlags.Location = new System.Drawing.Point(6, 121);
            this.grbxUaStatusFlags.Name = "grbxUaStatusFlags";
            this.grbxUaStatusFlags.Size = new System.Drawing.Size(143, 180);
            this.grbxUaStatusFlags.TabIndex = 1;
            this.grbxUaStatusFlags.TabStop = false;
            this.grbxUaStatusFlags.Text = "UA Status Flags";
            // 
            // tabctrlInfo
            // 
            this.tabctrlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabctrlInfo.Controls.Add(this.tabpageMemMap);
            this.tabctrlInfo.Controls.Add(this.tabpageUaDescr);
            this.tabctrlInfo.Controls.Add(this.tabpageFwDescr);
            this.tabctrlInfo.Controls.Add(this.tabpageShMem);
            this.tabctrlInfo.Controls.Add(this.tabpageEeprom);
            this.tabctrlInfo.Location = new System.Drawing.Point(155, 19);
            this.tabctrlInfo.Name = "tabctrlInfo";
            this.tabctrlInfo.SelectedIndex = 0;
            this.tabctrlInfo.Size = new System.Drawing.Size(509, 523);
            this.tabctrlInfo.TabIndex = 2;
            // 
            // tabpageMemMap
            // 
            this.tabpageMemMap.Controls.Add(this.listviewMemMap);
            this.tabpageMemMap.Location = new System.Drawing.Point(4, 22);
            this.tabpageMemMap.Name = "tabpageMemMap";
            this.tabpageMemMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageMemMap.Size = new System.Drawing.Size(501, 497);
            this.tabpageMemMap.TabIndex = 0;
            this.tabpageMemMap.Text = "Mem Map";
            this.tabpageMemMap.UseVisualStyleBackColor = true;
            // 
            // listviewMemMap
            // 
            this.listviewMemMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewMemMap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listviewMemMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrMemMapParam,
            this.colhdrMemMapVal});
            this.listviewMemMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewMemMap.GridLines = true;
            this.listviewMemMap.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewMemMap.HideSelection = false;
            this.listviewMemMap.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.listviewMemMap.Location = new System.Drawing.Point(3, 3);
            this.listviewMemMap.Name = "listviewMemMap";
            this.listviewMemMap.Size = new System.Drawing.Size(495, 491);
            this.listviewMemMap.TabIndex = 1;
            this.listviewMemMap.UseCompatibleStateImageBehavior = false;
            this.listviewMemMap.View = System.Windows.Forms.View.Details;
            // 
            // colhdrMemMapParam
            // 
            this.colhdrMemMapParam.Text = "Parameter";
            this.colhdrMemMapParam.Width = 100;
            // 
            // colhdrMemMapVal
            // 
            this.colhdrMemMapVal.Text = "Device Value";
            this.colhdrMemMapVal.Width = 90;
            // 
            // tabpageUaDescr
            // 
            this.tabpageUaDescr.Controls.Add(this.listviewUaDescr);
            this.tabpageUaDescr.Location = new System.Drawing.Point(4, 22);
            this.tabpageUaDescr.Name = "tabpageUaDescr";
            this.tabpageUaDescr.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageUaDescr.Size = new System.Drawing.Size(501, 497);
            this.tabpageUaDescr.TabIndex = 1;
            this.tabpageUaDescr.Text = "UA Descr";
            this.tabpageUaDescr.UseVisualStyleBackColor = true;
            // 
            // listviewUaDescr
            // 
            this.listviewUaDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewUaDescr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrUaDescrParam,
            this.colhdrUaDescrVal,
            this.colhdrUaDescrInfo});
            this.listviewUaDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewUaDescr.GridLines = true;
            this.listviewUaDescr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewUaDescr.HideSelection = false;
            this.listviewUaDescr.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20});
            this.listviewUaDescr.Location = new System.Drawing.Point(3, 3);
            this.listviewUaDescr.Name = "listviewUaDescr";
            this.listviewUaDescr.Size = new System.Drawing.Size(495, 491);
            this.listviewUaDescr.TabIndex = 1;
            this.listviewUaDescr.UseCompatibleStateImageBehavior = false;
            this.listviewUaDescr.View = System.Windows.Forms.View.Details;
            // 
            // colhdrUaDescrParam
            // 
            this.colhdrUaDescrParam.Text = "Parameter";
            this.colhdrUaDescrParam.Width = 100;
            // 
            // colhdrUaDescrVal
            // 
            this.colhdrUaDescrVal.Text = "Device Value";
            this.colhdrUaDescrVal.Width = 90;
            // 
            // colhdrUaDescrInfo
            // 
            this.colhdrUaDescrInfo.Text = "Info";
            this.colhdrUaDescrInfo.Width = 270;
            // 
            // tabpageFwDescr
            // 
            this.tabpageFwDescr.Controls.Add(this.listviewFwDescr);
            this.tabpageFwDescr.Location = new System.Drawing.Point(4, 22);
            this.tabpageFwDescr.Name = "tabpageFwDescr";
            this.tabpageFwDescr.Size = new System.Drawing.Size(501, 497);
            this.tabpageFwDescr.TabIndex = 2;
            this.tabpageFwDescr.Text = "FW Descr";
            this.tabpageFwDescr.UseVisualStyleBackColor = true;
            // 
            // listviewFwDescr
            // 
            this.listviewFwDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewFwDescr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrFwDescrParam,
            this.colhdrFwDescrVal,
            this.colhdrFwDescrBinVal});
            this.listviewFwDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewFwDescr.GridLines = true;
            this.listviewFwDescr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewFwDescr.HideSelection = false;
            this.listviewFwDescr.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32,
            listViewItem33,
            listViewItem34,
            listViewItem35,
            listViewItem36});
            this.listviewFwDescr.Location = new System.Drawing.Point(3, 3);
            this.listviewFwDescr.Name = "listviewFwDescr";
            this.listviewFwDescr.Size = new System.Drawing.Size(495, 690);
            this.listviewFwDescr.TabIndex = 1;
            this.listviewFwDescr.UseCompatibleStateImageBehavior = false;
            this.listviewFwDescr.View = System.Windows.Forms.View.Details;
            // 
            // colhdrFwDescrParam
            // 
            this.colhdrFwDescrParam.Text = "Parameter";
            this.colhdrFwDescrParam.Width = 100;
            // 
            // colhdrFwDescrVal
            // 
            this.colhdrFwDescrVal.Text = "Device Value";
            this.colhdrFwDescrVal.Width = 90;
            // 
            // colhdrFwDescrBinVal
            // 
            this.colhdrFwDescrBinVal.Text = "File Value";
            this.colhdrFwDescrBinVal.Width = 90;
            // 
            // tabpageShMem
            // 
            this.tabpageShMem.Controls.Add(this.listviewShMem);
            this.tabpageShMem.Location = new System.Drawing.Point(4, 22);
            this.tabpageShMem.Name = "tabpageShMem";
            this.tabpageShMem.Size = new System.Drawing.Size(501, 497);
            this.tabpageShMem.TabIndex = 3;
            this.tabpageShMem.Text = "Shared Mem";
            this.tabpageShMem.UseVisualStyleBackColor = true;
            // 
            // listviewShMem
            // 
            this.listviewShMem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewShMem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrShMemParam,
            this.colhdrShMemVal,
            this.colhdrShMemInfo});
            this.listviewShMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.listviewShMem.GridLines = true;
            this.listviewShMem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewShMem.HideSelection = false;
            this.listviewShMem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem37,
            listViewItem38,
            listViewItem39,
            listViewItem40,
            listViewItem41,
            listViewItem42,
            listViewItem43,
            listViewItem44,
            listViewItem45,
            listViewItem46,
            listViewItem47,
            listViewItem48,
            listViewItem49,
            listViewItem50});
            this.listviewShMem.Location = new System.Drawing.Point(3, 3);
            this.listviewShMem.Name = "listviewShMem";
            this.listviewShMem.Size = new System.Drawing.Size(495, 690);
            this.listviewShMem.TabIndex = 2;
            this.listviewShMem.UseCompatibleStateImageBehavior = false;
            this.listviewShMem.View = System.Windows.Forms.View.Details;
            // 
            // colhdrShMemParam
            // 
            this.colhdrShMemParam.Text = "Parameter";
            this.colhdrShMemParam.Width = 134;
            // 
            // colhdrShMemVal
            // 
            this.colhdrShMemVal.Text = "Value";
            this.colhdrShMemVal.Width = 80;
            // 
            // colhdrShMemInfo
            // 
            this.colhdrShMemInfo.Text = "Info";
            this.colhdrShMemInfo.Width = 243;
            // 
            // tabpageEeprom
            // 
            this.tabpageEeprom.Controls.Add(this.listviewEeprom);
            this.tabpageEeprom.Location = new System.Drawing.Point(4, 22);
            this.tabpageEeprom.Name = "tabpageEeprom";
            this.tabpageEeprom.Size = new System.Drawing.Size(501, 497);
            this.tabpageEeprom.TabIndex = 4;
            this.tabpageEeprom.Text = "EEPROM";
            this.tabpageEeprom.UseVisualStyleBackColor = true;
            // 
            // listviewEeprom
            // 
            this.listviewEeprom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewEeprom.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrEepromAddr,
            this.colhdrEepromVal,
            this.colhdrEepromInfo});
            this.listviewEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.listviewEeprom.GridLines = true;
            this.listviewEeprom.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewEeprom.HideSelection = false;
            this.listviewEeprom.Location = new System.Drawing.Point(3, 3);
            this.listviewEeprom.Name = "listviewEeprom";
            this.listviewEeprom.Size = new System.Drawing.Size(495, 491);
            this.listviewEeprom.TabIndex = 3;
            this.listviewEeprom.UseCompatibleStateImageBehavior = false;
            this.listviewEeprom.View = System.Windows.Forms.View.Details;
            // 
            // colhdrEepromAddr
            // 
            this.colhdrEepromAddr.Text = "Address";
            // 
            // colhdrEepromVal
            // 
            this.colhdrEepromVal.Text = "Value";
            // 
            // colhdrEepromInfo
            // 
            this.colhdrEepromInfo.Text = "Info";
            this.colhdrEepromInfo.Width = 320;
            // 
            // grbxControl
            // 
            this.grbxControl.Controls.Add(this.labOperation);
            this.grbxControl.Controls.Add(this.tbxOperation);
            this.grbxControl.Controls.Add(this.tabctrlControl);
            this.grbxControl.Controls.Add(this.labStatus);
            this.grbxControl.Controls.Add(this.pbarStatus);
            this.grbxControl.Controls.Add(this.tbxStatus);
            this.grbxControl.Location = new System.Drawing.Point(6, 98);
            this.grbxControl.Name = "grbxControl";
            this.grbxControl.Size = new System.Drawing.Size(670, 224);
            this.grbxControl.TabIndex = 2;
            this.grbxControl.TabStop = false;
            this.grbxControl.Text = "Control";
            // 
            // labOperation
            // 
            this.labOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labOperation.AutoSize = true;
            this.labOperation.Location = new System.Drawing.Point(6, 172);
            this.labOperation.Name = "labOperation";
            this.labOperation.Size = new System.Drawing.Size(53, 13);
            this.labOperation.TabIndex = 5;
            this.labOperation.Text = "Operation";
            // 
            // tbxOperation
            // 
            this.tbxOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOperation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxOperation.Location = new System.Drawing.Point(65, 170);
            this.tbxOperation.Name = "tbxOperation";
            this.tbxOperation.ReadOnly = true;
            this.tbxOperation.Size = new System.Drawing.Size(329, 20);
            this.tbxOperation.TabIndex = 10;
            this.tbxOperation.TabStop = false;
            // 
            // tabctrlControl
            // 
            this.tabctrlControl.Controls.Add(this.tabpageUpdate);
            this.tabctrlControl.Controls.Add(this.tabpageManualUpdateSteps);
            this.tabctrlControl.Controls.Add(this.tabpageUaMnfCmd);
            this.tabctrlControl.Location = new System.Drawing.Point(6, 19);
            this.tabctrlControl.Name = "tabctrlControl";
            this.tabctrlControl.SelectedIndex = 0;
            this.tabctrlControl.Size = new System.Drawing.Size(658, 145);
            this.tabctrlControl.TabIndex = 1;
            this.tabctrlControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabctrlControl_Selecting);
            // 
            // tabpageUpdate
            // 
            this.tabpageUpdate.Controls.Add(this.chbxAutoResetAfterUpdate);
            this.tabpageUpdate.Controls.Add(this.chbxRebrandFwBuildVar);
            this.tabpageUpdate.Controls.Add(this.numudUaNodeId);
            this.tabpageUpdate.Controls.Add(this.cobxUaBaudrate);
            this.tabpageUpdate.Controls.Add(this.chbxForceUaBaudrate);
            this.tabpageUpdate.Controls.Add(this.chbxForceUaNodeID);
            this.tabpageUpdate.Controls.Add(this.chbxCheckBusIdle);
            this.tabpageUpdate.Controls.Add(this.btnUpdateDeviceInfo);
            this.tabpageUpdate.Controls.Add(this.btnResetDevice);
            this.tabpageUpdate.Controls.Add(this.chbxStayInUagent);
            this.tabpageUpdate.Controls.Add(this.btnUpdateDevice);
            this.tabpageUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabpageUpdate.Name = "tabpageUpdate";
            this.tabpageUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageUpdate.Size = new System.Drawing.Size(650, 119);
            this.tabpageUpdate.TabIndex = 0;
            this.tabpageUpdate.Text = "Update";
            this.tabpageUpdate.UseVisualStyleBackColor = true;
            // 
            // numudUaNodeId
            // 
            this.numudUaNodeId.Location = new System.Drawing.Point(564, 93);
            this.numudUaNodeId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numudUaNodeId.Name = "numudUaNodeId";
            this.numudUaNodeId.Size = new System.Drawing.Size(80, 20);
            this.numudUaNodeId.TabIndex = 7;
            // 
            // cobxUaBaudrate
            // 
            this.cobxUaBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxUaBaudrate.FormattingEnabled = true;
            this.cobxUaBaudrate.Location = new System.Drawing.Point(564, 64);
            this.cobxUaBaudrate.Name = "cobxUaBaudrate";
            this.cobxUaBaudrate.Size = new System.Drawing.Size(80, 21);
            this.cobxUaBaudrate.TabIndex = 9;
            // 
            // tabpageManualUpdateSteps
            // 
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfClearResetCauseFlags);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfEraseFw);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfSwitchAllToUa);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfFwCompatibilityCheck);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfCheckCanBusState);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfSignFw);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfUpdateInfoFlags);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfVerifyDevFw);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfProgramFw);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfProcessFwBin);
            this.tabpageManualUpdateSteps.Controls.Add(this.btnMnfReadDeviceInfo);
            this.tabpageManualUpdateSteps.Location = new System.Drawing.Point(4, 22);
            this.tabpageManualUpdateSteps.Name = "tabpageManualUpdateSteps";
            this.tabpageManualUpdateSteps.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageManualUpdateSteps.Size = new System.Drawing.Size(650, 119);
            this.tabpageManualUpdateSteps.TabIndex = 1;
            this.tabpageManualUpdateSteps.Text = "Manual Update Steps";
            this.tabpageManualUpdateSteps.UseVisualStyleBackColor = true;
            // 
            // tabpageUaMnfCmd
            // 
            this.tabpageUaMnfCmd.Controls.Add(this.btnMnfClearSharedMem);
            this.tabpageUaMnfCmd.Controls.Add(this.btnMnfEraseFwBuildVar);
            this.tabpageUaMnfCmd.Controls.Add(this.btnMnfMassEraseFlashMemory);
            this.tabpageUaMnfCmd.Controls.Add(this.btnMnfMassEraseEepromMemory);
            this.tabpageUaMnfCmd.Controls.Add(this.btnMnfEraseFwVersReqrm);
            this.tabpageUaMnfCmd.Location = new System.Drawing.Point(4, 22);
            this.tabpageUaMnfCmd.Name = "tabpageUaMnfCmd";
            this.tabpageUaMnfCmd.Size = new System.Drawing.Size(650, 119);
            this.tabpageUaMnfCmd.TabIndex = 2;
            this.tabpageUaMnfCmd.Text = "UA Manufacturer Commands";
            this.tabpageUaMnfCmd.UseVisualStyleBackColor = true;
            // 
            // labStatus
            // 
            this.labStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(411, 172);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(37, 13);
            this.labStatus.TabIndex = 2;
            this.labStatus.Text = "Status";
            // 
            // pbarStatus
            // 
            this.pbarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarStatus.Location = new System.Drawing.Point(6, 195);
            this.pbarStatus.Name = "pbarStatus";
            this.pbarStatus.Size = new System.Drawing.Size(658, 23);
            this.pbarStatus.Step = 1;
            this.pbarStatus.TabIndex = 12;
            // 
            // tbxStatus
            // 
            this.tbxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxStatus.Location = new System.Drawing.Point(454, 169);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(210, 20);
            this.tbxStatus.TabIndex = 11;
            this.tbxStatus.TabStop = false;
            // 
            // grpbxFirmwareBinary
            // 
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileAge);
            this.grpbxFirmwareBinary.Controls.Add(textBox9);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileLastWriteTime);
            this.grpbxFirmwareBinary.Controls.Add(textBox8);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileSize);
            this.grpbxFirmwareBinary.Controls.Add(textBox6);
            this.grpbxFirmwareBinary.Controls.Add(this.txtbxFirmware);
            this.grpbxFirmwareBinary.Controls.Add(this.btnOpenFwFile);
            this.grpbxFirmwareBinary.Location = new System.Drawing.Point(6, 19);
            this.grpbxFirmwareBinary.Name = "grpbxFirmwareBinary";
            this.grpbxFirmwareBinary.Size = new System.Drawing.Size(670, 73);
            this.grpbxFirmwareBinary.TabIndex = 1;
            this.grpbxFirmwareBinary.TabStop = false;
            this.grpbxFirmwareBinary.Text = "Firmware Binary";
            // 
            // tbxFileAge
            // 
            this.tbxFileAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileAge.Location = new System.Drawing.Point(506, 47);
            this.tbxFileAge.Name = "tbxFileAge";
            this.tbxFileAge.ReadOnly = true;
            this.tbxFileAge.Size = new System.Drawing.Size(158, 20);
            this.tbxFileAge.TabIndex = 119;
            this.tbxFileAge.TabStop = false;
            // 
            // tbxFileLastWriteTime
            // 
            this.tbxFileLastWriteTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileLastWriteTime.Location = new System.Drawing.Point(266, 47);
            this.tbxFileLastWriteTime.Name = "tbxFileLastWriteTime";
            this.tbxFileLastWriteTime.ReadOnly = true;
            this.tbxFileLastWriteTime.Size = new System.Drawing.Size(158, 20);
            this.tbxFileLastWriteTime.TabIndex = 117;
            this.tbxFileLastWriteTime.TabStop = false;
            // 
            // tbxFileSize
            // 
            this.tbxFileSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileSize.Location = new System.Drawing.Point(104, 47);
            this.tbxFileSize.Name = "tbxFileSize";
            this.tbxFileSize.ReadOnly = true;
            this.tbxFileSize.Size = new System.Drawing.Size(80, 20);
            this.tbxFileSize.TabIndex = 115;
            this.tbxFileSize.TabStop = false;
            // 
            // txtbxFirmware
            // 
            this.txtbxFirmware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtbxFirmware.Location = new System.Drawing.Point(38, 21);
            this.txtbxFirmware.Name = "txtbxFirmware";
            this.txtbxFirmware.ReadOnly = true;
            this.txtbxFirmware.Size = new System.Drawing.Size(626, 20);
            this.txtbxFirmware.TabIndex = 113;
            this.txtbxFirmware.TabStop = false;
            // 
            // btnOpenFwFile
            // 
            this.btnOpenFwFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFwFile.Image")));
            this.btnOpenFwFile.Location = new System.Drawing.Point(6, 19);
            this.btnOpenFwFile.Name = "btnOpenFwFile";
            this.btnOpenFwFile.Size = new System.Drawing.Size(26, 23);
            this.btnOpenFwFile.TabIndex = 1;
            this.btnOpenFwFile.UseVisualStyleBackColor = true;
            this.btnOpenFwFile.Click += new System.EventHandler(this.btnOpenFwFile_Click);
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(253, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(74, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Tag = "";
            this.labPluginVersion.Text = "Plugin Version";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Offset";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Data";
            this.columnHeader2.Width = 280;
            // 
            // TivaCFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "TivaCFirmwareUpdate";
            this.Size = new System.Drawing.Size(688, 956);
            this.Load += new System.EventHandler(this.FirmwareUpdate_Load);
            this.grbUpdate.ResumeLayout(false);
            this.grbxInfo.ResumeLayout(false);
            this.grbxUaReason.ResumeLayout(false);
            this.grbxUaReason.PerformLayout();
            this.grbxDeviceMode.ResumeLayout(false);
            this.grbxDeviceMode.PerformLayout();
            this.grbxResetCauseFlags.ResumeLayout(false);
            this.grbxResetCauseFlags.PerformLayout();
            this.grbxUaStatusFlags.ResumeLayout(false);
            this.grbxUaStatusFlags.PerformLayout();
            this.tabctrlInfo.ResumeLayout(false);
            this.tabpageMemMap.ResumeLayout(false);
            this.tabpageUaDescr.ResumeLayout(false);
            this.tabpageFwDescr.ResumeLayout(false);
            this.tabpageShMem.ResumeLayout(false);
            this.tabpageEeprom.ResumeLayout(false);
            this.grbxControl.ResumeLayout(false);
            this.grbxControl.PerformLayout();
            this.tabctrlControl.ResumeLayout(false);
            this.tabpageUpdate.ResumeLayout(false);
            this.tabpageUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudUaNodeId)).EndInit();
            this.tabpageManualUpdateSteps.ResumeLayout(false);
            this.tabpageUaMnfCmd.ResumeLayout(false);
            this.grpbxFirmwareBinary.ResumeLayout(false);
            this.grpbxFirmwareBinary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        

        #endregion Component Designer generated code

        #endregion // Component Designer generated code
        /// <summary>
        /// Its filter allows a single file extension, so the dialog lists only files of that type.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label labPluginTitle;
        /// <summary>
        /// Created with components as its container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.GroupBox grpbxFirmwareBinary;
        /// <summary>
        /// Read-only. It is set only after a file is chosen in the dialog and is read by the
        /// update, info and process handlers.
        /// </summary>
        private System.Windows.Forms.TextBox txtbxFirmware;
        private System.Windows.Forms.Button btnOpenFwFile;
        private System.Windows.Forms.TextBox tbxFileLastWriteTime;
        private System.Windows.Forms.TextBox tbxFileSize;
        private System.Windows.Forms.TextBox tbxFileAge;
        private System.Windows.Forms.GroupBox grbxControl;
        private System.Windows.Forms.ProgressBar pbarStatus;
        private System.Windows.Forms.TextBox tbxStatus;
        /// <summary>
        /// Its Selecting event is where manufacturer access is checked before any page other than
        /// the first is shown.
        /// </summary>
        private System.Windows.Forms.TabControl tabctrlControl;
        private System.Windows.Forms.TabPage tabpageUpdate;
        private System.Windows.Forms.TabPage tabpageManualUpdateSteps;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Button btnMnfSignFw;
        private System.Windows.Forms.Button btnMnfUpdateInfoFlags;
        private System.Windows.Forms.Button btnMnfVerifyDevFw;
        private System.Windows.Forms.Button btnMnfProgramFw;
        private System.Windows.Forms.Button btnMnfProcessFwBin;
        private System.Windows.Forms.Button btnMnfReadDeviceInfo;
        private System.Windows.Forms.GroupBox grbxInfo;
        /// <summary>
        /// Load selects the third page of this control, FW Descr, as the starting page.
        /// </summary>
        private System.Windows.Forms.TabControl tabctrlInfo;
        private System.Windows.Forms.TabPage tabpageMemMap;
        private System.Windows.Forms.TabPage tabpageUaDescr;
        private System.Windows.Forms.ListView listviewMemMap;
        private System.Windows.Forms.ColumnHeader colhdrMemMapParam;
        private System.Windows.Forms.ColumnHeader colhdrMemMapVal;
        private System.Windows.Forms.ListView listviewUaDescr;
        private System.Windows.Forms.ColumnHeader colhdrUaDescrParam;
        private System.Windows.Forms.ColumnHeader colhdrUaDescrVal;
        private System.Windows.Forms.TabPage tabpageFwDescr;
        private System.Windows.Forms.ListView listviewFwDescr;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrParam;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrVal;
        private System.Windows.Forms.TabPage tabpageShMem;
        private System.Windows.Forms.TabPage tabpageEeprom;
        private System.Windows.Forms.Label labOperation;
        private System.Windows.Forms.TextBox tbxOperation;
        private System.Windows.Forms.GroupBox grbxUaStatusFlags;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsUaDescrValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsStayInUa;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsExt;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsShMemValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwCrcValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwDescrValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwVectValid;
        private System.Windows.Forms.ListView listviewShMem;
        private System.Windows.Forms.ColumnHeader colhdrShMemParam;
        private System.Windows.Forms.ColumnHeader colhdrShMemVal;
        private System.Windows.Forms.ListView listviewEeprom;
        private System.Windows.Forms.ColumnHeader colhdrEepromAddr;
        private System.Windows.Forms.ColumnHeader colhdrEepromVal;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnResetDevice;
        private System.Windows.Forms.CheckBox chbxStayInUagent;
        private System.Windows.Forms.Button btnUpdateDevice;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrBinVal;
        private System.Windows.Forms.Button btnMnfFwCompatibilityCheck;
        private System.Windows.Forms.Button btnMnfCheckCanBusState;
        private System.Windows.Forms.Button btnMnfSwitchAllToUa;
        private System.Windows.Forms.Button btnUpdateDeviceInfo;
        private System.Windows.Forms.Button btnMnfEraseFw;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsMoscf;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsWdt1;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsWdt0;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsSw;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsBor;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsPor;
        private System.Windows.Forms.Button btnMnfClearResetCauseFlags;
        private System.Windows.Forms.ColumnHeader colhdrEepromInfo;
        private System.Windows.Forms.ColumnHeader colhdrShMemInfo;
        private System.Windows.Forms.Button btnMnfMassEraseFlashMemory;
        private System.Windows.Forms.GroupBox grbxResetCauseFlags;
        private System.Windows.Forms.Button btnMnfMassEraseEepromMemory;
        /// <summary>
        /// The designer starts it checked. Its state is passed to UpdateParams as the bus idle
        /// check.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxCheckBusIdle;
        /// <summary>
        /// Starts disabled. Only updateDeviceMode in firmware mode can enable it.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxForceUaBaudrate;
        /// <summary>
        /// Starts disabled. It is enabled only when both the agent feature and the controller
        /// support check allow it.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxForceUaNodeID;
        /// <summary>
        /// The range is 0 to 65535. Load sets it to the plugin's CAN node ID.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numudUaNodeId;
        /// <summary>
        /// Drop-down list style, so only the four entries added in Load can be selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cobxUaBaudrate;
        private System.Windows.Forms.GroupBox grbxDeviceMode;
        private System.Windows.Forms.TextBox tbxDeviceMode;
        private System.Windows.Forms.ColumnHeader colhdrUaDescrInfo;
        private System.Windows.Forms.GroupBox grbxUaReason;
        private System.Windows.Forms.TextBox tbxUaReason;
        private System.Windows.Forms.Button btnMnfEraseFwVersReqrm;
        private System.Windows.Forms.CheckBox chbxResetCauseFlagsHssr;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwVersValid;
		/// <summary>
		/// Disabled by the designer. Only tabctrlControl_Selecting turns it on.
		/// </summary>
		private System.Windows.Forms.CheckBox chbxRebrandFwBuildVar;
        private System.Windows.Forms.Button btnMnfEraseFwBuildVar;
		/// <summary>
		/// The designer starts it checked, but Load resets it from the controller's
		/// GatewayConnection flag.
		/// </summary>
		private System.Windows.Forms.CheckBox chbxAutoResetAfterUpdate;
        private System.Windows.Forms.Button btnClearResetCauseFlags;
        private System.Windows.Forms.TabPage tabpageUaMnfCmd;
        /// <summary>
        /// Starts disabled. It is enabled only when the agent reports ClearSharedMemory.
        /// </summary>
        private System.Windows.Forms.Button btnMnfClearSharedMem;
    }
}

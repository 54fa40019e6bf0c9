/*
 * Reads force-feedback settings and live status from a CAN device and shows them in the WinForms
 * controls of MainPanel, mostly through thread-safe helpers. Values come two ways: as cached
 * properties in deviceSettings, refreshed with UpdateValue or UpdateValues and then read with
 * GetValue, and as direct SDO uploads through canOpen.SdoUl. Each single-setting method takes
 * updateLocal and refreshes only its own property when true. The group methods refresh several
 * properties in one UpdateValues call and then pass false, so nothing is read twice.
 * updateGeneralSettings reads the permissions once and passes them down, and updateDeviceState
 * turns the status word into the status panel text, colours and the init button command.
 */
using System;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    public partial class MainPanel : CanPluginBase
    {
        /// <summary>
        /// Sets the diagram's X axis to the allowed position range. By default the range is
        /// symmetric: an FFSoftPosLimit of 500 gives -500 to 500.
        /// </summary>
        private void updateForceProfileRange(bool updateLocal)
        {
            int positionLimitMax;
            int positionLimitMin;

            if (true == updateLocal){
                // Both properties are refreshed in one batch; callers that have just refreshed
                // them pass false.
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.FFSoftPosLimit | EliteDeviceSettingProperty.ProfileMode);
            }

            int value = deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);
            positionLimitMax = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);
            positionLimitMin = positionLimitMax * -1;

            // Only software versions above 236 with a nonzero ProfileMode have a separate negative
            // limit; otherwise the mirrored value from the line above stays.
            if ((i32SoftwareVersion > 236) && (value > 0)){
                positionLimitMin = deviceSettings.GetValue(EliteDeviceSettingProperty.NegSoftLimit);
            }

            lineDiagram.DiagramScale.XAxis.MaxValue = positionLimitMax;
            lineDiagram.DiagramScale.XAxis.MinValue = positionLimitMin;
        }

        /// <summary>
        /// Shows or hides the adjustments tab and returns whether it is shown. All three conditions
        /// must hold: no READ_ONLY_ACCESS bit, the adjustment config file exists under dllPath, and
        /// the status word passes the combined OPERATION_ENABLED | FF_INIT check.
        /// </summary>
        private bool checkAdjustmentTabVisibility(bool updateLocal)
        {
            if(true == updateLocal){
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.Statusword | EliteDeviceSettingProperty.Permissions);
            }

            int permissions = deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);
            ushort valStatusWord = (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.Statusword);

            if((!BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS)) && (File.Exists(dllPath + ADJ_CONFFILE_LOCATION))){
                // Check if adjustment is possible
                if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.OPERATION_ENABLED | Statusword.FF_INIT)){
                    // The Contains check keeps repeated calls from adding the same page twice.
                    if(false == tabForceFeedbackControl.TabPages.Contains(tabAdjustments)){
                        tabForceFeedbackControl.TabPages.Add(tabAdjustments);
                    }
                    return true;
                }
            }

            // Remove
            if(true == tabForceFeedbackControl.TabPages.Contains(tabAdjustments)){
                // Any failed condition lands here, so the tab disappears as soon as permissions,
                // the file or the device state no longer allow it.
                tabForceFeedbackControl.TabPages.Remove(tabAdjustments);
            }

            return false;
        }

        /// <summary>
        /// Loads the adjustment reference values only while the adjustments tab is selected. A read
        /// error is shown in a message box and not rethrown, so the caller goes on.
        /// </summary>
        private void checkAdjustmentFile()
        {
            if(tabForceFeedbackControl.SelectedTab == tabAdjustments){
                try{
                    adjRefValues.ReadFromFile(dllPath + ADJ_CONFFILE_LOCATION);
                }
                catch(Exception ex){
                    MessageBox.Show("Control_Loading_Setup:\n" + ex.Message, "Adjustment Config File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Swaps the adjustments tab between its normal controls and the contAdjNotDefault
        /// container, depending on whether adjustDmsOffset reports default device values.
        /// </summary>
        private void checkAdjustmentDefault()
        {
            // Check if class defaults are on the device
            if(tabForceFeedbackControl.SelectedTab == tabAdjustments){
                if(adjustDmsOffset.DeviceValuesAreDefault() == false){
                    if(false == tabAdjustments.Controls.Contains(contAdjNotDefault)){
                        // The existing controls are hidden before the container is added, so the
                        // loop never hides the container itself.
                        foreach(Control ctrl in tabAdjustments.Controls){
                            ctrl.Visible = false;
                        }
                        tabAdjustments.Controls.Add(contAdjNotDefault);
                    }
                }
                else{
                    if(true == tabAdjustments.Controls.Contains(contAdjNotDefault)){
                        // The container is removed before the loop, so only the normal controls
                        // are made visible again.
                        tabAdjustments.Controls.Remove(contAdjNotDefault);
                        foreach(Control ctrl in tabAdjustments.Controls){
                            ctrl.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the init button's text and Tag to the given command and remembers it in
        /// initComponentsState. A repeat of the current command returns early, except NOTHING,
        /// which always runs. NOTHING leaves the text unchanged but still stores the Tag.
        /// </summary>
        private void changeDeviceInitializationComponents(InitializationCommand initCmd)
        {
            //+V4.11.3 (xxxxx)
            if((initComponentsState != InitializationCommand.NOTHING) && (initComponentsState == initCmd)){
                return;
            }

            switch(initCmd){
                case InitializationCommand.INIT:
                    updateButtonTextThreadsafe(btnDeviceInitialization, "Init");
                    break;
                case InitializationCommand.CANCEL:
                    updateButtonTextThreadsafe(btnDeviceInitialization, "Cancel");
                    break;
                case InitializationCommand.STOP:
                    updateButtonTextThreadsafe(btnDeviceInitialization, "Stop");
                    break;
                default:
                    break;
            }

            // The Tag carries the command value itself, apart from the button text.
            updateButtonTagThreadsafe(btnDeviceInitialization, initCmd);
            initComponentsState = initCmd; //+V4.11.3 (xxxxx)
        }

        /// <summary>
        /// Writes only the panel properties that differ. updateDeviceState calls this on every
        /// pass, so an unchanged state causes no thread-safe UI update.
        /// </summary>
        private void changeForceFeedbackStatePanel(string state, Color firstColor, Color secondColor)
        {
            if (statPanDeviceStatus.State != state) {
                updateStatePanelStateThreadsafe(statPanDeviceStatus, state);
            }

            if (statPanDeviceStatus.FirstColor != firstColor) {
                updateStatePanelFirstColorThreadsafe(statPanDeviceStatus, firstColor);
            }

            if (statPanDeviceStatus.SecondColor != secondColor) {
                updateStatePanelSecondColorThreadsafe(statPanDeviceStatus, secondColor);
            }
        }

        /// <summary>
        /// Puts the UI into the initializing look. The button offers CANCEL, the panel turns gold,
        /// and the checkbox for bit 13 (FF_INIT in updateFFModeSettings) is ticked ahead of the
        /// next settings read.
        /// </summary>
        private void enterInitializationMode()
        {
            statPanDeviceStatus.ShowBusyIcon = true;
            changeDeviceInitializationComponents(InitializationCommand.CANCEL);
            changeForceFeedbackStatePanel("Initializing...", Color.Gold, Color.Yellow);
            cbModeSettingsBit13.Checked = true;
        }

        private void leaveInitializationMode()
        {
            // Only the busy icon is cleared; the panel text and button are left for the next
            // updateDeviceState pass to set.
            statPanDeviceStatus.ShowBusyIcon = false;
        }

        /// <summary>
        /// Maps device state to the status panel and init button. Nothing changes while
        /// force-feedback initialization is running, so the look from enterInitializationMode
        /// stays. The checks run in a fixed order: emergency stop, fault, homing error, following
        /// error, operation enabled, switched on, and finally switched off. The first match wins.
        /// </summary>
        private void updateDeviceState()
        {
            // Set to 1 only when the emergency-stop condition below is met.
            int bTemp = 0;

            try{
                if(deviceOperations.IsInitializingForceFeedback() == false){
                    ushort valStatusWord = deviceOperations.GetStatusword();

                    /* Check digital input 9 */
                    if ((eepromOperations.ui32ProductCode == 3756u) ||
                        (eepromOperations.ui32ProductCode == 3757u) ||
                        (eepromOperations.ui32ProductCode == 3242u)) {

                        // Only the listed product codes read the manufacturer status word (object
                        // 0x1002) and test DIGITAL_INPUT_9_BIT.
                        this.iManufacturerStatus = canOpen.SdoUl(canNode.NodeId, 0x1002, 0, sdoTimeout);

                        if (eepromOperations.ui32ProductCode == 3242u) {

                            int isCREEStopActive = canOpen.SdoUl(canNode.NodeId, 0x3018, 0, sdoTimeout);

                            // For this product the stop needs both object 0x3018 above 600 and the
                            // input bit set to 1.
                            if ((isCREEStopActive > 600) && (((this.iManufacturerStatus >> DIGITAL_INPUT_9_BIT) & 0x1) == 1)) {
                                bTemp = 1;
                            }
                        }
                        else {
                            /* Inverted values */
                            if(((this.iManufacturerStatus >> DIGITAL_INPUT_9_BIT) & 0x1) == 0){
                                // The other listed products signal the stop with the bit cleared.
                                bTemp = 1;
                            }
                        }
                    }
                    else{
                        // Other products never report an emergency stop; iManufacturerStatus is
                        // filled with int.MaxValue instead of a read value.
                        this.iManufacturerStatus = int.MaxValue;
                    }

                    if(bTemp == 1){
                        changeForceFeedbackStatePanel("!EMERGENCY STOP!", Color.DarkRed, Color.Red);
                        changeDeviceInitializationComponents(InitializationCommand.INIT);
                    }
                    else{
                        if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.FAULT)){
                            uint errorCode;
                            string errorText;
                            errorCode = deviceOperations.GetLastError();

                            // Only the low 16 bits are looked up, but the full code is shown. For
                            // 0x00012345, the text for 0x2345 is used and the label reads
                            // "0x12345"; X4 pads to at least four digits.
                            if(ErrorList.ContainsCode(errorCode & 0xFFFF)){
                                errorText = ErrorList.GetErrorText(errorCode & 0xFFFF);
                            }
                            else{
                                errorText = "Unknown Error";
                            }
                            changeForceFeedbackStatePanel("Fault " + "(0x" + errorCode.ToString("X4") + ": " + errorText + ")", Color.DarkRed, Color.Red);
                            changeDeviceInitializationComponents(InitializationCommand.INIT);
                        }
                        else if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.FF_HOMING_ERROR)){
                            short error = deviceOperations.GetLastHomingError();
                            if(HomingErrorList.ContainsCode(error) == true) {
                                changeForceFeedbackStatePanel("Homing Error (" + HomingErrorList.GetErrorText(error) + ")", Color.DarkRed, Color.Red);
                            }
                            else {
                                changeForceFeedbackStatePanel("Homing Error (Unknown)", Color.DarkRed, Color.Red);
                            }

                            changeDeviceInitializationComponents(InitializationCommand.INIT);
                        }
                        else if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.FF_FOLLOWING_ERROR)){
                            changeForceFeedbackStatePanel("Following Error", Color.Chocolate, Color.Orange);
                            changeDeviceInitializationComponents(InitializationCommand.INIT);
                        }
                        else if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.OPERATION_ENABLED)){
                            string statusText = "Ready ";

                            // With OPERATION_ENABLED set, FF_INIT decides whether the button
                            // offers STOP or INIT.
                            if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.FF_INIT)){
                                changeDeviceInitializationComponents(InitializationCommand.STOP);
                                statusText += "(Initialized)";
                            }
                            else{
                                Console.WriteLine("Not initialized!");
                                statusText += "(Not initialized)";
                                changeDeviceInitializationComponents(InitializationCommand.INIT);
                            }
                            changeForceFeedbackStatePanel(statusText, Color.ForestGreen, Color.LawnGreen);
                        }
                        else if(deviceOperations.StatuswordBitSet(valStatusWord, Statusword.SWITCHED_ON)){
                            changeForceFeedbackStatePanel("Switched on", Color.Chocolate, Color.Orange);
                            changeDeviceInitializationComponents(InitializationCommand.INIT);
                        }
                        else{
                            // Initializing is possible only if the state is not FAULT, FF_HOMING_ERROR, FF_FOLLOWING_ERROR, OPERATION_ENABLED
                            changeForceFeedbackStatePanel("Switched off", Color.DarkGray, Color.Gainsboro);
                            changeDeviceInitializationComponents(InitializationCommand.INIT);
                        }

                    }
                }
            }
            catch(Exception ex){
                throw ex;
            }
        }

        // General Panel
        private void updateGeneralSettings()
        {

            // The permissions are refreshed once here and passed to each sub-update that gates
            // controls on them.
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.Permissions);
            int permissions = deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);

            // Update the current panel
            updateFFModeSettings(permissions);
            updateTurbulenceSettings();
            updateSyncSettings(permissions);
            updateRegulatorSettings();
            updateLimitSettings(permissions);
            updateTrimSettings();
            updatePositionModeSettings();

            // Only hardware type 34 fills the Crealet controls; for every other type the
            // display-scale controls are hidden.
            if (iHardwareType == 34) {
                updateCrealet();
            } else {
                labDisplayScale.Visible = false;
                numDisplayScale.Visible = false;
                labScaled.Visible = false;
            }

            // Drive temperature is skipped for hardware type 13 and for types 30 to 39.
            if((iHardwareType != 13) && !(iHardwareType >= 30 && iHardwareType <= 39)){
                updateDriveTemperature(true);
            }

            updateInputPower(true);
        }

        private void updateFFModeSettings()
        {
            // Overload for callers without permissions at hand; it fetches them through
            // getDevicePermissions.
            updateFFModeSettings(this.getDevicePermissions());
        }

        private void updateFFModeSettings(int permissions)
        {
            // Each checkbox below mirrors one bit of the FFModeSettings word.
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);
            short value = (short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings);
            if (value == 0) {
                value = (short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings);
            }

            // Only the checkboxes for bits 12, 14 and, on hardware type 12, bit 15 have their
            // Enabled state set from permissions; the others keep whatever Enabled state they
            // have.
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit0, BitOperations.CheckBit(value, (int)FFModeSettings.TORQUE_SENSOR_ERROR));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit1, BitOperations.CheckBit(value, (int)FFModeSettings.CONST_TORQUE_MODE));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit2, BitOperations.CheckBit(value, (int)FFModeSettings.TARGET_TORQUE_MODE));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit3, BitOperations.CheckBit(value, (int)FFModeSettings.TURBULENCE_MODE));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit4, BitOperations.CheckBit(value, (int)FFModeSettings.HARDWARE_NEG_LIMIT));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit5, BitOperations.CheckBit(value, (int)FFModeSettings.HARDWARE_POS_LIMIT));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit6, BitOperations.CheckBit(value, (int)FFModeSettings.NEG_SENSOR_ERROR));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit7, BitOperations.CheckBit(value, (int)FFModeSettings.POS_SENSOR_ERROR));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit8, BitOperations.CheckBit(value, (int)FFModeSettings.NEG_FORCE_SWITCH_OFF));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit9, BitOperations.CheckBit(value, (int)FFModeSettings.POS_FORCE_SWITCH_OFF));
            // Bit 10 has no FFModeSettings member.
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit10, BitOperations.CheckBit(value, 10));
            // Bit 10 is tested by its number because it has no named member.
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit11, BitOperations.CheckBit(value, (int)FFModeSettings.AUTOPILOT_MODE));
            updateCheckboxEnabledThreadsafe(cbModeSettingsBit12, !BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit12, BitOperations.CheckBit(value, (int)FFModeSettings.FF_HOMING));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit13, BitOperations.CheckBit(value, (int)FFModeSettings.FF_INIT));
            updateCheckboxEnabledThreadsafe(cbModeSettingsBit14, !BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS));
            updateCheckboxCheckedThreadsafe(cbModeSettingsBit14, BitOperations.CheckBit(value, (int)FFModeSettings.USE_TEST_FILE));

            // On hardware type 12, bit 15 is also enabled or disabled by permissions; on other
            // types only its checked state is set.
            if (iHardwareType == 12) {
                updateCheckboxEnabledThreadsafe(cbModeSettingsBit15, !BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS));
                updateCheckboxCheckedThreadsafe(cbModeSettingsBit15, BitOperations.CheckBit(value, (int)FFModeSettings.USE_FILTER));
            }
            else {
                updateCheckboxCheckedThreadsafe(cbModeSettingsBit15, BitOperations.CheckBit(value, (int)FFModeSettings.USE_FILTER));
            }
        }

        private void updateTurbulenceSettings()
        {
            // Both turbulence properties are refreshed in one batch, so the two single updates
            // pass false.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.TurbulenceForce | EliteDeviceSettingProperty.TurbulenceTime);
            updateTurbulenceForce(false);
            updateTurbulenceTime(false);
        }

        private void updateTurbulenceTime(bool updateLocal)
        {
            if (true == updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TurbulenceTime);
            }

            // Hardware type 39 shows the raw TurbulenceTime; other types show it divided by
            // TURBULENCE_TIME_FACTOR.
            if (iHardwareType == 39) {
                updateNumericUpDownValueThreadsafe(numTurbulenceTime, deviceSettings.GetValue(EliteDeviceSettingProperty.TurbulenceTime));                
            }
            else {
                updateNumericUpDownValueThreadsafe(numTurbulenceTime, deviceSettings.GetValue(EliteDeviceSettingProperty.TurbulenceTime) / TURBULENCE_TIME_FACTOR);                
            }
        }

        private void updateTurbulenceForce(bool updateLocal)
        {
            if (true == updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TurbulenceForce);
            }

            updateNumericUpDownValueThreadsafe(numTurbulenceForce, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.TurbulenceForce));
            // Unlike the cached force value above, these two values are read straight from the
            // device (0x2099, 0x209A) on every call, whatever updateLocal is.
            numTurbulenceForce2.Value = canOpen.SdoUl(canNode.NodeId, 0x2099, 0, sdoTimeout);
            numTurbulenceTime2.Value = canOpen.SdoUl(canNode.NodeId, 0x209A, 0, sdoTimeout);

            // Only hardware type 39 reads the two ramp values (0x6083, 0x6084).
            if (iHardwareType == 39) {
                numTurbulenceRamp1.Value = canOpen.SdoUl(canNode.NodeId, 0x6083, 0, sdoTimeout);
                numTurbulenceRamp2.Value = canOpen.SdoUl(canNode.NodeId, 0x6084, 0, sdoTimeout);
            }
        }

        /// <summary>
        /// Fills the sync destination node and the sync mode controls. Any exception while reading
        /// the sync objects or assigning the results hides the whole sync group.
        /// </summary>
        private void updateSyncSettings(int permissions)
        {
            int value = 0;

            deviceSettings.UpdateValues(EliteDeviceSettingProperty.SyncDestNodeID);

            // Destination NodeID
            updateSyncDestinationNodeID(false, permissions);

            // Synchronisation
            try {
                // The sync objects are read only while cmbSync is enabled.
                if(cmbSync.Enabled == true) {
                    value = canOpen.SdoUl(canNode.NodeId, 0x2181, 1, sdoTimeout);
                    // Set synchronization old
                    if (value > 0) {
                        // The device value is shifted down by one to get the combo index, with
                        // zero kept at zero. Device values 0 and 1 both select index 0, and 2
                        // selects index 1.
                        --value;
                    }
                    cmbSync.SelectedIndex = value;
                    // Check if device is master/slave
                    value = canOpen.SdoUl(canNode.NodeId, 0x2181, 5, sdoTimeout);
                    // Subindex 5 reports the role: 0 shows "N/A", 1 shows "MASTER", and any other
                    // value shows "SLAVE".
                    if (value == 0) {
                        labSyncIst.Text = "N/A";
                    }
                    else if (value == 1) {
                        labSyncIst.Text = "MASTER";
                    }
                    else {
                        labSyncIst.Text = "SLAVE";
                    }

                    if(BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS) == true){
                        cmbSync.Enabled = false;
                    }
                    else {
                        cmbSync.Enabled = true;
                    }
                }
            }
            catch (Exception) {
                cmbSync.Visible = false;
                labNewSync1.Visible = false;
                labSyncIst.Visible = false;
                labSyncState.Visible = false;
            }
        }

        private void updateSyncDestinationNodeID(bool updateLocal)
        {
            // Overload that fetches the permissions through getDevicePermissions.
            this.updateSyncDestinationNodeID(updateLocal, this.getDevicePermissions());
        }

        private void updateSyncDestinationNodeID(bool updateLocal, int permissions) {
            if(true == updateLocal){
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.SyncDestNodeID);
            }

            // The node ID field is editable only without READ_ONLY_ACCESS; the value is cast to
            // short before display.
            updateNumericUpDownEnabledThreadsafe(numDestinationNodeID, !BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS));

            updateNumericUpDownValueThreadsafe(numDestinationNodeID, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.SyncDestNodeID));
        }

        private void updateRegulatorSettings()
        {
            // The three regulator properties are refreshed in one batch, so the single updates
            // below pass false.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.PForceNumerator | EliteDeviceSettingProperty.PForceDenumerator | EliteDeviceSettingProperty.PMoveBack);
            updatePForceNumerator(false);
            updatePForceDenumerator(false);
            updatePMoveBack(false);

            try {
                // Dynamic response is read directly from object 0x2182, and only while its control
                // is enabled. Any exception hides both the field and its label.
                if (numDynamicResponse.Enabled) {
                    numDynamicResponse.Value = canOpen.SdoUl(canNode.NodeId, 0x2182, 0, sdoTimeout);
                }
            }
            catch (Exception) {
                numDynamicResponse.Visible = false;
                labDynamicResponse.Visible = false;
            }
        }

        private void updatePMoveBack(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.PMoveBack);
            }
            updateNumericUpDownValueThreadsafe(numPMoveBack, (uint)deviceSettings.GetValue(EliteDeviceSettingProperty.PMoveBack));
        }

        private void updatePForceDenumerator(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.PForceDenumerator);
            }
            updateNumericUpDownValueThreadsafe(numPForceDenumerator, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.PForceDenumerator));
        }

        private void updatePForceNumerator(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.PForceNumerator);
            }
            updateNumericUpDownValueThreadsafe(numPForceNumerator, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.PForceNumerator));
        }

        /// <summary>
        /// Reads the home offset into its field. The field is enabled only while the
        /// WRITE_ALL_EEPROM_ACCESS bit is clear in the given permissions.
        /// </summary>
        private void updateHomeOffset(bool updateLocal, int permissions)
        {
            if(true == updateLocal){
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.HomeOffset);
            }

            updateNumericUpDownEnabledThreadsafe(numHomeOffset, !BitOperations.CheckBit(permissions, (int)Permissions.WRITE_ALL_EEPROM_ACCESS));
            updateNumericUpDownValueThreadsafe(numHomeOffset, deviceSettings.GetValue(EliteDeviceSettingProperty.HomeOffset));
        }

        /// <summary>
        /// Reads the homing current limit. It uses the same WRITE_ALL_EEPROM_ACCESS gate as the
        /// home offset and is cast to short for display.
        /// </summary>
        private void updateHomingCurrentLimit(bool updateLocal, int permissions)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.HomingCurrLimit);
            }

            updateNumericUpDownEnabledThreadsafe(numHomingCurrentLimit, !BitOperations.CheckBit(permissions, (int)Permissions.WRITE_ALL_EEPROM_ACCESS));
            updateNumericUpDownValueThreadsafe(numHomingCurrentLimit, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.HomingCurrLimit));
        }

        private void updateLimitSettings(int permissions)
        {
            // Refreshes the three limit properties in one batch. The homing limit is still called
            // with true, which refreshes HomingCurrLimit again; the other two use the batch
            // values.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.HomingCurrLimit | EliteDeviceSettingProperty.HomeOffset | EliteDeviceSettingProperty.FFSensorError);
            updateHomingCurrentLimit(true, permissions);
            updateHomeOffset(false, permissions);
            updateSensorError(false, permissions);
        }

        private void updateSensorError(bool updateLocal)
        {
            // Overload that fetches the permissions through getDevicePermissions.
            updateSensorError(updateLocal, this.getDevicePermissions());
        }

        /// <summary>
        /// Shows FFSensorError in its field and uses it as the diagram's Y-axis maximum. With
        /// updateLocal, only FFTorqueSensor is refreshed; FFSensorError is the value cached by the
        /// last refresh of that property.
        /// </summary>
        private void updateSensorError(bool updateLocal, int permissions)
        {
            ushort error;
            bool torqueSensor;

            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFTorqueSensor);
            }

            torqueSensor = Convert.ToBoolean(deviceSettings.GetValue(EliteDeviceSettingProperty.FFTorqueSensor));
            error = (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.FFSensorError);

            // With a torque sensor, the field's Maximum is pinned to the current error value and
            // the field is locked. Without one, it is enabled by permissions and gets
            // defaultFFSensorErrorMax back.
            if (torqueSensor == true) {
                updateNumericUpDownMaximumThreadsafe(numFFSensorError, error);

                if (numFFSensorError.Enabled) {
                    numFFSensorError.Enabled = false;
                }
            }
            else {
                updateNumericUpDownEnabledThreadsafe(numFFSensorError, !BitOperations.CheckBit(permissions, (int)Permissions.READ_ONLY_ACCESS));

                if (numFFSensorError.Maximum != defaultFFSensorErrorMax) {
                    updateNumericUpDownMaximumThreadsafe(numFFSensorError, defaultFFSensorErrorMax);
                }
            }

            // The Maximum is set before the Value, so the new value is not above the control's
            // Maximum when it is assigned.
            updateNumericUpDownValueThreadsafe(numFFSensorError, (int)error);
            updateLineDiagramYAxisMaxThreadsafe(error);
        }

        /// <summary>
        /// Fills the positive and negative software position limits and the profile mode field. The
        /// positive limit always comes directly from object 0x2119, not from the cache.
        /// </summary>
        private void updateSoftwarePositionLimit(bool updateLocal)
        {
            int positionLimitThis = 0;
            int positionLimitOther = 0;

            Thread.Sleep(50);// !!! SDO to fast => wait

            if(updateLocal == true){
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.ProfileMode);
            }
            positionLimitThis = canOpen.SdoUl(canNode.NodeId, 0x2119, 0, sdoTimeout);
            updateNumericUpDownValueThreadsafe(numSoftwarePositionLimit, positionLimitThis);

            updateNumericUpDownValueThreadsafe(numSelectProfileMode, deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode));

            // The negative field starts disabled with the plain label; only the separate-limit
            // branch below enables it and renames the label.
            numNegSoftwarePositionLimit.Enabled = false;
            labNegSoftLimit.Text = "Neg Soft Limit";
            // iMode is taken before the ProfileMode refresh below, so the branch uses the value
            // cached at this point.
            int iMode = deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);
            if (i32SoftwareVersion > 236) {
                positionLimitOther = canOpen.SdoUl(canNode.NodeId, 0x209C, 0, sdoTimeout);

                deviceSettings.UpdateValues(EliteDeviceSettingProperty.ProfileMode);
                labSelecdProfileMode.Visible = true;
                numSelectProfileMode.Visible = true;

                // A nonzero profile mode shows the device's own negative limit from 0x209C.
                // Otherwise the positive limit is mirrored: 400 shows -400.
                if (iMode > 0) {
                    updateNumericUpDownValueThreadsafe(numNegSoftwarePositionLimit, positionLimitOther);
                    labNegSoftLimit.Text = "Neg Soft Limit (0x209C)";
                    numNegSoftwarePositionLimit.Enabled = true;
                }
                else {
                    updateNumericUpDownValueThreadsafe(numNegSoftwarePositionLimit, positionLimitThis * -1);
                }
            }
            else {
                // Default
                updateNumericUpDownValueThreadsafe(numNegSoftwarePositionLimit, positionLimitThis);
                // Software versions 236 and below hide the profile mode field, and the negative
                // field shows the positive limit unchanged.
                labSelecdProfileMode.Visible = false;
                numSelectProfileMode.Visible = false;
            }
        }

        /// <summary>
        /// Builds the current shown in labCurrentButt from samples of object 0x2030 subindex 7.
        /// Each sample adds the running maximum, not the sample itself, to TotValueBut.
        /// </summary>
        private void updateCurrentValue()
        {
            int value = 0;

            // Samples accumulate until CountBut reaches 10; the next call only
            // publishes and resets, so one cycle spans eleven calls.
            if(CountBut < 10){
                // Read Value
                value = ((short)canOpen.SdoUl(
                    canNode.NodeId,
                    0x2030,
                    7,
                    sdoTimeout) - 2048);

                // Each sample is its distance from 2048. A raw 2100 gives 52, and a raw 2000 gives
                // -48, which is turned into 48 here.
                if(value < 0){
                    value *= -1;
                }

                if(ValueMaxBut < value){
                    ValueMaxBut = value;
                }

                // With samples 52, 48 and 60, the running maximum is 52, 52, 60, so the total
                // grows by 52, 52 and 60, to 164.
                TotValueBut += ValueMaxBut;
                CountBut++;
            }
            else{
                // The total is published and all three accumulators are reset, so the next cycle
                // starts from zero.
                labCurrentButt.Text = "Current in mA = " + TotValueBut.ToString();
                TotValueBut = 0;
                CountBut = 0;
                ValueMaxBut = 0;
            }
        }

        // Trim
        private void updateTrimSettings()
        {
            // Refreshes the three trim properties in one batch; the single updates pass false.
            this.deviceSettings.UpdateValues(EliteDeviceSettingProperty.TrimPosition | EliteDeviceSettingProperty.TrimRamp | EliteDeviceSettingProperty.TrimStep);
            this.updateTrimPosition(false);
            this.updateTrimStep(false);
            this.updateTrimRamp(false);
        }

        private void updateTrimValue()
        {
            // Refreshes only the trim position, for when the other trim values have not changed.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.TrimPosition);
            updateTrimPosition(false);
        }

        private void updateTrimRamp(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TrimRamp);
            }

            updateNumericUpDownValueThreadsafe(numTrimRamp, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.TrimRamp));
        }

        private void updateTrimStep(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TrimStep);
            }

            updateNumericUpDownValueThreadsafe(numTrimStep, (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.TrimStep));
        }

        private void updateTrimPosition(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.TrimPosition);
            }

            updateNumericUpDownValueThreadsafe(numTrimPosition, deviceSettings.GetValue(EliteDeviceSettingProperty.TrimPosition));
        }

        private void updatePositionModeSettings()
        {
            // Refreshes the three autopilot properties in one batch; the single updates pass
            // false.
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.AutopilotPos | EliteDeviceSettingProperty.AutopilotPosForce | EliteDeviceSettingProperty.AutopilotMode);
            updateAutopilotMode(false);
            updateAutopilotPositionForce(false);
            updateAutopilotPosition(false);
        }

        /// <summary>
        /// Fills the Crealet controls from direct SDO reads. Several fields exist only on software
        /// versions above a threshold or on custom device types 2, 4 or 6. On other devices they
        /// get a fixed value and are disabled.
        /// </summary>
        private void updateCrealet()
        {
            uint value;
            int fullDisplay = 0;
            int fullDisplayValue = 0;

            // Channel Enable
            value = (uint)canOpen.SdoUl(
                canNode.NodeId,
                0x2804,
                0,
                sdoTimeout);

            // The checkbox is inverted: a device value of 1 clears it, except on custom type 6,
            // where it is always ticked.
            if(1 == value && iCustomDeviceType != 6) {
                chkChannelEnable.Checked = false;
            } else {
                chkChannelEnable.Checked = true;
            }

            // Machine Signal
            value = (uint)canOpen.SdoUl(
                canNode.NodeId,
                0x2805,
                0,
                sdoTimeout);

            // Ticked only for a value of exactly 1.
            if(1 == value){
                chkMachineSignal.Checked = true;
            } else {
                chkMachineSignal.Checked = false;
            }

            // Error Tollerance/Window
            if( i32SoftwareVersion > 422                            || //new version
                    iCustomDeviceType == 2    ||
                    iCustomDeviceType == 4    ||
                    iCustomDeviceType == 6) {

                value = (uint)canOpen.SdoUl(
                    canNode.NodeId,
                    0x2817,
                    0,
                    sdoTimeout);

                numErrorTollercance.Value = (int) value;

            } else {
                // Without the error-window object, the field shows 1 and is locked.
                numErrorTollercance.Value = 1;
                numErrorTollercance.Enabled = false;
            }

            // Torque Window
            if( i32SoftwareVersion > 457                            || //new version
                    iCustomDeviceType == 2    ||
                    iCustomDeviceType == 4    ||
                    iCustomDeviceType == 6) {

                value = (uint)canOpen.SdoUl(
                    canNode.NodeId,
                    0x2819,
                    0,
                    sdoTimeout);

                numTorqueWin.Value = (int) value;

            } else {
                // Without the torque-window object (software version 457 and below on other
                // types), the field shows 1 and is locked.
                numTorqueWin.Value = 1;
                numTorqueWin.Enabled = false;
            }

            // Sensor Filter
            value = (uint)canOpen.SdoUl(
                canNode.NodeId,
                0x2803,
                0,
                sdoTimeout);

            // The sensor filter is read on every device, with no version check.
            numSensorFilter.Value = (int) value;

            // Stop Delay
            if( i32SoftwareVersion > 460                            || //new version
                    iCustomDeviceType == 2    ||
                    iCustomDeviceType == 4    ||
                    iCustomDeviceType == 6) {

                value = (uint)canOpen.SdoUl(
                    canNode.NodeId,
                    0x2820,
                    0,
                    sdoTimeout);

                numStopDelay.Value = (int) value;

            } else {
                // Without the stop-delay object, the field shows 2000 and is locked.
                numStopDelay.Value = 2000;
                numStopDelay.Enabled = false;
            }

            // Target Torque
            value = (uint)canOpen.SdoUl(
                canNode.NodeId,
                0x6071,
                0,
                sdoTimeout);

            // The field shows the negated device torque, but it is left alone if it already holds
            // the value or its negation. A device value of 150 sets -150; an existing 150 or -150
            // is kept.
            if(numTargetTorqueCre.Value != (short)value && numTargetTorqueCre.Value * (-1) != (short)value) {
                numTargetTorqueCre.Value = ((short) value) * (-1);
            }

            // Torque valuon display
            try{
                value = (uint)canOpen.SdoUl(
                    canNode.NodeId,
                    0x2823,
                    1,
                    sdoTimeout);

                numDisplayScale.Value = (int) value;

                // fullDisplay adds 1 when the scale gives an uneven display step. For a scale of
                // 100 or below, that is when it does not divide 100; above 100, it is when it is
                // not a multiple of 100.
                if(numDisplayScale.Value <= 100){
                    if(100 % numDisplayScale.Value != 0){
                        fullDisplay = 1;
                    }
                }
                else {
                    if(numDisplayScale.Value % 100 != 0){
                        fullDisplay = 1;
                    }
                }

                if(numTargetTorqueCre.Value < 0){
                    // The correction takes the sign of the torque, so it always moves away from
                    // zero.
                    fullDisplay *= -1;
                }

                // Torque -150 with scale 30 gives 100 % 30 = 10, so the correction is -1; then
                // -150 * 30 / 100 = -45, plus -1, gives -46, shown as "-00046".
                fullDisplayValue = (int) ((numTargetTorqueCre.Value * numDisplayScale.Value) / 100) + fullDisplay;
                labScaled.Text = "Display: " + fullDisplayValue.ToString("00000");
            }
            catch{
                // Not available!
                labDisplayScale.Visible = false;
                // A read failure, an out-of-range value or a zero scale (the modulo above throws)
                // ends here and hides the display-scale group.
                numDisplayScale.Visible = false;
                labScaled.Visible = false;
            }
        }

        // Position Mode
        private void updateAutopilotMode(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.AutopilotMode);
            }

            // Any nonzero AutopilotMode ticks the checkbox.
            updateCheckboxCheckedThreadsafe(cbAutopilotMode, Convert.ToBoolean(deviceSettings.GetValue(EliteDeviceSettingProperty.AutopilotMode)));
        }

        private void updateAutopilotPositionForce(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.AutopilotPosForce);
            }

            // The autopilot position force is cast to ushort before display.
            updateNumericUpDownValueThreadsafe(numAutopilotPositionForce, (ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.AutopilotPosForce));
        }

        private void updateAutopilotPosition(bool updateLocal)
        {
            if (updateLocal == true) {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.AutopilotPos);
            }

            // The autopilot position goes to the field without a cast.
            updateNumericUpDownValueThreadsafe(numAutopilotPosition, deviceSettings.GetValue(EliteDeviceSettingProperty.AutopilotPos));
        }
    }
}

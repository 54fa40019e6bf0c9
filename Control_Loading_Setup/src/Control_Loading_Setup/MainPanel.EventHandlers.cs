using System;
using System.Windows.Forms;
using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    public partial class MainPanel : CanPluginBase
    {
        /// <summary>
        /// The writes run in a fixed order: force profile, extended settings, position window,
        /// detent mode, then the bits of 0x2100 sub 0x0E. An exception stops the remaining writes,
        /// leaves earlier ones on the device, and is shown at the button.
        /// </summary>
        private void btnWriteForceProfile_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 u32PositionLimitsSetting;
                Int32 readBackValue;

                // Read before any write. When bit 19 of this value is set, none of the 0x2100 sub
                // 0x0E bits are written.
                u32PositionLimitsSetting = deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);

                errorProvider.Clear();

                writeForceProfile();
                ExtendedForceProfileSettings();
                writePositionWindow();

                //detent mode
                if (((i32SoftwareVersion > 460) && (eepromOperations.ui32ProductCode == 0xCA6)) ||
                    ((i32SoftwareVersion > 398) && (eepromOperations.ui32ProductCode != 0xD9F) && (eepromOperations.ui32ProductCode != 0xCA6)))

                {
                    // Detent mode is written to 0x2100 sub 0x10 as a 2-byte 1 or 0. It needs
                    // firmware above 460 on product 0xCA6, or above 398 on other products except
                    // 0xD9F. Otherwise the checkbox is only hidden and its state is not written.
                    if (chkDetentMode.Checked)
                    { 
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x10, 0x02, 0x01, sdoTimeout);
                    }
                    else
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x10, 0x02, 0x00, sdoTimeout);
                    }
                }
                else
                {
                    chkDetentMode.Visible = false;
                }

                //software limits
                if (i32SoftwareVersion > 292 && ((u32PositionLimitsSetting >> 19) & 0x1) == 0)
                {
                    // Each bit is a read-modify-write with a fresh read, so the bit written just
                    // before is not lost. Bit 0 is position from analog, bit 1 disables software
                    // limits, bit 2 is init always and bit 3 is auto init delay. Setting keeps the
                    // full read value, but the clearing masks 0xFE, 0xFD, 0xFB and 0xF7 keep only
                    // the low byte.
                    readBackValue = canOpen.SdoUl(canNode.NodeId, 0x2100, 0x0E, sdoTimeout);
                    if (chkPositionFromAnalog.Checked)
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue | 0x1), sdoTimeout);
                    }
                    else
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue & 0xFE), sdoTimeout);
                    }
                    readBackValue = canOpen.SdoUl(canNode.NodeId, 0x2100, 0x0E, sdoTimeout);
                    if (chkDisableSoftwareLimits.Checked)
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue | 0x2), sdoTimeout);
                    }
                    else
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue & 0xFD), sdoTimeout);
                    }
                    //read back value from PositionLimitsSetting
                    readBackValue = canOpen.SdoUl(canNode.NodeId, 0x2100, 0x0E, sdoTimeout);
                    //set new value
                    if (chkDoInitAlways.Checked)
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue | 0x04), sdoTimeout);
                    }
                    else
                    {
                        canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue & 0xFB), sdoTimeout);
                    }

                    // This one read feeds both auto-init-delay branches. Hardware below 12 needs
                    // firmware above 308, while 0x14 and types above 30 need above 343. Types 12
                    // to 19 and 21 to 30 leave bit 3 as it is.
                    readBackValue = canOpen.SdoUl(canNode.NodeId, 0x2100, 0x0E, sdoTimeout);
                    // "auto Init delay active"-setting
                    if (iHardwareType < 12 && i32SoftwareVersion > 308)
                    {
                        if (chkAutoInitDelayActive.Checked)
                        {
                            canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue | 0x08), sdoTimeout);
                        }
                        else
                        {
                            canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue & 0xF7), sdoTimeout);
                        }
                    }

                    if (iHardwareType == 0x14 || iHardwareType > 30)
                    {
                        if (i32SoftwareVersion > 343)
                        {
                            if (chkAutoInitDelayActive.Checked)
                            {
                                canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue | 0x08), sdoTimeout);
                            }
                            else
                            {
                                canOpen.SdoDl(canNode.NodeId, 0x2100, 0x0E, 0x02, (readBackValue & 0xF7), sdoTimeout);
                            }
                        }
                    }
                }               
            }
            catch (Exception ex)
            {                
                // The error is attached to the control that raised the event, so the cast assumes
                // the sender is a Control.
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnSelectManuConfigFile_Click(object sender, EventArgs e)
        {         
            if (openConfigFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {                
                tbConfigFilePath.Text = openConfigFileDialog.FileName;
            }
        }

        private void btnRunConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                runConfigFile();               
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            } 
        }

        /// <summary>
        /// Senders that are not a NumericUpDown are ignored. A failed write shows at that field.
        /// </summary>
        private void numericSettingField_ValueChanged(object sender, EventArgs e)
        { 
            try
            {
                errorProvider.Clear();

                if ((sender is NumericUpDown) == true)
                {
                    processNumericValueChange((NumericUpDown)sender);
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }            
        }

        /// <summary>
        /// Senders that are not a CheckBox are ignored. A failed write shows at that box.
        /// </summary>
        private void booleanSettingField_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                if ((sender is CheckBox) == true)
                {
                    processBooleanValueChange((CheckBox)sender);
                }                 
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }  
        }

        /// <summary>
        /// Skipped while pluginInit is set, so filling the boxes during loading writes nothing
        /// back. The box Tag holds the mode bit index, and a null Tag converts to 0.
        /// </summary>
        private void cbModeSettingsBit_CheckedChanged(object sender, EventArgs e)
        {
            if (pluginInit == false && (sender is CheckBox) == true)
            {
                try
                {
                    errorProvider.Clear();

                    CheckBox checkBox = (CheckBox)sender;
                    Int16 index = Convert.ToInt16(checkBox.Tag);
                    writeFFModeSetting(index, checkBox.Checked);

                    // Bit 3 also changes the force profile diagram, so it is redrawn.
                    if (index == 3)
                    {
                        updateForceProfileDiagram(false);
                    }
                }
                catch (Exception ex)
                {
                    errorProvider.SetError((Control)sender, ex.Message);
                }
            }
        }

        private void btnRestoreConfiguration_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                // The restore runs with password protection off. If restoreEERPOM throws,
                // EnablePwProtection is not reached.
                deviceOperations.DisablePwProtection();
                restoreEERPOM();
                deviceOperations.EnablePwProtection();
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void toolStripBtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                updateAll();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(panErrorField, ex.Message);
            }
        }

        private void connection_Log(object sender, LoggerEventArgs e)
        {
            string msg = e.Message;
            // The suffix is appended with no space before it.
            msg += "(Connection)";

            logWindow.ShowMessage(e.MessageType, msg);
        }

        private void timAutoUpdate_Tick(object sender, EventArgs e)
        {
            // Each tick runs updateFast and the brake read, unless suppressAutoUpdate is set.
            // Errors go to panErrorField because the sender is the timer.
            if (suppressAutoUpdate == false)
            {
                try
                {
                    errorProvider.Clear();

                    updateFast();
                    btnReadBrakes_Click(sender, e);
                }
                catch (Exception ex)
                {
                    errorProvider.SetError(panErrorField, ex.Message);
                }
            }
        }

        private void labPluginVersion_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showLogWindow();
        }

        private void toolStripBtnAutoUpdate_Click(object sender, EventArgs e)
        {
        }

        private void labFirmware_Click(object sender, EventArgs e)
        {
        }

        private void labDriveTemperature_Click(object sender, EventArgs e)
        {
        }

        // The CLS axis-test tab is removed at load for every device; its handlers do nothing.
        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void btnReadBrakes_Click(object sender, EventArgs e)
        {
        }

        private void btnCalibLeft_Click(object sender, EventArgs e)
        {
        }

        private void btnCalibRight_Click(object sender, EventArgs e)
        {
        }

        private void btnSwitchTest_Click(object sender, EventArgs e)
        {
        }

        private void btnStartDurationTest_Click(object sender, EventArgs e)
        {
        }

        // Lost: the code names no object or value for these three.
        private void btnloadDefaults_Click(object sender, EventArgs e)
        {
        }

        private void btnSetPilot_Click(object sender, EventArgs e)
        {
        }

        private void btnSetCopilot_Click(object sender, EventArgs e)
        {
        }

        private void toolStripBtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(htmlHelpFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Couldn't open HTML Help!");
            }
        }

        private void toolStrip_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            System.Console.WriteLine("Help Requested");
        }

        /// <summary>
        /// Both the radio being unchecked and the one being checked raise this, and only the
        /// checked one is handled. The Tag must be an AdjustmentValues.Device.
        /// </summary>
        private void deviceType_CheckedChanged(object sender, EventArgs e)
        {            
            if (sender is RadioButton)
            {
                RadioButton radioButton = (RadioButton)sender;

                if (radioButton.Tag is AdjustmentValues.Device &&
                    radioButton.Checked == true)
                {
                    AdjustmentValues.Device deviceType = (AdjustmentValues.Device)radioButton.Tag;

                    if (grpAdjustDmsOffset.Enabled == false)
                    {
                        grpAdjustDmsOffset.Enabled = true;
                    }

                    if (grpAdjustForceScale.Enabled == false)
                    {
                        grpAdjustForceScale.Enabled = true;
                    }

                    if (btnSaveLog.Enabled == false)
                    {
                        btnSaveLog.Enabled = true;
                    }

                    if (btnClearLog.Enabled == false)
                    {
                        btnClearLog.Enabled = true;
                    }

                    // if the object is not created yet, create it, else change the property
                    if (adjValues == null)
                    {
                        adjValues = new AdjustmentValues(deviceType, adjRefValues, deviceName, serialNr, softVers);
                    }
                    else if (adjValues.DeviceType != deviceType)
                    {
                        adjValues.DeviceType = deviceType;

                        if (adjustDmsOffset.IsBusy())
                        {
                            btnAdjustDmsOffsetCancel.PerformClick();
                        }

                        if (adjustForceScale.IsBusy())
                        {
                            btnAdjustForceScaleCancel.PerformClick();
                        }
                    }

                    // Each adjustment gets adjValues only if it has none yet. The later
                    // device-type change reaches them because they share that one instance.
                    if (adjustDmsOffset.AdjustmentValues == null)
                    {
                        adjustDmsOffset.AdjustmentValues = adjValues;
                    }

                    if (adjustForceScale.AdjustmentValues == null)
                    {
                        adjustForceScale.AdjustmentValues = adjValues;
                    }

                    updateAdjustmentMeasureLabels();
                }
            }
        }

        /// <summary>
        /// The first click starts the process and turns the button into "OK". Later clicks advance
        /// it until IsBusy is false, and then the button returns to "Start".
        /// </summary>
        private void btnAdjustDMSOffsetStart_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                if (adjustDmsOffset.IsBusy() == false)
                {
                    adjustDmsOffset.Start(); // start the process
                    stepArrCtrDmsOffset.ResetSteps(); // reset the page 
                    stepArrCtrDmsOffset.NextStep(); // switch to the first page of the process

                    // display the adjustment masage in the page
                    StepArrowControl.StepArrow currentStep = stepArrCtrDmsOffset.GetCurrentStep();

                    // A null step means the arrow control has fewer arrows than the process has
                    // steps.
                    if (currentStep != null)
                    {
                        currentStep.ArrowText = adjustDmsOffset.StatusText;
                    }
                    else
                    {
                        MessageBox.Show("Internal Error:" +
                                        "\nThe amount of arrows is not equal to the number of steps needed for this process.",
                                        "DMS Offset Adjustment",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        // cancel all modification
                        btnAdjustDmsOffsetCancel_Click(sender, e);
                        return;
                    }

                    // switch the button text
                    btnAdjustDmsOffsetStart.Text = "OK";

                    // enable the cancel button
                    btnAdjustDmsOffsetCancel.Enabled = true;
                }
                else
                {
                    // start the next step in the process
                    adjustDmsOffset.Next();

                    // if the process requires another page, switch to the next page
                    if (adjustDmsOffset.MoveForward == true)
                    {
                        stepArrCtrDmsOffset.NextStep();
                    }                    

                    // display the adjustment message in the next page
                    stepArrCtrDmsOffset.GetCurrentStep().ArrowText = adjustDmsOffset.StatusText;

                    // if the process was cancel
                    if (adjustDmsOffset.IsBusy() == false)
                    {
                        btnAdjustDmsOffsetStart.Text = "Start";

                        btnAdjustDmsOffsetCancel.Enabled = false;
                    }
                }

                updateAdjustmentValueLabels();
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnAdjustDmsOffsetCancel_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                // The UI is reset only if Cancel actually ended the process.
                if (adjustDmsOffset.IsBusy() == true)
                {
                    adjustDmsOffset.Cancel();

                    if (adjustDmsOffset.IsBusy() == false)
                    {
                        // reset all pages and arrows
                        stepArrCtrDmsOffset.ResetSteps();

                        // switch the button text to "Start"
                        btnAdjustDmsOffsetStart.Text = "Start";

                        // disable the cancel button
                        btnAdjustDmsOffsetCancel.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        /// <summary>
        /// Follows the same start, advance and finish sequence as the DMS offset handler, for the
        /// force scale adjustment.
        /// </summary>
        private void btnAdjustForceScaleStart_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                if (adjustForceScale.IsBusy() == false)
                {
                    adjustForceScale.Start(); // start the process
                    stepArrCtrForceScale.ResetSteps(); // reset the page 
                    stepArrCtrForceScale.NextStep(); // switch to the first page of the process

                    // display the adjustment masage in the page
                    StepArrowControl.StepArrow currentStep = stepArrCtrForceScale.GetCurrentStep();

                    if (currentStep != null)
                    {
                        currentStep.ArrowText = adjustForceScale.StatusText;
                    }
                    else
                    {
                        MessageBox.Show("Internal Error:" +
                                        "\nThe amount of arrows is not equal to the number of steps needed for this process.",
                                        "Force Scale Adjustment",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        // cancel all modification
                        btnAdjustDmsOffsetCancel_Click(sender, e);
                        return;
                    }

                    // switch the button text
                    btnAdjustForceScaleStart.Text = "OK";

                    // enable the cancel button
                    btnAdjustForceScaleCancel.Enabled = true;
                }
                else
                {
                    // start the next step in the process
                    adjustForceScale.Next();

                    // if the process requires another page, switch to the next page
                    if (adjustForceScale.MoveForward == true)
                    {
                        stepArrCtrForceScale.NextStep();
                    }

                    // display the adjustment message in the next page
                    stepArrCtrForceScale.GetCurrentStep().ArrowText = adjustForceScale.StatusText;

                    // if the process was cancel
                    if (adjustForceScale.IsBusy() == false)
                    {
                        btnAdjustForceScaleStart.Text = "Start";

                        btnAdjustForceScaleCancel.Enabled = false;
                    }
                }

                updateAdjustmentValueLabels();
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnAdjustForceScaleCancel_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                // The UI is reset only if Cancel actually ended the process.
                if (adjustForceScale.IsBusy() == true)
                {
                    adjustForceScale.Cancel();

                    if (adjustForceScale.IsBusy() == false)
                    {
                        // reset all pages and arrows
                        stepArrCtrForceScale.ResetSteps();

                        // switch the button text to "Start"
                        btnAdjustForceScaleStart.Text = "Start";

                        // disable the cancel button
                        btnAdjustForceScaleCancel.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }


        /// <summary>
        /// Runs only when bit 12 of 0x3003 is clear and 0x6061 reads 255, the mode the message
        /// calls force feedback. Auto update is turned off on every accepted click and is not
        /// turned back on here.
        /// </summary>
        private void btnAdjustSoftwareLimitStart_Click(object sender, EventArgs e)
        {
            try
            {
                Int16 i16FFStatus;

                //read product code, Bit12:locked -> protection
                if (((UInt16)(canOpen.SdoUl(canNode.NodeId, 0x3003, 0x0, sdoTimeout)) >> 12 & 1) == 0)
                {
                    i16FFStatus = (Int16)canOpen.SdoUl(canNode.NodeId, 0x6061, 0x0, sdoTimeout);
                    
                    if (i16FFStatus == 255)
                    {
                        disableAutoUpdate();

                        errorProvider.Clear();

                        if (adjustSoftLimit.IsBusy() == false)
                        {
                            // Reset before the timer starts, so the maximum covers only this run.
                            this.i32FollowingErrorMax = 0;

                            adjustSoftLimit.Start(); // start the process
                            timeAdjustLimits.Enabled = true;

                            stepArrCtrSoftwareLimit.ResetSteps(); // reset the page
                            stepArrCtrSoftwareLimit.NextStep(); // switch to the first page of the process

                            // display the adjustment masage in the page
                            StepArrowControl.StepArrow currentStep = stepArrCtrSoftwareLimit.GetCurrentStep();

                            if (currentStep != null)
                            {
                                currentStep.ArrowText = adjustSoftLimit.StatusText;
                            }
                            else
                            {
                                MessageBox.Show("Internal Error:" +
                                                "\nThe amount of arrows is not equal to the number of steps needed for this process.",
                                                "Software Position Limit Adjustment",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);

                                // cancel all modification
                                btnAdjustSoftwareLimitCancel_Click(sender, e);
                                return;
                            }

                            // switch the button text
                            btnAdjustSoftwareLimitStart.Text = "OK";

                            // enable the cancel button
                            btnAdjustSoftwareLimitCancel.Enabled = true;
                        }
                        else
                        {
                            disableAutoUpdate();

                            // start the next step in the process
                            adjustSoftLimit.Next();

                            // if the process requires another page, switch to the next page
                            if (adjustSoftLimit.MoveForward == true)
                            {
                                stepArrCtrSoftwareLimit.NextStep();
                            }

                            // display the adjustment message in the next page
                            stepArrCtrSoftwareLimit.GetCurrentStep().ArrowText = adjustSoftLimit.StatusText;

                            // if the process was cancel
                            if (adjustSoftLimit.IsBusy() == false)
                            {
                                // When the process has finished, the maximum is cleared and the
                                // gauge is re-initialised. DoEvents lets the UI repaint before
                                // testSoftLimitAdjustment runs.
                                this.i32FollowingErrorMax = 0;

                                btnAdjustSoftwareLimitStart.Text = "Start";

                                btnAdjustSoftwareLimitCancel.Enabled = false;

                                initMotorPositionGauge();
                                Application.DoEvents();
                                testSoftLimitAdjustment();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Force Feedback Mode must be enabled for this function");
                    }
                }
                else
                {
                    MessageBox.Show("Access denied");
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnAdjustSoftwareLimitCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The polling timer is stopped first, even when no adjustment is running.
                timeAdjustLimits.Enabled = false;

                errorProvider.Clear();

                if (adjustSoftLimit.IsBusy() == true)
                {
                    adjustSoftLimit.Cancel();

                    if (adjustSoftLimit.IsBusy() == false)
                    {
                        // reset all pages and arrows
                        stepArrCtrSoftwareLimit.ResetSteps();

                        // switch the button text to "Start"
                        btnAdjustSoftwareLimitStart.Text = "Start";

                        // disable the cancel button
                        btnAdjustSoftwareLimitCancel.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                // The log is taken from adjustDmsOffset. The default name pads the node id to
                // three digits, for example node 5 gives "adjustment_log_node005".
                if (adjustDmsOffset.GetLogSize() > 0L)
                {
                    saveAdjLogFileDialog.FileName = "adjustment_log_node" + this.canNode.NodeId.ToString("D3");
                    if (saveAdjLogFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        adjustDmsOffset.SaveLogToFile(saveAdjLogFileDialog.FileName);
                    }
                }
                else
                {
                    MessageBox.Show("There is no log data to save...",
                                    "Adjustment Log",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                if (adjustDmsOffset.GetLogSize() > 0L)
                {
                    // clear the adjustment log
                    adjustDmsOffset.ClearLog();
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }

        private void tabForceFeedbackControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                bool wasAutoUpdateEnabled = !autoUpdate;

                // The three reads run one after another on the UI thread. Each 20 ms pause blocks
                // it, 60 ms in all.
                btnReadForceProfile_Click(sender, e);
                System.Threading.Thread.Sleep(20);
                btnReadGeneralSettings_Click(sender, e);
                System.Threading.Thread.Sleep(20);
                toolStripBtnUpdate_Click(sender, e);
                System.Threading.Thread.Sleep(20);
                
                // The adjustment file and default checks and the label updates run only when
                // checkAdjustmentTabVisibility returns true.
                if (checkAdjustmentTabVisibility(wasAutoUpdateEnabled) == true)
                {
                    checkAdjustmentFile();                    
                    checkAdjustmentDefault();                    
                    updateAdjustmentMeasureLabels();
                    updateAdjustmentValueLabels();
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(panErrorField, ex.Message);
            }
        }

        private void contAdjNotDefault_SetAdjustmentDefault()
        {
            try
            {
                errorProvider.Clear();

                // Resets the device adjustment values to their defaults, then rechecks so the
                // not-default notice updates.
                adjustDmsOffset.SetDeviceValuesToDefault();
                checkAdjustmentDefault();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(panErrorField, ex.Message);
            }
        }

        private void btnNextForceGauge_Click(object sender, EventArgs e)
        {
            // There are only two views. The button toggles keep only the move to the other view
            // enabled.
            if (forceSensorGaugeView == ForceSensorGaugeView.ForceSensor)
            {
                forceSensorGaugeView = ForceSensorGaugeView.ADCChannel5;
                initForceSensorGauge();
                updateForceSensorGauge(true);
                btnNextForceGauge.Enabled = false;
                btnPrevForceGauge.Enabled = true;
            }
        }

        private void btnPrevForceGauge_Click(object sender, EventArgs e)
        {
            if (forceSensorGaugeView == ForceSensorGaugeView.ADCChannel5)
            {
                forceSensorGaugeView = ForceSensorGaugeView.ForceSensor;
                initForceSensorGauge();
                updateForceSensorGauge(true);
                btnNextForceGauge.Enabled = true;
                btnPrevForceGauge.Enabled = false;
            }
        }

        private void grpSoftwareLimits_Enter(object sender, EventArgs e)
        {

        }

        private void labCurrentDmsOffsetTxt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Polls position and following error while a soft-limit adjustment runs. The error from
        /// 0x2068 is read only while the drive reports operation enabled, and counts as 0
        /// otherwise.
        /// </summary>
        private void timeAdjustLimits_Tick(object sender, EventArgs e)
        {
            int i32Postion = 0;
            int positionError = 0;
            UInt16 statusword;

            statusword = deviceOperations.GetStatusword();
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentPosition);
            i32Postion = deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentPosition);

            labPositionValue.Text = "Position: " + i32Postion.ToString();

            if (deviceOperations.StatuswordBitSet(statusword, Statusword.OPERATION_ENABLED))
            {
                positionError = canOpen.SdoUl(canNode.NodeId, 0x2068, 0x00, sdoTimeout);
            }
            else
            {
                positionError = 0;
            }

            // Negating int.MinValue stays negative in unchecked arithmetic, so that reading never
            // raises the maximum.
            if (positionError < 0)
            {
                positionError *= (-1);
            }

            // The maximum only grows. It is reset when an adjustment starts or finishes.
            if (i32FollowingErrorMax < positionError)
            {
                i32FollowingErrorMax = positionError;
            }

            labFollowingError.Text = "Following Error Max: " + i32FollowingErrorMax.ToString();
        }
    }
}

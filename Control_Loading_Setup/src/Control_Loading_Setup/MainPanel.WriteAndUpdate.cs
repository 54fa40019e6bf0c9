/*
 * Pushes edited force-profile and drive settings from the panel's controls to the CAN device, and
 * pulls device state back into the controls. Value changes flow from the control handlers into
 * processNumericValueChange, the force profile handlers and the write helpers. These helpers
 * either store through deviceSettings.SetValue or download directly with canOpen.SdoDl, and the
 * handlers write nothing while pluginInit is set. Auto update is kept consistent across the
 * autoUpdate flag, the timAutoUpdate timer and the toolbar toggle by enableAutoUpdate and
 * disableAutoUpdate, while updateAll and updateFast do the refreshing and stop auto update when
 * they fail. The soft-limit test is split between testSoftLimitAdjustment, which sets
 * softLimitAdjTestRunning, and checkSoftLimitAdjustmentTest, which runs when device initialization
 * finishes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using VelbeFen.Communication;
using VelbeFen.CanPlugin;

namespace Control_Loading_Setup
{
    #region class MainPanel

    /// <summary>
    /// Represents the main plugin class.
    /// </summary>
    public partial class MainPanel : VelbeFen.CanPlugin.CanPluginBase
    {
        #region events handling

        #region writeForceProfile

        /// <summary>
        /// Writes all values of the force profile.
        /// </summary>
        private void writeForceProfile()
        {
            // Each control's Tag carries its part number, which writeForceProfilePart maps to the
            // matching ForceProfile setting. Convert.ToInt32 rounds any fraction of the spinner
            // value to the nearest integer (banker's rounding), so 2.5 becomes 2.
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile1.Tag), Convert.ToInt32(this.numForceProfile1.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile2.Tag), Convert.ToInt32(this.numForceProfile2.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile3.Tag), Convert.ToInt32(this.numForceProfile3.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile4.Tag), Convert.ToInt32(this.numForceProfile4.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile5.Tag), Convert.ToInt32(this.numForceProfile5.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile6.Tag), Convert.ToInt32(this.numForceProfile6.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile7.Tag), Convert.ToInt32(this.numForceProfile7.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile8.Tag), Convert.ToInt32(this.numForceProfile8.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile9.Tag), Convert.ToInt32(this.numForceProfile9.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile10.Tag), Convert.ToInt32(this.numForceProfile10.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile11.Tag), Convert.ToInt32(this.numForceProfile11.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile12.Tag), Convert.ToInt32(this.numForceProfile12.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile13.Tag), Convert.ToInt32(this.numForceProfile13.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile14.Tag), Convert.ToInt32(this.numForceProfile14.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile15.Tag), Convert.ToInt32(this.numForceProfile15.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile16.Tag), Convert.ToInt32(this.numForceProfile16.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile17.Tag), Convert.ToInt32(this.numForceProfile17.Value));
            writeForceProfilePart(Convert.ToInt32(this.numForceProfile18.Tag), Convert.ToInt32(this.numForceProfile18.Value));

            // Position forces are downloaded only if the firmware is new enough for the product.
            // MC2000Excellence needs a version above 371, and other products except
            // MC800Professional need a version above 354. For example, version 360 on
            // MC2000Excellence fails the first test and is excluded from the second, so it lands
            // in the else branch.
            if (this.i32SoftwareVersion > 371 && eepromOperations.ui32ProductCode == (uint)ProductCode.MC2000Excellence)
            {
                // Subindexes 1 to 18 of object 0x20A1 receive the 18 position values in order,
                // each with a size argument of 4. The next branch repeats the same sequence, so
                // any change to this list must be made in both branches.
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 1, 4, Convert.ToInt32(this.numPosForce1.Value),
                                   this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 2, 4, Convert.ToInt32(this.numPosForce2.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 3, 4, Convert.ToInt32(this.numPosForce3.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 4, 4, Convert.ToInt32(this.numPosForce4.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 5, 4, Convert.ToInt32(this.numPosForce5.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 6, 4, Convert.ToInt32(this.numPosForce6.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 7, 4, Convert.ToInt32(this.numPosForce7.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 8, 4, Convert.ToInt32(this.numPosForce8.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 9, 4, Convert.ToInt32(this.numPosForce9.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 10, 4, Convert.ToInt32(this.numPosForce10.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 11, 4, Convert.ToInt32(this.numPosForce11.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 12, 4, Convert.ToInt32(this.numPosForce12.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 13, 4, Convert.ToInt32(this.numPosForce13.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 14, 4, Convert.ToInt32(this.numPosForce14.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 15, 4, Convert.ToInt32(this.numPosForce15.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 16, 4, Convert.ToInt32(this.numPosForce16.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 17, 4, Convert.ToInt32(this.numPosForce17.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 18, 4, Convert.ToInt32(this.numPosForce18.Value),
                    this.sdoTimeout);

            }
            else if (this.i32SoftwareVersion > 354 && eepromOperations.ui32ProductCode != (uint)ProductCode.MC800Professional && eepromOperations.ui32ProductCode != (uint)ProductCode.MC2000Excellence)
            {
                // Reached for products other than MC800Professional and MC2000Excellence with a
                // software version above 354. It writes exactly the same 18 subindexes as the
                // branch above.
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 1, 4, Convert.ToInt32(this.numPosForce1.Value),
                                   this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 2, 4, Convert.ToInt32(this.numPosForce2.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 3, 4, Convert.ToInt32(this.numPosForce3.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 4, 4, Convert.ToInt32(this.numPosForce4.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 5, 4, Convert.ToInt32(this.numPosForce5.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 6, 4, Convert.ToInt32(this.numPosForce6.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 7, 4, Convert.ToInt32(this.numPosForce7.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 8, 4, Convert.ToInt32(this.numPosForce8.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 9, 4, Convert.ToInt32(this.numPosForce9.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 10, 4, Convert.ToInt32(this.numPosForce10.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 11, 4, Convert.ToInt32(this.numPosForce11.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 12, 4, Convert.ToInt32(this.numPosForce12.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 13, 4, Convert.ToInt32(this.numPosForce13.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 14, 4, Convert.ToInt32(this.numPosForce14.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 15, 4, Convert.ToInt32(this.numPosForce15.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 16, 4, Convert.ToInt32(this.numPosForce16.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 17, 4, Convert.ToInt32(this.numPosForce17.Value),
                    this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, 18, 4, Convert.ToInt32(this.numPosForce18.Value),
                    this.sdoTimeout);

            }
            else
            {
                // When neither condition holds, nothing is written for the positions and all 18
                // position spinners are disabled instead. This happens for any MC800Professional,
                // and for MC2000Excellence at version 371 or lower.
                this.numPosForce1.Enabled = false;
                this.numPosForce2.Enabled = false;
                this.numPosForce3.Enabled = false;
                this.numPosForce4.Enabled = false;
                this.numPosForce5.Enabled = false;
                this.numPosForce6.Enabled = false;
                this.numPosForce7.Enabled = false;
                this.numPosForce8.Enabled = false;
                this.numPosForce9.Enabled = false;
                this.numPosForce10.Enabled = false;
                this.numPosForce11.Enabled = false;
                this.numPosForce12.Enabled = false;
                this.numPosForce13.Enabled = false;
                this.numPosForce14.Enabled = false;
                this.numPosForce15.Enabled = false;
                this.numPosForce16.Enabled = false;
                this.numPosForce17.Enabled = false;
                this.numPosForce18.Enabled = false;
            }
            
            // Scale factor, force offset and target torque are written after the profile parts.
            // Each of these helpers calls updateForceProfileDiagram(false), so the diagram is
            // redrawn three times at this point.
            writeScaleFactor();
            writeForceOffset();
            writeTargetTorque();
        }
        #endregion writeForceProfile

        #region writeForceProfilePart
        
        /// <summary>
        /// Writes part of the force profile.
        /// </summary>
        /// <param name="partNr">The part of the force profile.</param>
        /// <param name="value">The value to write.</param>
        private void writeForceProfilePart(int partNr, int value)
        {
            EliteDeviceSettingProperty part;
            // Part numbers outside 1 to 18, for example from an unexpected Tag, write nothing and
            // return without an error.
            if (partNr >= 1 && partNr <= 18)
            {
                switch (partNr)
                {
                    case 1:
                        part = EliteDeviceSettingProperty.ForceProfile1;
                        break;
                    case 2:
                        part = EliteDeviceSettingProperty.ForceProfile2;
                        break;
                    case 3:
                        part = EliteDeviceSettingProperty.ForceProfile3;
                        break;
                    case 4:
                        part = EliteDeviceSettingProperty.ForceProfile4;
                        break;
                    case 5:
                        part = EliteDeviceSettingProperty.ForceProfile5;
                        break;
                    case 6:
                        part = EliteDeviceSettingProperty.ForceProfile6;
                        break;
                    case 7:
                        part = EliteDeviceSettingProperty.ForceProfile7;
                        break;
                    case 8:
                        part = EliteDeviceSettingProperty.ForceProfile8;
                        break;
                    case 9:
                        part = EliteDeviceSettingProperty.ForceProfile9;
                        break;
                    case 10:
                        part = EliteDeviceSettingProperty.ForceProfile10;
                        break;
                    case 11:
                        part = EliteDeviceSettingProperty.ForceProfile11;
                        break;
                    case 12:
                        part = EliteDeviceSettingProperty.ForceProfile12;
                        break;
                    case 13:
                        part = EliteDeviceSettingProperty.ForceProfile13;
                        break;
                    case 14:
                        part = EliteDeviceSettingProperty.ForceProfile14;
                        break;
                    case 15:
                        part = EliteDeviceSettingProperty.ForceProfile15;
                        break;
                    case 16:
                        part = EliteDeviceSettingProperty.ForceProfile16;
                        break;
                    case 17:
                        part = EliteDeviceSettingProperty.ForceProfile17;
                        break;
                    case 18:
                        part = EliteDeviceSettingProperty.ForceProfile18;
                        break;
                    default:
                        return;
                }
                // The force value is stored through deviceSettings under the selected ForceProfile
                // property. This differs from the position values, which go straight to object
                // 0x20A1 by SDO.
                this.deviceSettings.SetValue(part, value);
            }
        }
        #endregion writeForceProfilePart

        #region writeScaleFactor
        /// <summary>
        /// Writes the scale factor.
        /// </summary>
        private void writeScaleFactor()
        {
            // Casting the decimal spinner value to int truncates any fraction toward zero, so 12.9
            // is stored as 12. The diagram is then redrawn with the new scale.
            this.deviceSettings.SetValue(EliteDeviceSettingProperty.ScaleFactor, (int)this.numScaleFactor.Value);
            this.updateForceProfileDiagram(false);
        }
        #endregion writeScaleFactor

        #region writeTargetTorque
        /// <summary>
        /// Writes the target torque.
        /// </summary>
        private void writeTargetTorque()
        {
            // Stores the target torque setting and redraws the diagram. Compare
            // writeTargetTorque2, which downloads a negated value straight to object 0x6071
            // without touching deviceSettings.
            this.deviceSettings.SetValue(EliteDeviceSettingProperty.TargetTorque, (int)this.numTargetTorque.Value);
            this.updateForceProfileDiagram(false);
        }
      
        #endregion writeTargetTorque
        #region writeTargetTorqueCre
        /// <summary>
        /// Writes the target torque.
        /// </summary>
        private void writeTargetTorque2()
        {
            // The sign is inverted before download and the size argument is 2. For example, a
            // spinner value of 120 is sent as -120 and -50 is sent as 50.
            this.canOpen.SdoDl(this.canNode.NodeId, 0x6071, 0, 2, (int)this.numTargetTorqueCre.Value * -1, this.sdoTimeout); 
        }
       
        #endregion writeTargetTorqueCre
        #region writeForceOffset
        /// <summary>
        /// Writes the force offset.
        /// </summary>
        private void writeForceOffset()
        {
            // Stored like the scale factor, with the fraction truncated, and followed by a diagram
            // redraw.
            this.deviceSettings.SetValue(EliteDeviceSettingProperty.ForceOffset, (int)this.numForceOffset.Value);
            this.updateForceProfileDiagram(false);
        }
        #endregion writeForceOffset

        #region writePositionWindow
        /// <summary>
        /// Writes the position window.
        /// </summary>
        private void writePositionWindow()
        {
            // The position window is stored through deviceSettings and the diagram is redrawn, the
            // same pattern as the other write helpers.
            this.deviceSettings.SetValue(EliteDeviceSettingProperty.PositionWindow, (int)this.numPositionWindow.Value);
            this.updateForceProfileDiagram(false);
        }
        #endregion writePositionWindow

        #region testSoftLimitAdjustment
        /// <summary>
        /// Tests the software limit adjustment.
        /// </summary>
        private void testSoftLimitAdjustment()
        {
            // The log box is cleared before the test starts. softLimitAdjTestRunning is set only
            // after TestAdjustment returns, so if that call throws, no pending result is recorded
            // for checkSoftLimitAdjustmentTest to evaluate.
            this.rtbTestSoftLimitAdjustment.Clear();
            this.rtbTestSoftLimitAdjustment.AppendText("> Start test.");

            this.adjustSoftLimit.TestAdjustment();

            this.rtbTestSoftLimitAdjustment.AppendText("\n> Waiting...");

            this.softLimitAdjTestRunning = true;
        }
        #endregion testSoftLimitAdjustment

        #region checkSoftLimitAdjustmentTest
        /// <summary>
        /// Checks the result of the software limit adjustment test.
        /// </summary>
        private void checkSoftLimitAdjustmentTest()
        {
            // Acts only when a test started by testSoftLimitAdjustment is pending. Any exception
            // is shown next to btnAdjustSoftwareLimitStart rather than passed to the caller.
            try
            {
                int homeOffset = 0;
                errorProvider.Clear();

                if (this.softLimitAdjTestRunning)
                {
                    // The timer is stopped and the flag cleared before any device access. A later
                    // InitializationFinished event therefore finds no pending test and does not
                    // evaluate the same test twice.
                    timeAdjustLimits.Enabled = false;
                    this.softLimitAdjTestRunning = false;

                    // Calculate new home offset.
                    homeOffset = this.deviceSettings.GetValue(EliteDeviceSettingProperty.HomeOffset);

                    // Moves the stored home offset further from zero by i32FollowingErrorMax. With
                    // a maximum of 200, -1000 becomes -1200 and 500 becomes 700; an offset of
                    // exactly 0 takes the positive branch and becomes 200.
                    if (homeOffset < 0)
                    {
                        homeOffset -= i32FollowingErrorMax;
                    }
                    else
                    {
                        homeOffset += i32FollowingErrorMax;
                    }

                    // The new offset is written before the statusword is checked, so it is in
                    // effect on both outcomes until RestoreOldSettings is called.
                    this.deviceSettings.SetValue(EliteDeviceSettingProperty.HomeOffset, homeOffset);

                    // Read statusword.
                    this.deviceSettings.UpdateValue(EliteDeviceSettingProperty.Statusword);

                    this.updateLabelTextThreadsafe(this.labFollowingError, "Calculated Home Offset: " + homeOffset.ToString());

                    // The statusword is narrowed to 16 bits before the bit tests against the
                    // Statusword flags.
                    UInt16 uiDeviceState = (UInt16)this.deviceSettings.GetValue(EliteDeviceSettingProperty.Statusword);

                    // Success requires both OPERATION_ENABLED and FF_INIT to be set. If either bit
                    // is clear, the old settings are restored, the gauge is rebuilt, and no
                    // shutdown or reset is sent.
                    if (this.deviceOperations.StatuswordBitSet(uiDeviceState, Statusword.OPERATION_ENABLED) && this.deviceOperations.StatuswordBitSet(uiDeviceState, Statusword.FF_INIT))
                    {
                        this.appendTextThreadsafe(this.rtbTestSoftLimitAdjustment, "\n> Test successfull.");

                        // Answering Yes saves the adjusted values to EEPROM. Any other answer
                        // restores the old settings and rebuilds the motor position gauge from
                        // them.
                        if (MessageBox.Show("Test was successfull, would you like to save the changed values to EEPROM?\nDecline to restore the old values from before the adjustment.", "Software Limit Adjustment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.adjustSoftLimit.SaveToEeprom();
                            this.appendTextThreadsafe(this.rtbTestSoftLimitAdjustment, "\n> Values saved.");
                        }
                        else
                        {
                            this.adjustSoftLimit.RestoreOldSettings();
                            this.appendTextThreadsafe(this.rtbTestSoftLimitAdjustment, "\n> Values restored.");
                            this.initMotorPositionGauge();
                        }

                        // After a successful test the device is always shut down, the state
                        // display refreshed, and an NMT reset requested, in that order, whatever
                        // the user answered.
                        this.deviceOperations.ShutDownDevice();
                        this.updateDeviceState();
                        this.deviceOperations.NMTDeviceReset();
                    }
                    else 
                    {
                        this.adjustSoftLimit.RestoreOldSettings();
                        this.appendTextThreadsafe(this.rtbTestSoftLimitAdjustment, "\n> Test failed.");
                        this.appendTextThreadsafe(this.rtbTestSoftLimitAdjustment, "\n> Values restored.");
                        this.initMotorPositionGauge();
                    }
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(this.btnAdjustSoftwareLimitStart, ex.Message);
            }
        }
        #endregion checkSoftLimitAdjustmentTest

        #region enableAutoUpdate
        /// <summary>
        /// Enables auto update.
        /// </summary>
        private void enableAutoUpdate()
		{
            // Re-entry guard. Checking the toolbar button raises
            // toolStripBtnAutoUpdate_CheckedChanged, which calls back into this method; because
            // autoUpdate is already true by then, that nested call returns at once.
            if (!this.autoUpdate)
            {
                try
                {
                	errorProvider.Clear();
					// suppressAutoUpdate is cleared in case an earlier updateFast pass ended with
					// an exception before resetting it.
					this.suppressAutoUpdate = false;
                    this.autoUpdate = true;
					
					if (!this.toolStripBtnAutoUpdate.Checked)
	                {
	                	this.toolStripBtnAutoUpdate.Checked = true;
	                }
					
	                // One full read runs before the timer starts. If it throws, the timer is never
	                // started, updateAll has already cleared autoUpdate, and the message is shown
	                // on panErrorField.
	                this.updateAll();
                    this.timAutoUpdate.Start();
                }
                catch (Exception ex)
                {
                	this.disableAutoUpdate();
                	errorProvider.SetError(this.panErrorField, ex.Message);
                }
            }
		}
        #endregion enableAutoUpdate

        #region disableAutoUpdate
        /// <summary>
        /// Disables auto update.
        /// </summary>
        private void disableAutoUpdate()
		{
            // autoUpdate is cleared before the button is unchecked, so the nested call from the
            // CheckedChanged handler finds it false and does nothing.
            if (this.autoUpdate)
            {
                this.timAutoUpdate.Stop();
                this.autoUpdate = false;

                if (this.toolStripBtnAutoUpdate.Checked)
                {
                    this.toolStripBtnAutoUpdate.Checked = false;
                }
            }
		}
		#endregion disableAutoUpdate

		#region runConfigFile
        /// <summary>
        /// Runs config file.
        /// </summary>
        private void runConfigFile()
		{
			// The previous auto update state is kept in a local variable. Polling is paused during
			// the file operation and resumed at the end, and the wait cursor covers the same span.
			bool autoUpdateWasEnabled = this.autoUpdate;
			this.Cursor = Cursors.WaitCursor;

            if (autoUpdateWasEnabled) 
            {
            	this.disableAutoUpdate();
            }
			
			// Clear result field
            this.rtbConfigFileResult.Clear();

            // Create config file object.
			EEPROMConfigFile configFile = new EEPROMConfigFile(this.tbConfigFilePath.Text.Trim(), this.eepromOperations);

            // Create return variable.
			DecryptFileResult result;
			ParseFileResult writeResult;
            byte[] decryptedConfigFileData;
            try
            {
                // Decrypt returns the decrypted bytes through the out parameter. If it throws, the
                // message goes to the result box, the cursor is reset, and the method returns at
                // once.
                result = configFile.Decrypt(out decryptedConfigFileData);
            }
            catch (Exception ex)
            {
                this.writeConfigFileResult(ex.Message);
                this.Cursor = Cursors.Default;

                return;
            }

            // Checksum and size errors only report and cancel, so nothing reaches the device. Any
            // other result value falls through silently.
            switch (result)
            {
                case DecryptFileResult.INVALID_CHECKSUM:
                    this.writeConfigFileResult("Error: Invalid checksum.");
                    this.writeConfigFileResult("Operation canceled.");
                    break;
                case DecryptFileResult.INVALID_FILE_SIZE:
                    this.writeConfigFileResult("Error: Invalid file size.");
                    this.writeConfigFileResult("Operation canceled.");
                    break;
                case DecryptFileResult.SUCCESSFUL:
                    this.writeConfigFileResult("File successfully decrypted.");

                    // Write config file to the device.

                    writeResult = configFile.Parse(decryptedConfigFileData, this.deviceOperations);

                    // Parse has already written the decrypted objects through deviceOperations.
                    // These three lines report how many objects were written, how many were
                    // skipped, and how many were found in total.
                    this.writeConfigFileResult("Objects written: " + writeResult.AmountWrittenObjects.ToString());
                    this.writeConfigFileResult("Objects skipped: " + writeResult.AmountSkippedObjects.ToString());
                    this.writeConfigFileResult("Total found objects: " + writeResult.TotallyFoundObjects.ToString());

                    // The NMT reset is sent only after the user closes the information box, so the
                    // restart never happens unannounced.
                    MessageBox.Show("The device will now perform a restart.", "Configuration File", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.deviceOperations.NMTDeviceReset();

                    break;
                default:
                    break;
            }
            
            
            // Auto update is resumed only if it was running when the method started.
            if (autoUpdateWasEnabled) 
            {
            	this.enableAutoUpdate();
            }
            this.Cursor = Cursors.Default;
		}
        #endregion runConfigFile

        #region writeConfigFileResult
        /// <summary>
        /// Writes text to the config file result text box.
        /// </summary>
        /// <param name="text">The text.</param>
        private void writeConfigFileResult(String text)
        {
            // The first entry gets no leading newline, so the box never begins with an empty line.
            // Two calls with A and B give the lines "> A" and "> B".
            if (this.rtbConfigFileResult.Text.Length == 0)
            {
                this.rtbConfigFileResult.AppendText("> " + text);
            }
            else
            {
                this.rtbConfigFileResult.AppendText("\n> " + text);
            }
        }
        #endregion writeConfigFileResult

        #region restoreEEPROM
        /// <summary>
        /// Restores the EEPROM.
        /// </summary>
        private void restoreEERPOM()
        {
            // Without a backup, only a message is printed. With a backup, the whole panel is
            // disabled during the restore and re-enabled in the finally block, even if the restore
            // throws.
            this.rtbConfigFileResult.Clear();

            // Check whether a backup is available.
            if (this.eepromOperations.BackupAvailable())
            {
                this.Enabled = false;
                try
                {
                // Auto update is stopped for the restore and is not turned back on by this method.
                this.disableAutoUpdate();
                
                this.writeConfigFileResult("Restore EEPROM...");

                // DoEvents lets the result box paint the message before the blocking restore
                // begins.
                Application.DoEvents();
                int objectsWrittenSuccessfully = 0;
                // RestoreFromBackup reports through the out parameter how many values it wrote,
                // and that count is echoed in the next message.
                this.eepromOperations.RestoreFromBackup(out objectsWrittenSuccessfully);

                this.writeConfigFileResult("Restoration of  " + objectsWrittenSuccessfully.ToString() + " value(s) complete.");

                MessageBox.Show("The device will now perform a restart.", "Configuration File", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reset is sent directly as an NMT ResetNode to this node. runConfigFile
                // instead calls deviceOperations.NMTDeviceReset.
                this.canOpen.SendNmt(this.canNode.NodeId, NmtCommands.ResetNode);
                }
                finally
                {
                    this.Enabled = true;
                }
            }
            else
            {
                this.writeConfigFileResult("Sorry, no backup available.");
            }
        }
        #endregion restoreEEPROM

        #region showLogWindow
        /// <summary>
        /// Shows the log window.
        /// </summary>
        private void showLogWindow()
        {
            // Only hidden windows are made visible; a window that is already showing is left as it
            // is.
            if (!this.logWindow.Visible)
            {   
                this.logWindow.Visible = true;
            }
        }
        #endregion showLogWindow

        #region disableTurbulenceComponents
        /// <summary>
        /// Disables / Enables turbulence components.
        /// </summary>
        /// <param name="disable">True to disable, otherwise false.</param>
        private void disableTurbulenceComponents(bool disable)
        {
            // One flag drives all three controls: true disables them, false enables them.
            this.cbModeSettingsBit3.Enabled = !disable;
            this.cbModeSettingsBit4.Enabled = !disable;
            this.grpTurbulence.Enabled = !disable;
        }
        #endregion disableTurbulenceComponents

        #region processNumericValueChange
        /// <summary>
        /// Processes value changes of a numeric up down control.
        /// </summary>
        /// <param name="num">The numeric up down control.</param>
        private void processNumericValueChange(NumericUpDown num)
        {
        	// Nothing is written while pluginInit is set. Each control is then matched by
        	// reference against the known spinners to pick its writer.
        	if (!this.pluginInit)
            {
                // Turbulence (Profile 2)
                if (num == this.numTurbulenceForce)
                {
                    // The Profile 2 turbulence pair, Profile 4 pair, ramps and sync node checks
                    // are separate if statements outside the else-if chain below. Since a control
                    // equals only one reference, at most one writer still runs per change.
                    this.writeTurbulenceForce();
                }
                else if (num == this.numTurbulenceTime)
                {
                    this.writeTurbulenceTime();
                }

                // Turbulence (Profile 4)
                if (num == this.numTurbulenceForce2)
                {
                    // Both Profile 4 turbulence spinners and both ramp spinners call
                    // writeTurbulenceSettings, which writes the turbulence settings as a group.
                    this.writeTurbulenceSettings();
                }
                else if (num == this.numTurbulenceTime2)
                {
                    this.writeTurbulenceSettings();
                }
                
                // Turbulence ramps.
                if (num == this.numTurbulenceRamp1)
                {
                    this.writeTurbulenceSettings();
                } 
                else if (num == this.numTurbulenceRamp2)
                {
                    this.writeTurbulenceSettings();
                } 
                
                // Process sync destination node id.
                if (num == this.numDestinationNodeID)
                {
                    this.writeSyncDestNodeId();
                }

            	// From here a single else-if chain maps each remaining control to its writer. A
            	// control not listed anywhere causes no device write.
            	if (num == this.numPForceNumerator)
                {
                	this.writePForceNumerator();
                }
            	else if (num == this.numPForceDenumerator)
                {
                	this.writePForceDenumerator();
                }
                else if (num == this.numPMoveBack)
                {
                    this.writePMoveBack();
                }
             	else if (num == numNegSoftwarePositionLimit)
             	{
             		// Changing either software position limit also refreshes the force profile
             		// range and rebuilds the motor position gauge after the write.
             		this.writeNegSoftPosLimit();
                    this.updateForceProfileRange(false);
                    this.initMotorPositionGauge();
             	}
			 	else if (num == numSoftwarePositionLimit)
			 	{
			 		this.writeSoftPosLimit();
                    this.updateForceProfileRange(false);
                    this.initMotorPositionGauge();
			 	}
			 	else if (num == this.numSelectProfileMode)
                {
                    // A new profile mode is written first, and then updateForceProfile(false)
                    // refreshes the profile view.
                    this.writeProfileMode();
                    this.updateForceProfile(false);
                }
                else if (num == this.numFFSensorError)
                {
                    this.writeFFSensorError();
                }
                else if (num == this.numHomeOffset)
                {
                    this.writeHomeOffset();
                }
                else if (num == this.numTrimPosition)
                {
                    this.writeTrimPosition();
                }
                else if (num == this.numTrimStep)
                {
                    this.writeTrimStep();
                }
                else if (num == this.numTrimRamp)
                {
                    this.writeTrimRamp();
                }
                else if (num == this.numHomingCurrentLimit)
                {
                    this.writeHomingCurrentLimit();
                }
                else if (num == this.numAutopilotPositionForce)
                {
                    this.writeAutopilotPosForce();
                }
                else if (num == this.numAutopilotPosition)
                {
                    this.writeAutopilotPos();
                }
            	else if (num == this.numScaleFactor)
            	{
            		this.writeScaleFactor();
            	}
            	else if (num == this.numForceOffset)
            	{
            		this.writeForceOffset();
            	}
            	else if (num == this.numTargetTorque)
            	{
            		this.writeTargetTorque();
            	}
                else if (num == this.numTargetTorqueCre)
            	{
            		// The negated torque is downloaded first. labScaled is then set to the torque
            		// scaled by numDisplayScale as a percentage, plus a one-step correction.
            		this.writeTargetTorque2();
                    // sum becomes 1 when the scale and 100 do not divide evenly. For scales up to
                    // 100, the test is whether 100 is a multiple of the scale (30 gives 1, 25
                    // gives 0). Above 100, the test is whether the scale is a multiple of 100 (150
                    // gives 1, 200 gives 0).
                    int sum = 0;
                    if (this.numDisplayScale.Value <= 100)
                    {
                        if (100 % numDisplayScale.Value != 0)
                        {
                            sum = 1;
                        }
                    }
                    else
                    {
                        if (this.numDisplayScale.Value % 100 != 0)
                        {
                            sum = 1;
                        }
                    }
                    // For negative torque the correction is negated, so it pushes the result away
                    // from zero in both directions.
                    if (numTargetTorqueCre.Value < 0)
                        {
                            sum *= -1;
                        }
                    // Worked example: torque 250 at scale 30 gives 75 plus 1, shown as "Display:
                    // 00076". Torque -250 gives -76, shown as "-00076". Torque 7 at scale 30 gives
                    // 2.1, truncated to 2, plus 1, so 3.
                    int scaled = (int)(numTargetTorqueCre.Value * numDisplayScale.Value / 100) + sum;
                    labScaled.Text = "Display: " + scaled.ToString("00000");
            	}
                else if (num == this.numErrorTollercance)
            	{
            		// These controls bypass deviceSettings and download directly to their objects
            		// with a size argument of 2, using the rounded spinner value.
            		this.canOpen.SdoDl(this.canNode.NodeId, 0x2817, 0, 2, Convert.ToInt32(this.numErrorTollercance.Value), this.sdoTimeout); 
            	}
                else if (num == this.numTorqueWin)
            	{
            		this.canOpen.SdoDl(this.canNode.NodeId, 0x2819, 0, 2, Convert.ToInt32(this.numTorqueWin.Value), this.sdoTimeout); 
            	}
                else if (num == this.numSensorFilter)
            	{
            		this.canOpen.SdoDl(this.canNode.NodeId, 0x2803, 0, 2, Convert.ToInt32(this.numSensorFilter.Value), this.sdoTimeout); 
            	}
                else if (num == this.numStopDelay)
            	{
            		this.canOpen.SdoDl(this.canNode.NodeId, 0x2820, 0, 2, Convert.ToInt32(this.numStopDelay.Value), this.sdoTimeout); 
            	}
            	else if (num == this.numPositionWindow)
                {
                    this.writePositionWindow();
                }
                else if (num == this.numDynamicResponse)
                {
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2182, 0, 2, Convert.ToInt32(this.numDynamicResponse.Value), this.sdoTimeout);
                }
                else if (num == this.numDisplayScale)
                {
                    // Display scale goes to subindex 1 of object 0x2823. labScaled is recomputed
                    // only in the numTargetTorqueCre branch above.
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2823, 1, 2, Convert.ToInt32(this.numDisplayScale.Value), this.sdoTimeout);
                }
            }
        }
        #endregion processNumericValueChange

        #region processBooleanValueChange
        /// <summary>
        /// Processes value changes of a boolean control item.
        /// </summary>
        /// <param name="checkb">The boolean control item.</param>
        private void processBooleanValueChange(CheckBox checkb)
        {
            if (!this.pluginInit)
            {
                // Permissions are refreshed and read on every checkbox change. Only
                // cbAutopilotMode leads to a write.
                this.deviceSettings.UpdateValue(EliteDeviceSettingProperty.Permissions);

                int permittedChanges = this.deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);

                // Autopilot
                if (checkb == this.cbAutopilotMode)
                {
                    this.writeAutopilotMode();
                }
            }
        }
        #endregion processBooleanValueChange

        #region getDevicePermissions
        /// <summary>
        /// Gets the device permissions.
        /// </summary>
        /// <returns>The device permissions.</returns>
        private int getDevicePermissions()
        {
            // UpdateValue is called before GetValue, the same pairing used for the statusword in
            // the soft-limit check.
            this.deviceSettings.UpdateValue(EliteDeviceSettingProperty.Permissions);
            return this.deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);
        }
        #endregion getDevicePermissions

        #region updateAll
        /// <summary>
        /// Updates all device values.
        /// </summary>
        private void updateAll()
        {
            try
            {
                // The refresh order is device state, gauges, digital inputs, general settings,
                // force profile, then adjustment tab visibility. DoEvents between the groups lets
                // pending UI messages run during the long read.
                this.updateDeviceState();
                this.updateGauges();
				Application.DoEvents();
				this.updateDigitalInputs(true);
				this.updateGeneralSettings();
				Application.DoEvents();
                
                this.updateForceProfile(true);
                this.checkAdjustmentTabVisibility(true);
            }
            catch (Exception ex)
            {
            	// Any failure stops auto update before the exception is rethrown.
            	// enableAutoUpdate, for example, catches it and shows the message.
            	if (this.autoUpdate)
	            {
	                this.disableAutoUpdate();
	            }
                throw ex;
            }
        }
        #endregion updateAll

        #region updateFast
        /// <summary>
        /// Updates values fast.
        /// </summary>
        /// <remarks>Reads only device state, gauges, drive data.</remarks>
        private void updateFast()
        {
        	int iHallMaxDiff = 0;
        	try
            {
                this.deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);

                // Only EliteNG hardware reads the encoder difference from object 0x3011 and
                // updates labHallMaxDiff.
                if (iHardwareType == (int)CCHardwareType.EliteNG)
                {
                    iHallMaxDiff = this.canOpen.SdoUl(this.canNode.NodeId, 0x3011, 0, this.sdoTimeout);
                    // Readings above 30000 are folded as 65535 minus the value, so 65500 becomes
                    // 35 and 29000 stays 29000.
                    if (iHallMaxDiff > 30000)
                    {
                        iHallMaxDiff = 65535 - iHallMaxDiff;
                    }

                    // A higher reading is adopted only after the counter reaches 4. Starting from
                    // 0, four consecutive exceeding passes raise the counter, and the fifth adopts
                    // its reading as the new maximum. Any pass that does not exceed the maximum
                    // resets the counter to 0.
                    if (iEncoderMaxError < iHallMaxDiff)
                    {
                        if (iDiffCounter < 4)
                        {
                            iDiffCounter++;
                        }
                        else
                        {
                            iEncoderMaxError = iHallMaxDiff;
                        }
                    }
                    else
                    {
                        iDiffCounter = 0;
                    }
                    labHallMaxDiff.Text = "Encoder Max Diff Errror: " + iEncoderMaxError.ToString();
                }
                // suppressAutoUpdate stays true while state, gauges, markers and inputs are
                // refreshed. It is cleared before the position mode settings and drive temperature
                // are read.
                this.suppressAutoUpdate = true;

                this.updateDeviceState();
                // Brake hardware reads only the current value in place of the gauges.
                if (iHardwareType == (int)CCHardwareType.Brake)
                {
                    this.updateCurrentValue();
                }
                else
                {
                    this.updateGauges();
                }

                Application.DoEvents();
                
                // CoolingProtoGen3 hardware skips the force marker, coolie and trim updates and
                // reads input power instead. It also skips the position mode settings further
                // down.
                if (iHardwareType != (int)CCHardwareType.CoolingProtoGen3)
                {
                    this.updateForceProfileForceMarker(true);
                    this.updateCoolie();
                    this.updateTrimValue();
                }
                else
                {
                    this.updateInputPower(true);
                }
                
                this.updateDigitalInputs(true);
                Application.DoEvents();
                
                this.checkAdjustmentTabVisibility(true);

                this.suppressAutoUpdate = false;

                if (iHardwareType != (int)CCHardwareType.CoolingProtoGen3)
                {
                    this.updatePositionModeSettings();
                }
                this.updateDriveTemperature(true);
                // While Bit 4 is checked, its label shows a count read from object 0x20B0. A
                // failed read is swallowed and leaves the previous label text.
                if (cbModeSettingsBit4.Checked)
                {
                    try
                    {
                        this.cbModeSettingsBit4.Text = "[Bit 04] Turbulence 2 / Count: " + this.canOpen.SdoUl(this.canNode.NodeId, 0x20B0, 0, this.sdoTimeout);
                    }
                    catch (Exception) { }
                }
                // Each successful pass counts up, and every fourth one clears both counters. A run
                // of failures therefore needs fewer than four successes in between to reach the
                // limit.
                iResetAutoUpdateError++;
                if (iResetAutoUpdateError > 3)
                {
                    iResetAutoUpdateError = 0;
                    iAutoUpdateError = 0;
                }
            }
   	        catch (Exception ex)
            {
   	        	// Each failure increments iAutoUpdateError. Once it exceeds 10 while auto update
   	        	// is on, polling is stopped; the exception is rethrown in every case.
   	        	iAutoUpdateError++;
   	        	if (this.autoUpdate && iAutoUpdateError > 10)
	            {
	                this.disableAutoUpdate();
	            }
   	        	
                throw ex;
            }
        }
        #endregion updateFast
        #endregion events handling
        #region Designer generated code

        #region Dispose
        /// <summary> 
        /// Release all used resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container and the separately held logWindow are disposed only when
            // disposing is true, before the base class releases its own resources.
            if( disposing && (this.components != null) )
            {
                this.components.Dispose();
            }

            if (disposing && this.logWindow != null)
            {
                this.logWindow.Dispose();
            }

            base.Dispose( disposing );
        }
        #endregion Dispose

        #region deviceOperations_InitializationFinished
        /// <summary>
        /// Handles the Initialization Finished event of the device operations.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="System.EventArgs"/> that contains the event data.</param>
        private void deviceOperations_InitializationFinished(object sender, EventArgs e)
        {
            // Runs when device initialization finishes. It refreshes the state display, evaluates
            // any pending soft-limit test, and then leaves initialization mode.
            this.updateDeviceState();
            this.checkSoftLimitAdjustmentTest();
            this.leaveInitializationMode();
        }
        #endregion deviceOperations_InitializationFinished

        #region btnForceFeedbackInit_Click
        /// <summary>
        /// Handles the Click event of the btnForceFeedbackInit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnForceFeedbackInit_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();

                // The initialization button's Tag holds the command it currently stands for. A
                // command other than INIT, CANCEL or STOP does nothing.
                InitializationCommand command = (InitializationCommand)this.btnDeviceInitialization.Tag;

                switch (command)
                {
                    case InitializationCommand.INIT:
                        // If the device reports AlreadyInitialized, only the state display is
                        // refreshed. Otherwise the panel enters initialization mode, which
                        // deviceOperations_InitializationFinished later leaves.
                        if (this.deviceOperations.InitializeForceFeedback(command) == ChangeInitializationResult.AlreadyInitialized)
                        {
                            this.updateDeviceState();
                        }
                        else
                        {
                            this.enterInitializationMode();
                        }
                        break;
                    case InitializationCommand.CANCEL:
                        this.deviceOperations.InitializeForceFeedback(command);
                        this.leaveInitializationMode();
                        // The state display is refreshed here only when auto update is off. The
                        // force feedback mode settings are reread in either case.
                        if (!this.autoUpdate)
                        {
                            this.updateDeviceState();
                        }
                        this.updateFFModeSettings();
                        break;
                    case InitializationCommand.STOP:
                        this.deviceOperations.InitializeForceFeedback(command);
                        if (!this.autoUpdate)
                        {
                            this.updateDeviceState();
                        }
                        this.updateFFModeSettings();
                        break;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(this.btnDeviceInitialization, ex.Message);
            }
        }
        #endregion btnForceFeedbackInit_Click

        #region MainPanel_VisibleChanged
        /// <summary>
        /// Handles the VisibleChanged event of the MainPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MainPanel_VisibleChanged(object sender, EventArgs e)
        {
            // When the panel is shown, the force profile, general settings and toolbar update run
            // in turn, with 20 ms sleeps on the UI thread between them. Auto update is then
            // resumed if it was on when the panel was hidden.
            if (this.Visible)
            {
                this.btnReadForceProfile_Click(sender, e);
                Thread.Sleep(20);
                this.btnReadGeneralSettings_Click(sender, e);
                Thread.Sleep(20);
                this.toolStripBtnUpdate_Click(sender, e);
                Thread.Sleep(20);

                if (this.autoUpdateWasEnabled)
                {
                    this.enableAutoUpdate();
                }
            }
            else
            {
                // When the panel is hidden, the current auto update state is saved in the
                // autoUpdateWasEnabled field before polling stops.
                this.autoUpdateWasEnabled = this.autoUpdate;
                this.disableAutoUpdate();
            }
        }
        #endregion MainPanel_VisibleChanged

        #region numForceProfilePosition_ValueChanged
        /// <summary>
        /// Handles the ValueChanged event of the numForceProfilePosition control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numForceProfilePosition_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();
                if (!this.pluginInit)
                {
                    // The sender's Tag holds the subindex of object 0x20A1, so a spinner tagged 5
                    // writes subindex 5. A Tag that does not convert to a 16-bit integer throws,
                    // and the error is shown on the sender.
                    NumericUpDown nudCaller = (NumericUpDown)sender;
                    int partNr = Convert.ToInt16(nudCaller.Tag);

                    this.canOpen.SdoDl(this.canNode.NodeId, 0x20A1, partNr, 4, Convert.ToInt32(nudCaller.Value),
                                       this.sdoTimeout);

                    // Changing part 1 or 2 also calls ExtendedForceProfileSettings before the
                    // diagram is redrawn.
                    if (partNr == 1 || partNr == 2)
                    {
                        this.ExtendedForceProfileSettings();
                    }

                    this.updateForceProfileDiagram(false);
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }
        #endregion numForceProfilePosition_ValueChanged

        #region numForceProfile_ValueChanged
        /// <summary>
        /// Handles the ValueChanged event of the numForceProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numForceProfile_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();
                if (!this.pluginInit)
                {
                    NumericUpDown nudCaller = (NumericUpDown)sender;
                    int partNr = Convert.ToInt16(nudCaller.Tag);

                    // Unlike the position handler above, the force value goes through
                    // writeForceProfilePart. A Tag outside 1 to 18 is therefore ignored without an
                    // error.
                    this.writeForceProfilePart(partNr, (int)nudCaller.Value);
                    this.updateForceProfileDiagram(false);
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }
        #endregion numForceProfile_ValueChanged

        #region toolStripBtnAutoUpdate_CheckedChanged
        /// <summary>
        /// Handles the CheckedChanged event of the toolStripBtnAutoUpdate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripBtnAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
        	// The button's checked state decides the call. The flag checks inside enableAutoUpdate
        	// and disableAutoUpdate keep these calls from recursing when the methods change
        	// Checked themselves.
        	if (this.toolStripBtnAutoUpdate.Checked)
            {
                this.enableAutoUpdate();
            }
            else 
            {
                this.disableAutoUpdate();
            }
        }
        #endregion toolStripBtnAutoUpdate_CheckedChanged

        #region btnReadGeneralSettings_Click
        /// <summary>
        /// Handles the Click event of the btnReadGeneralSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnReadGeneralSettings_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();
                // Any failure while reading is shown on the clicked control.
                this.updateGeneralSettings();
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }
        #endregion btnReadGeneralSettings_Click

        #region btnWriteGeneralSettings_Click
        /// <summary>
        /// Handles the Click event of the btnWriteGeneralSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnWriteGeneralSettings_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider.Clear();
                // Any failure while writing is shown on the clicked control.
                this.writeGeneralSettings();
            }
            catch (Exception ex)
            {
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }
        #endregion btnWriteGeneralSettings_Click

        #region btnReadForceProfile_Click
        /// <summary>
        /// Handles the Click event of the btnReadForceProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnReadForceProfile_Click(object sender, EventArgs e)
        {
            Int32 iNonUserChanges = 0;
            // Permissions are read once before the reads start. Bit 19 of this value later decides
            // whether grbMiscSettings is editable.
            int iUserInput = this.deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);
            try
            {
                errorProvider.Clear();
                Thread.Sleep(20);
                // The force profile is reread with 20 ms pauses on either side, followed by the
                // software position limits and the position window.
                this.updateForceProfile(true);
                Thread.Sleep(20);

                this.updateSoftwarePositionLimit(true);

                this.numPositionWindow.Value = this.deviceSettings.GetValue(EliteDeviceSettingProperty.PositionWindow);
                // Detent mode needs a version above 460 on MC2000Excellence, or above 398 on
                // products other than MC800Professional and MC2000Excellence. For example, version
                // 420 on MC2000Excellence hides the checkbox.
                if ((this.i32SoftwareVersion > 460 && eepromOperations.ui32ProductCode == (uint)ProductCode.MC2000Excellence) ||
                   (this.i32SoftwareVersion > 398 && eepromOperations.ui32ProductCode != (uint)ProductCode.MC800Professional && eepromOperations.ui32ProductCode != (uint)ProductCode.MC2000Excellence))
                {
                    // The string is parsed as hexadecimal, giving index 0x2100. Any nonzero value
                    // at subindex 16 checks the detent mode box.
                    iNonUserChanges = this.canOpen.SdoUl(this.canNode.NodeId, Convert.ToInt32("0x2100", 16), 16, this.sdoTimeout);               
                    if (iNonUserChanges == 0)
                    {
                        this.chkDetentMode.Checked = false;
                    }
                    else
                    {
                        this.chkDetentMode.Checked = true;
                    }
                }
                else
                {
                    this.chkDetentMode.Visible = false;
                }
                if (this.i32SoftwareVersion > 292)
                {
                    // A clear bit 19 in the permissions enables the misc settings group and a set
                    // bit disables it. For example, a value of 0x80000 disables the group.
                    if (((iUserInput >> 19) & 1) == 0)
                    {
                        this.grbMiscSettings.Enabled = true;
                    }
                    else
                    {
                        this.grbMiscSettings.Enabled = false;
                    }
                    // Subindex 14 is read as a bit field: bit 0 drives chkPositionFromAnalog, bit
                    // 1 chkDisableSoftwareLimits, bit 2 chkDoInitAlways and bit 3
                    // chkAutoInitDelayActive. For example, a value of 5 checks the first and third
                    // boxes.
                    iNonUserChanges = this.canOpen.SdoUl(this.canNode.NodeId, Convert.ToInt32("0x2100", 16), 14, this.sdoTimeout);

                    if ((iNonUserChanges & (1)) == 1)
                    {
                        this.chkPositionFromAnalog.Checked = true;
                    }
                    else
                    {
                        this.chkPositionFromAnalog.Checked = false;
                    }

                    if (((iNonUserChanges >> 1) & (1)) == 1)
                    {
                        this.chkDisableSoftwareLimits.Checked = true;
                    }
                    else
                    {
                        this.chkDisableSoftwareLimits.Checked = false;
                    }

                    if (((iNonUserChanges >> 2) & (1)) == 1)
                    {
                        this.chkDoInitAlways.Checked = true;
                    }
                    else
                    {
                        this.chkDoInitAlways.Checked = false;
                    }
                    // Bit 3 is applied only above version 308. Hardware types below 12 always use
                    // it; ProfiBus uses it only above version 343 and also hides the analog
                    // position checkbox; any other type hides the auto init delay checkbox.
                    if (this.i32SoftwareVersion > 308)
                    {
                        if (this.iHardwareType < 12)
                        {
                            if (((iNonUserChanges >> 3) & (1)) == 1)
                            {
                                this.chkAutoInitDelayActive.Checked = true;
                            }
                            else
                            {
                                this.chkAutoInitDelayActive.Checked = false;
                            }
                        }
                        else if (this.iHardwareType == (int)CCHardwareType.ProfiBus)
                        {
                            this.chkPositionFromAnalog.Visible = false;

                            if (this.i32SoftwareVersion > 343)
                            {
                                if (((iNonUserChanges >> 3) & (1)) == 1)
                                {
                                    this.chkAutoInitDelayActive.Checked = true;
                                }
                                else
                                {
                                    this.chkAutoInitDelayActive.Checked = false;
                                }
                            }
                            else
                            {
                                this.chkAutoInitDelayActive.Visible = false;
                            }
                        }
                        else
                        {
                            this.chkAutoInitDelayActive.Visible = false;
                        }
                    }
                    else
                    {
                        this.chkAutoInitDelayActive.Visible = false;
                    }
                }
                else
                {
                    // At version 292 or lower, the whole misc group is disabled and subindex 14 is
                    // not read.
                    this.grbMiscSettings.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try block is shown on the sender.
                errorProvider.SetError((Control)sender, ex.Message);
            }
        }
        #endregion btnReadForceProfile_Click

        #endregion Designer generated code
    }
    #endregion class MainPanel
}

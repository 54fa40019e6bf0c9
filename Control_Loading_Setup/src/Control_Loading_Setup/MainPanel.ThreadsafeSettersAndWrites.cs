/*
 * Keeps a device panel in step with a CAN-connected drive and writes panel edits back to it. The
 * read-side methods can first refresh values in deviceSettings, then read them and push text,
 * colours and marker positions to controls. They do this through the Threadsafe helpers, which
 * move the work onto the UI thread with BeginInvoke or Invoke when called from another thread. The
 * write path starts at writeGeneralSettings, which runs grouped writers in a fixed order. Each
 * writer copies control values into deviceSettings or sends SDO downloads through canOpen to
 * canNode.NodeId. Many writes depend on hardware type, software version or permission bit 19.
 */
namespace Control_Loading_Setup
{
    using VelbeFen.CanPlugin;
    using VelbeFen.LineDiagram;
    using VelbeFen.LineDiagram.Data;
    using VelbeFen.LineDiagram.Scale.Axis;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainPanel : CanPluginBase
    {
        /// <summary>
        /// Places the force marker on the line diagram at (position, force magnitude), clamps X
        /// into the soft limit window, and turns the marker red when it had to clamp and lime green
        /// otherwise. With updateLocal true, position and force are refreshed through
        /// deviceSettings.UpdateValues first. With false, GetValue is read without a refresh.
        /// </summary>
        private void updateForceProfileForceMarker(bool updateLocal) 
        {
            if (updateLocal)
            {
                deviceSettings.UpdateValues(EliteDeviceSettingProperty.CurrentPosition | EliteDeviceSettingProperty.CurrentForce);
            }
            int position = this.deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentPosition);
            // The value is read as a 16-bit signed number and then made positive, so a reading of
            // -300 is plotted and shown as 300.
            short force = (short)this.deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentForce);
            if (force < 0)
            {
                force *= (-1);
            }
            // The negative limit defaults to the mirror of the positive one, so a limit of 5000
            // gives a window of -5000..5000. NegSoftLimit is read instead only when the software
            // version is above 236 and ProfileMode is above 0, which allows an uneven window.
            int softPosLimit = this.deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit); 
            int softNegPosLimit = (softPosLimit * (-1));
            int profileMode = this.deviceSettings.GetValue(EliteDeviceSettingProperty.ProfileMode);
            if ((i32SoftwareVersion > 236) && (profileMode > 0))
            {
                softNegPosLimit = this.deviceSettings.GetValue(EliteDeviceSettingProperty.NegSoftLimit);
            }

            PointF pos = new PointF();
            pos.X = (float)position;
            pos.Y = (float)force;

            // The labels get the position before it is clamped. With a limit of 5000, a position
            // of 6200 shows 6200 in the labels while the marker sits at 5000.
            PositionConverter(position, force);

            if (pos.X > softPosLimit)
            {
                pos.X = (float)softPosLimit;
                updateLineDiagramMarkerColorThreadsafe(lineDiagram.Markers[FORCE_MARKER], Color.Red);
            }
            else if (pos.X < softNegPosLimit)
            {
                pos.X = (float)softNegPosLimit;
                updateLineDiagramMarkerColorThreadsafe(lineDiagram.Markers[FORCE_MARKER], Color.Red);
            }
            else if (lineDiagram.Markers[FORCE_MARKER].Color != Color.LimeGreen)
            {
                // Red is requested on every out-of-range call. Green is only requested when the
                // marker is not already green, so in-range samples do not queue a colour update
                // each time.
                updateLineDiagramMarkerColorThreadsafe(lineDiagram.Markers[FORCE_MARKER], Color.LimeGreen);
            }
            // The colour and position updates are posted from the same thread, so the UI thread
            // applies the colour change before the new position.
            updateLineDiagramMarkerPosThreadsafe(lineDiagram.Markers[FORCE_MARKER], pos);
        }

        /// <summary>
        /// Shows position and force in internal units and scaled by the user factors.
        /// </summary>
        private void PositionConverter(int position, int force)
        {
            // Each reading is shown twice: once multiplied by dPositionConversionFactor or
            // dForceConversionFactor, and once as the raw value. For example, position 1000 with a
            // factor of 0.01 shows 10 in the scaled label.
            updateLabelTextThreadsafe(this.labInternalPosition, "x Position ) = " + (position * dPositionConversionFactor).ToString());
            updateLabelTextThreadsafe(this.labPosInmm, "in Internal Units: " + position.ToString());
            updateLabelTextThreadsafe(this.labActualForce, "x For ) = " + (force * dForceConversionFactor).ToString());
            updateLabelTextThreadsafe(this.labForceN, "in Internal Units: " + force.ToString());
        }

        private void updateDriveTemperature(bool updateLocal)
        {
            if (updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.DriveTemperature);
            }
            // The cast to short makes a stored value above 32767 display as negative, so 65526
            // shows as -10 °C.
            short temp = (short)this.deviceSettings.GetValue(EliteDeviceSettingProperty.DriveTemperature);
            updateLabelTextThreadsafe(this.labDriveTemperature, temp.ToString() + " °C");
        }

        private void updateInputPower(bool updateLocal)
        {
            if (updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.InputPower);
            }
            short power = (short)this.deviceSettings.GetValue(EliteDeviceSettingProperty.InputPower);

            // Only these hardware types take the hundredths path. The "00.00" format pads to two
            // integer digits, so a raw 512 shows as "05.12 V". In the other branch, integer
            // division drops the remainder, so 2415 shows as "241 V".
            if ((iHardwareType == 0x0019) ||
                (iHardwareType == 0x0018) ||
                (iHardwareType == 0x001C) || // 28
                (iHardwareType == 0x000D) ||// 13
                (iHardwareType == 0x0014) ||
                (iHardwareType == 0x001E) ||
                (iHardwareType == 0x001F) ||
                (iHardwareType == 0x0020) ||
                (iHardwareType == 0x0021) ||
                (iHardwareType == 0x0022) ||
                (iHardwareType == 0x0023) ||
                (iHardwareType == 0x0024) ||
                (iHardwareType == 0x0025) ||
                (iHardwareType == 0x0026) ||
                (iHardwareType == 0x0027))
            {
                updateLabelTextThreadsafe(this.labInputPower, ((double)power / 100).ToString("00.00") + " V");
            }
            else
            {
                // Outside the listed hardware types, the raw value is divided by
                // 10 and truncated to whole volts. The listed types report
                // hundredths of a volt. For example, 2415 shows as "24.15 V".
                updateLabelTextThreadsafe(this.labInputPower, (power / 10).ToString() + " V");
            }
        } 

        /// <summary>
        /// Shows the measured force, the target DMS force and a manual check value, and does
        /// nothing when adjValues is null. FrictionValue is refreshed first, so the check value
        /// uses the current friction: a target of 500 minus a friction of 20 shows 480. The labels
        /// are written directly, not through the Threadsafe helpers, so callers must be on the UI
        /// thread.
        /// </summary>
        private void updateAdjustmentMeasureLabels()
        {
            if (this.adjValues != null)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.FrictionValue);
                this.labMeasureForce.Text = this.adjValues.MeasureForce.ToString() + "kg";
                this.labTargetDmsForce.Text = this.adjValues.TargetDmsForce.ToString();
                this.labManualCheckForce.Text = (this.adjValues.TargetDmsForce - (short)deviceSettings.GetValue(EliteDeviceSettingProperty.FrictionValue)).ToString();
            }
        }

        /// <summary>
        /// Refreshes the three adjustment values in one call and shows the DMS offset and the force
        /// scale. The force scale is numerator over denominator, rounded to three decimals, so 2
        /// over 3 shows 0.667. Any exception from the refresh or the reads is shown on
        /// panErrorField through errorProvider instead of reaching the caller.
        /// </summary>
        void updateAdjustmentValueLabels()
        {
            try
            {
                // Clearing first removes an error left by an earlier failed refresh, so the error
                // stays visible only while refreshes keep failing.
                this.errorProvider.Clear();

                deviceSettings.UpdateValues(
                    EliteDeviceSettingProperty.DMSOffset |
                    EliteDeviceSettingProperty.ForceScaleNumerator |
                    EliteDeviceSettingProperty.ForceScaleDenumerator);

                //Current DMS Offset 
                this.labCurrentDmsOffset.Text = this.deviceSettings.GetValue(EliteDeviceSettingProperty.DMSOffset).ToString();

                // Current force scale
                float currentForceScale = (float)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceScaleNumerator) / (float)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceScaleDenumerator);
                // Both operands are float, so a zero denominator gives Infinity or NaN rather than
                // an exception, and the catch never sees it.
                currentForceScale = (float)Math.Round(currentForceScale, 3);
                this.labCurrentForceScale.Text = currentForceScale.ToString();
            }
            catch (Exception e)
            {
                this.errorProvider.SetError(this.panErrorField, e.Message);
            }
        }

        #region Threadsafe-Methods

        /// <summary>
        /// Sets a NumericUpDown value from any thread. Off the UI thread it posts a call to itself
        /// with BeginInvoke and returns at once, so the value is applied later and the caller does
        /// not wait. On the UI thread InvokeRequired is false and the value is set directly. A
        /// value outside Minimum..Maximum makes the setter throw; the exception is swallowed and
        /// the control keeps its old value.
        /// </summary>
        private void updateNumericUpDownValueThreadsafe(NumericUpDown ctrl, int value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateNumericUpDownValueThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Value = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Same as the int overload but for unsigned values. A uint converts to decimal without
        /// loss, and out-of-range values are dropped silently in the same way.
        /// </summary>
        private void updateNumericUpDownValueThreadsafe(NumericUpDown ctrl, uint value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateNumericUpDownValueThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Value = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the Maximum of a NumericUpDown from any thread using the same post-and-return
        /// pattern. Any exception from the setter is ignored.
        /// </summary>
        private void updateNumericUpDownMaximumThreadsafe(NumericUpDown ctrl, int value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateNumericUpDownMaximumThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Maximum = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Enables or disables a NumericUpDown from any thread. When called off the UI thread, the
        /// change is applied asynchronously.
        /// </summary>
        private void updateNumericUpDownEnabledThreadsafe(NumericUpDown ctrl, bool value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateNumericUpDownEnabledThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Enabled = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets a CheckBox's Checked state from any thread. Because the assignment happens on the
        /// UI thread, any change handlers on the box also run there, not on the caller's thread.
        /// </summary>
        private void updateCheckboxCheckedThreadsafe(CheckBox ctrl, bool value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateCheckboxCheckedThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Checked = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Enables or disables a CheckBox from any thread, posting the change when needed and
        /// ignoring exceptions.
        /// </summary>
        private void updateCheckboxEnabledThreadsafe(CheckBox ctrl, bool value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateCheckboxEnabledThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Enabled = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the Value of a force diagram data item on the UI thread. The posted delegate
        /// captures data, so the same item is updated later even if the caller has moved on.
        /// </summary>
        private void updateForceDiagramValueThreadsafe(ForceDiagramControl.ForceDiagramData data, int value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateForceDiagramValueThreadsafe(data, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                data.Value = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the upper bound of the line diagram's Y axis. Unlike its neighbours it has no
        /// catch, so a failure in the cast to DiagramAxis or in the setter is not suppressed.
        /// </summary>
        private void updateLineDiagramYAxisMaxThreadsafe(int value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateLineDiagramYAxisMaxThreadsafe(value);
                };
                this.BeginInvoke(del);
                return;
            }
            ((DiagramAxis)this.lineDiagram.DiagramScale.YAxis).MaxValue = value;
        }

        /// <summary>
        /// Moves a diagram marker to pos in data coordinates. PointF is a value type, so the
        /// delegate holds its own copy, and later changes to the caller's variable do not affect
        /// the posted move.
        /// </summary>
        private void updateLineDiagramMarkerPosThreadsafe(DiagramMarker marker, PointF pos)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateLineDiagramMarkerPosThreadsafe(marker, pos);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                marker.DataPositionX = pos.X;
                marker.DataPositionY = pos.Y;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Changes a marker's colour on the UI thread. updateForceProfileForceMarker uses it to
        /// show whether the position was clamped.
        /// </summary>
        private void updateLineDiagramMarkerColorThreadsafe(DiagramMarker marker, Color color)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateLineDiagramMarkerColorThreadsafe(marker, color);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                marker.Color = color;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Replaces a PictureBox image from any thread. The previous image is not disposed in this
        /// method.
        /// </summary>
        private void updatePictureBoxImageThreadsafe(PictureBox ctrl, Image value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updatePictureBoxImageThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Image = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets a gauge's value from any thread with the same posting pattern, ignoring exceptions
        /// from the gauge.
        /// </summary>
        private void updateGaugeValueThreadsafe(GaugeControl.Gauge ctrl, float value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateGaugeValueThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Value = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets a button's caption from any thread, posting the change when needed.
        /// </summary>
        private void updateButtonTextThreadsafe(Button ctrl, string value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateButtonTextThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Text = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Stores an object reference in a button's Tag from any thread. The reference is captured
        /// as given and assigned on the UI thread.
        /// </summary>
        private void updateButtonTagThreadsafe(Button ctrl, object value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateButtonTagThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Tag = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the State string of a StatePanel from any thread, ignoring exceptions.
        /// </summary>
        private void updateStatePanelStateThreadsafe(StatePanelControl.StatePanel ctrl, string value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateStatePanelStateThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.State = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the FirstColor of a StatePanel from any thread, ignoring exceptions.
        /// </summary>
        private void updateStatePanelFirstColorThreadsafe(StatePanelControl.StatePanel ctrl, Color value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateStatePanelFirstColorThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.FirstColor = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets the SecondColor of a StatePanel from any thread, ignoring exceptions.
        /// </summary>
        private void updateStatePanelSecondColorThreadsafe(StatePanelControl.StatePanel ctrl, Color value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    updateStatePanelSecondColorThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.SecondColor = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Sets a label's text from any thread. The marker, temperature and input power updates
        /// above send their label text through it, so calls from another thread reach the UI thread
        /// in the order they were posted.
        /// </summary>
        private void updateLabelTextThreadsafe(Label ctrl, string value)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    this.updateLabelTextThreadsafe(ctrl, value);
                };
                this.BeginInvoke(del);
                return;
            }
            try
            {
                ctrl.Text = value;
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Appends text to a RichTextBox. Unlike the helpers above, it checks the box's own
        /// InvokeRequired and uses Invoke, which blocks the calling thread until the text is
        /// appended. There is no catch, so exceptions reach the caller.
        /// </summary>
        private void appendTextThreadsafe(RichTextBox rtb, string text)
        {
            if (rtb.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    this.appendTextThreadsafe(rtb, text);
                };
                this.Invoke(del);
                return;
            }
            rtb.AppendText(text);
        }

        /// <summary>
        /// Enables or disables a button using the same blocking Invoke pattern, so the new state is
        /// already applied when the method returns.
        /// </summary>
        private void enableButtonThreadsafe(Button btn, bool enable)
        {
            if (btn.InvokeRequired)
            {
                MethodInvoker del = delegate {
                    this.enableButtonThreadsafe(btn, enable);
                };
                this.Invoke(del);
                return;
            }
            btn.Enabled = enable;
        }

        #endregion

        #region write parameter methods
        /// <summary>
        /// Writes the general settings in a fixed order: FF mode bits, turbulence, sync, regulator,
        /// limits, trim, position mode, then the Evmevio group for hardware type 34, and finally
        /// updateGeneralSettings. Only the sync and regulator writers catch their own exceptions.
        /// An exception from any other writer stops the sequence, so later groups and the final
        /// refresh do not run.
        /// </summary>
        private void writeGeneralSettings()
        {
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.Permissions);
            int permissions = deviceSettings.GetValue(EliteDeviceSettingProperty.Permissions);

            writeFFModeSettings();
            writeTurbulenceSettings();
            writeSyncSettings();
            writeRegulatorSettings();

            writeLimitSettings();
            writeTrimSettings();
            writePositionModeSettings();


            // The Evmevio objects are written only for hardware type 34. They run after the common
            // groups, and the displayed settings are then refreshed from the device.
            if (this.iHardwareType == 34) // EliteSeT4/5
            {
                this.writeEvmevio();
            }

            this.updateGeneralSettings();
        }

        /// <summary>
        /// Changes a single FF mode bit. bitNr is one-based for the check: bitNr 3 tests bit index
        /// 2, and the same 3 is written to FFModeSettingsUpdateBit. Nothing is written when the
        /// device bit already equals value.
        /// </summary>
        private void writeFFModeSetting(int bitNr, bool value)
        {
            int permissions = getDevicePermissions();

            deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);
            if (BitOperations.CheckBit((short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings), bitNr - 1) != value)
            {
                // The steps run in this order: set FFModeSettingsUpdateBit to bitNr, write value
                // as 0 or 1 into FFModeSettings, set FFModeSettingsUpdateBit back to 0, then
                // refresh FFModeSettings so the stored word matches the device.
                deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettingsUpdateBit, bitNr);
                deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, Convert.ToInt16(value));
                deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettingsUpdateBit, 0);
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);
            }
        }

        /// <summary>
        /// Builds the 16-bit FF mode word from the cbModeSettingsBit0..15 checkboxes, starting from
        /// the word read with SdoUl from object 0x2101, subindex 1. The word is written through
        /// deviceSettings only if it changed. Bits 12 and 14, and bit 15 on hardware type 0x000C,
        /// are set only while permission bit 19 is clear. If such a box is ticked while bit 19 is
        /// set, the bit keeps the value read from the device instead of being cleared.
        /// </summary>
        private void writeFFModeSettings()
        {
            int ffModePermissions = getDevicePermissions();
            short orgSettingsVal = (short)this.canOpen.SdoUl(this.canNode.NodeId, 0x2101, 1, this.sdoTimeout);
            // Keeping the original word lets the final comparison skip the write when the
            // checkboxes match what was read.
            short settingsVal = orgSettingsVal;

            if (this.cbModeSettingsBit0.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 0);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 0);
            }
            if (this.cbModeSettingsBit1.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 1);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 1);
            }
            if (this.cbModeSettingsBit2.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 2);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 2);
            }
            if (this.cbModeSettingsBit3.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 3);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 3);
            }
            if (this.cbModeSettingsBit4.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 4);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 4);
            }
            if (this.cbModeSettingsBit5.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 5);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 5);
            }
            if (this.cbModeSettingsBit6.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 6);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 6);
            }
            if (this.cbModeSettingsBit7.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 7);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 7);
            }
            if (this.cbModeSettingsBit8.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 8);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 8);
            }
            if (this.cbModeSettingsBit9.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 9);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 9);
            }
            if (this.cbModeSettingsBit10.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 10);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 10);
            }
            if (this.cbModeSettingsBit11.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 11);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 11);
            }
            if (this.cbModeSettingsBit12.Checked)
            {
                //Trigger nur anhaken wenn Machine Mode Signal ausgeschalten ist 
                if (!BitOperations.CheckBit(ffModePermissions, 19))
                {
                    BitOperations.SetBit(ref settingsVal, 12);
                }
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 12);
            }
            if (this.cbModeSettingsBit13.Checked)
            {
                BitOperations.SetBit(ref settingsVal, 13);
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 13);
            }

            if (this.cbModeSettingsBit14.Checked)
            {
                //Dynamic nur anhaken wenn Machine Mode Signal ausgeschalten ist 
                if (!BitOperations.CheckBit(ffModePermissions, 19))
                {
                    BitOperations.SetBit(ref settingsVal, 14);
                }
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 14);
            }
            // Bit 15 is the sign bit of a short, so a word with it set is negative; the inequality
            // test at the end still compares all 16 bits.
            if (this.cbModeSettingsBit15.Checked)
            {
                if (this.iHardwareType == 0x000C) //EliteSoY6
                {
                    if (!BitOperations.CheckBit(ffModePermissions, 19))
                    {
                        BitOperations.SetBit(ref settingsVal, 15);
                    }
                }
                else
                {
                    BitOperations.SetBit(ref settingsVal, 15);
                }
            }
            else
            {
                BitOperations.DeleteBit(ref settingsVal, 15);
            }
            if (settingsVal != orgSettingsVal)
            {
                deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, settingsVal);
            }
        }

        /// <summary>
        /// Writes the first turbulence force and time through deviceSettings, and the second pair
        /// as 2-byte SDO downloads to 0x2099 and 0x209A. Hardware type 0x0027 also gets two 4-byte
        /// ramp values on 0x6083 and 0x6084.
        /// </summary>
        private void writeTurbulenceSettings()
        {
            writeTurbulenceForce();
            writeTurbulenceTime();
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so 12.5
            // becomes 12 and 13.5 becomes 14. The (int) casts elsewhere in this class drop the
            // fraction instead.
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2099, 0, 2, Convert.ToInt32(this.numTurbulenceForce2.Value), this.sdoTimeout);
            this.canOpen.SdoDl(this.canNode.NodeId, 0x209A, 0, 2, Convert.ToInt32(this.numTurbulenceTime2.Value), this.sdoTimeout); 

            if (this.iHardwareType == 0x0027) //EliteSoY8
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6083, 0, 4, Convert.ToInt32(this.numTurbulenceRamp1.Value), this.sdoTimeout);
                this.canOpen.SdoDl(this.canNode.NodeId, 0x6084, 0, 4, Convert.ToInt32(this.numTurbulenceRamp2.Value), this.sdoTimeout);
            }
        }

        /// <summary>
        /// The (int) cast truncates toward zero, so a control value of 12.7 is written as 12.
        /// </summary>
        private void writeTurbulenceForce()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.TurbulenceForce, (int)this.numTurbulenceForce.Value);
        }

        /// <summary>
        /// Hardware type 0x0027 takes the control value unchanged. Every other type multiplies it
        /// by TURBULENCE_TIME_FACTOR first, and the cast then drops any fractional part of the
        /// product.
        /// </summary>
        private void writeTurbulenceTime()
        {
            if (this.iHardwareType == 0x0027) //EliteSoY8
            {
                deviceSettings.SetValue(EliteDeviceSettingProperty.TurbulenceTime, (int)this.numTurbulenceTime.Value);
            }
            else
            {
                deviceSettings.SetValue(EliteDeviceSettingProperty.TurbulenceTime, (int)(this.numTurbulenceTime.Value * TURBULENCE_TIME_FACTOR));
            }
        }

        /// <summary>
        /// Writes the sync destination node ID, then writes the sync selection to object 0x2181,
        /// subindex 1, but only while cmbSync is enabled.
        /// </summary>
        private void writeSyncSettings()
        {
            short tmpVal = 0;

            writeSyncDestNodeId();


            try
            {
                if (this.cmbSync.Enabled)
                {
                    tmpVal = (short)this.cmbSync.SelectedIndex;
                    // Combo index 0 is sent as 0, and any higher index is shifted up by one, so
                    // index 1 sends 2 and index 2 sends 3. The value 1 is never sent from here.
                    if (tmpVal > 0)
                    {
                        tmpVal += 1;
                    }
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2181, 1, 2, tmpVal, this.sdoTimeout);
                }
            }
            catch (Exception)
            {
                // A failed download disables the combo, so later calls skip the sync write until
                // it is enabled again.
                this.cmbSync.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the destination node ID only while permission bit 19 is clear; otherwise the
        /// device value stays unchanged.
        /// </summary>
        private void writeSyncDestNodeId()
        {
            if (!BitOperations.CheckBit(getDevicePermissions(), 19))
            {
                deviceSettings.SetValue(EliteDeviceSettingProperty.SyncDestNodeID, (int)this.numDestinationNodeID.Value);
            }
        }

        /// <summary>
        /// Writes the three regulator values through deviceSettings, then writes the dynamic
        /// response as a 2-byte download to 0x2182 when its control is enabled.
        /// </summary>
        private void writeRegulatorSettings()
        {
            writePForceNumerator();
            writePForceDenumerator();
            writePMoveBack();
            
            try
            {
                if (this.numDynamicResponse.Enabled)
                {
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2182, 0, 2, (int)this.numDynamicResponse.Value, this.sdoTimeout);
                }
            }
            catch (Exception)
            {
                // Disabling the control after a failed download makes later calls skip this write.
                this.numDynamicResponse.Enabled = false;
            }
        }

        private void writePForceNumerator()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.PForceNumerator, (int)this.numPForceNumerator.Value);
        }

        private void writePForceDenumerator()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.PForceDenumerator, (int)this.numPForceDenumerator.Value);
        }

        private void writePMoveBack()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.PMoveBack, (int)this.numPMoveBack.Value);
        }

        /// <summary>
        /// Writes the profile mode and then calls updateSoftwarePositionLimit(true). ProfileMode
        /// decides, in updateForceProfileForceMarker, whether the negative limit comes from
        /// NegSoftLimit or mirrors the positive limit.
        /// </summary>
        private void writeProfileMode()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.ProfileMode, (int)this.numSelectProfileMode.Value);
            updateSoftwarePositionLimit(true);
        }

        /// <summary>
        /// Reads the permissions once and passes them to the FF sensor error writer. The soft limit
        /// itself is written whatever the permissions are.
        /// </summary>
        private void writeLimitSettings()
        {
            int limitPermissions = getDevicePermissions();
            writeSoftPosLimit();
            writeFFSensorError(limitPermissions);
        }

        /// <summary>
        /// The positive soft limit goes straight to object 0x2119 as a 4-byte SDO download. The
        /// negative limit instead goes through deviceSettings, and both writers then call
        /// updateSoftwarePositionLimit(true).
        /// </summary>
        private void writeSoftPosLimit()
        {
            this.canOpen.SdoDl(this.canNode.NodeId, 0x2119, 0, 4, (int)this.numSoftwarePositionLimit.Value, this.sdoTimeout);
            updateSoftwarePositionLimit(true);
        }
        
        /// <summary>
        /// writeGeneralSettings does not call this, so the negative limit is written only where
        /// this method is called on its own.
        /// </summary>
        private void writeNegSoftPosLimit()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.NegSoftLimit, (int)this.numNegSoftwarePositionLimit.Value);
            updateSoftwarePositionLimit(true);
        }

        /// <summary>
        /// Overload for callers that do not have a permissions value yet; it fetches them and
        /// delegates to the other overload.
        /// </summary>
        private void writeFFSensorError()
        {
            int sensorErrorPermissions = getDevicePermissions();
            writeFFSensorError(sensorErrorPermissions);
        }

        /// <summary>
        /// Writes the sensor error value only while bit 19 of the given permissions is clear.
        /// </summary>
        private void writeFFSensorError(int permissions)
        {
            if (!BitOperations.CheckBit(permissions, 19))
            {
                deviceSettings.SetValue(EliteDeviceSettingProperty.FFSensorError, (int)this.numFFSensorError.Value);
            }
        }

        /// <summary>
        /// Writes trim position, step and ramp in that order. Only the position writer also calls
        /// updateForceProfileDiagram(false) afterwards.
        /// </summary>
        private void writeTrimSettings()
        {
            writeTrimPosition();
            writeTrimStep();
            writeTrimRamp();
        }

        private void writeTrimPosition()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.TrimPosition, (int)this.numTrimPosition.Value);
            updateForceProfileDiagram(false);
        }
        
        /// <summary>
        /// Writes the home offset. Like writeHomingCurrentLimit and writeProfileMode, it is not
        /// part of the writeGeneralSettings sequence.
        /// </summary>
        private void writeHomeOffset()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.HomeOffset, (int)this.numHomeOffset.Value);
        }

        private void writeTrimStep()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.TrimStep, (int)this.numTrimStep.Value);
        }

        private void writeTrimRamp()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.TrimRamp, (int)this.numTrimRamp.Value);
        }

        private void writeHomingCurrentLimit()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.HomingCurrLimit, (int)this.numHomingCurrentLimit.Value);
        }

        /// <summary>
        /// Writes autopilot mode, position force and position, in that order, each through
        /// deviceSettings.
        /// </summary>
        private void writePositionModeSettings()
        {
            writeAutopilotMode();
            writeAutopilotPosForce();
            writeAutopilotPos();
        }
        /// <summary>
        /// Writes the Evmevio settings as 2-byte SDO downloads. Channel enable is written only when
        /// iCustomDeviceType is below 6, as 3 when ticked and 1 otherwise. The machine signal is
        /// written as 1 or 0. Newer objects depend on the software version: with version 450, the
        /// error tolerance (needs above 422) is written, but the torque window (above 457) and stop
        /// delay (above 460) are not. The sensor filter is always written, and writeTargetTorque2
        /// runs last.
        /// </summary>
        private void writeEvmevio()
        {
            if (iCustomDeviceType < 6)
            {
                if (this.chkChannelEnable.Checked)
                {
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2804, 0, 2, 3, this.sdoTimeout);
                }
                else
                {
                    this.canOpen.SdoDl(this.canNode.NodeId, 0x2804, 0, 2, 1, this.sdoTimeout);
                }
            }

            if (this.chkMachineSignal.Checked)
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2805, 0, 2, 1, this.sdoTimeout);
            }
            else
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2805, 0, 2, 0, this.sdoTimeout);
            }

            if (i32SoftwareVersion > 422)
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2817, 0, 2, Convert.ToInt32(this.numErrorTollercance.Value), this.sdoTimeout);
            }
            if (i32SoftwareVersion > 457)
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2819, 0, 2, Convert.ToInt32(this.numTorqueWin.Value), this.sdoTimeout);
            }

            this.canOpen.SdoDl(this.canNode.NodeId, 0x2803, 0, 2, Convert.ToInt32(this.numSensorFilter.Value), this.sdoTimeout);
            
            if (i32SoftwareVersion > 460)
            {
                this.canOpen.SdoDl(this.canNode.NodeId, 0x2820, 0, 2, Convert.ToInt32(this.numStopDelay.Value), this.sdoTimeout); 
            }
            this.writeTargetTorque2();
        }


        /// <summary>
        /// Convert.ToInt32 on a bool gives 1 when the box is checked and 0 when it is not.
        /// </summary>
        private void writeAutopilotMode()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.AutopilotMode, Convert.ToInt32(this.cbAutopilotMode.Checked));
        }

        private void writeAutopilotPosForce()
        {
            // The (int) cast drops any fraction of the control value before the write.
            deviceSettings.SetValue(EliteDeviceSettingProperty.AutopilotPosForce, (int)this.numAutopilotPositionForce.Value);
        }

        private void writeAutopilotPos()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.AutopilotPos, (int)this.numAutopilotPosition.Value);
        }
        #endregion
    }
}

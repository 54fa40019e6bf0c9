using System;
using System.Windows.Forms;
using Microsoft.Win32;

using VelbeFen.CanPlugin;
using VelbeFen.Communication;

namespace Temperatursensor
{
    public partial class Pyrometer : CanPluginBase
    {
        /// <summary>
        /// Loads the configuration.
        /// </summary>
        private void loadConfigurationData()
        {
            // Any failure while reading or converting lands in the catch below and is shown in a
            // message box. Nothing is written back to the device here.
            try
            {
                int[] tmpPyrometerInternalSettings;

                // Index 4 holds the raw emissivity word and index 5 the config register.
                // loadPyrometerInternalSettings relies on the same layout.
                tmpPyrometerInternalSettings = pyrometerData.GetPyrometerInternalSettings();
                // The texts decoded from the config register are indexed as 0 = IIR filter, 1 =
                // ambient sensor type, 2 = number of IR sensors and 3 = FIR filter.
                string[] tmpConfigRegisterText = pyrometerData.GetConfigRegisterTexts(tmpPyrometerInternalSettings[5]);
                // The combo boxes get the decoded text, not an index. The write path reads
                // SelectedIndex, so the text must match one of the combo items for a later store
                // to send the intended value.
                dIirDigitalFilter.Text = tmpConfigRegisterText[0];
                dFirDigitalFilter.Text = tmpConfigRegisterText[3];
                // The raw emissivity is taken as a fraction of getEmissivityKey() and shown as a
                // whole percent. If the raw word equals the key, the result is 100; if it is half
                // the key, the result is 50. Convert.ToInt32 rounds half to even, so 12.5 becomes
                // 12.
                int integerEmissivity = System.Convert.ToInt32((System.Convert.ToDouble(tmpPyrometerInternalSettings[4])
                    / pyrometerData.getEmissivityKey()) * 100);
                // Assigning a value outside the control's Minimum/Maximum throws. That exception
                // goes to the catch below.
                emissivityValues.Value = integerEmissivity;
            }
            catch (Exception ef)
            {
                MessageBox.Show(ef.Message, "error");
            }
        }

        #region configuration
        /// <summary>
        /// Writes the configuration IIR digital filter.
        /// </summary>
        private void writeIirDigitalFilter()
        {
            try
            {
                // SelectedIndex is sent as is. With no selection it is -1.
                pyrometerData.WriteIirDigitalFilter(dIirDigitalFilter.SelectedIndex);
            }
            catch (Exception e)
            {
                // Rethrows to btnStoreConfigurationSettings_Click, which shows the message on the
                // store button and skips the remaining writes.
                throw e;
            }
        }

        /// <summary>
        /// Writes the configuration FIR digital filter.
        /// </summary>
        private void writeFirDigitalFilter()
        {
            try
            {
                // Bit 2 is always set on the value sent. Indices 0 to 3 go out as 4 to 7, and an
                // index that already has bit 2 set is unchanged. With no selection, 4 | -1 is -1.
                pyrometerData.WriteFirDigitalFilter((4 | dFirDigitalFilter.SelectedIndex));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Stores the emissivity.
        /// </summary>
        private void storeEmissivity()
        {
            try
            {
                // The spin-box value is sent as the whole-percent figure shown to the user. It is
                // not scaled back by getEmissivityKey here.
                pyrometerData.WriteEmissivityValue(System.Convert.ToInt32(emissivityValues.Value));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnStoreConfigurationSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnStoreConfigurationSettings_Click(object sender, EventArgs e)
        {
            // Unlock, the three writes, the store command and lock must run in this order. Writes
            // are bracketed by unlock/lock, and StoreSettingsCommand comes only after all three
            // values are sent.
            Cursor.Current = Cursors.WaitCursor;

            // If this call throws, the error is shown on the button and the handler leaves before
            // any write, with the cursor reset.
            try
            {
                pyrometerData.UnlockCommandProtection();
            }
            catch (Exception u)
            {
                errorProvider.SetError(btnStoreConfigurationSettings, u.Message);
                Cursor.Current = Cursors.Default;
                return;
            }

            try
            {
                // If any write throws, the following writes, the store command and the restart
                // message are all skipped. Values already sent stay on the device.
                writeIirDigitalFilter();
                writeFirDigitalFilter();
                storeEmissivity();

                // Only reached when all three writes succeeded.
                pyrometerData.StoreSettingsCommand();

                // The new settings are meant to take effect after a device restart and reconnect.
                MessageBox.Show("Please restart the device, and reconnect", "Information");
            }
            catch (Exception b)
            {
                // The error is shown next to the button. No message box appears on failure.
                errorProvider.SetError(btnStoreConfigurationSettings, b.Message);
            }

            // Runs whether or not a write failed, because the catch above swallows the exception.
            // A throw from this call is not caught here.
            pyrometerData.LockCommandProtection();

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region internalSettings-Tab

        /// <summary>
        /// Handles the Click event of the btnPyrometerInternalSettingsReload control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnPyrometerInternalSettingsReload_Click(object sender, EventArgs e)
        {
            // loadPyrometerInternalSettings sets and resets the cursor itself. The cursor is
            // already back to Default when line 140 runs.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // This method catches its own exceptions and sets the error text on the same
                // button. The catch below is reached only by something thrown outside its try.
                loadPyrometerInternalSettings();
                errorProvider.SetError(btnPyrometerInternalSettingsReload, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnPyrometerInternalSettingsReload, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the pyrometer internal settings.
        /// </summary>
        private void loadPyrometerInternalSettings()
        {
            // Also called from here directly, so it manages its own wait cursor and error display.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                int[] tmpPyrometerInternalSettings;
                
                // The array is expected to have at least 10 entries, because indices 0 through 9
                // are read below. A shorter array throws and ends in the catch.
                tmpPyrometerInternalSettings = pyrometerData.GetPyrometerInternalSettings();

                string[] tmpConfigRegisterText = pyrometerData.GetConfigRegisterTexts(tmpPyrometerInternalSettings[5]);
                // The averaging filter length is a separate device read from the internal settings
                // block.
                int tmpAverageFilterLength = pyrometerData.ReadAvgFilterLength();
                
                // "X4" pads to at least four upper-case hex digits, so 255 shows as "0x00FF".
                // Values above 0xFFFF show more digits.
                edMaxObjectTemperature.Text = "0x" + tmpPyrometerInternalSettings[0].ToString("X4");
                edMinObjectTemperature.Text = "0x" + tmpPyrometerInternalSettings[1].ToString("X4");
                edPwmControl.Text = "0x" + tmpPyrometerInternalSettings[2].ToString("X4");
                edAmbientTemperatureRange.Text = "0x" + tmpPyrometerInternalSettings[3].ToString("X4");
                edEmissivity.Text = "0x" + tmpPyrometerInternalSettings[4].ToString("X4");
                edConfigRegister1.Text = "0x" + tmpPyrometerInternalSettings[5].ToString("X4");
                edIdNumber1.Text = "0x" + tmpPyrometerInternalSettings[6].ToString("X4");
                edIdNumber2.Text = "0x" + tmpPyrometerInternalSettings[7].ToString("X4");
                edIdNumber3.Text = "0x" + tmpPyrometerInternalSettings[8].ToString("X4");
                edIdNumber4.Text = "0x" + tmpPyrometerInternalSettings[9].ToString("X4");
                // The PWM mode text is decoded from the same word shown raw as edPwmControl (index
                // 2).
                edPwmMode.Text = pyrometerData.GetPwmText(tmpPyrometerInternalSettings[2]);
                edIirDigitalFilter.Text = tmpConfigRegisterText[0];
                edTypeOfAmbientTemperatureSensor.Text = tmpConfigRegisterText[1];
                edNumberOfIrSensors.Text = tmpConfigRegisterText[2];
                edFirDigitalFilter.Text = tmpConfigRegisterText[3];
                edAveragerFilterLength.Text = tmpAverageFilterLength.ToString();
                // The four ID words are joined with the most significant first: 9, 8, 7, 6. If
                // words 6..9 are 0x0001, 0x0002, 0x0003 and 0x0004, this gives
                // "0x0004000300020001". The 16-digit result assumes each word fits in four hex
                // digits.
                edInternalSettingsId.Text = "0x" + tmpPyrometerInternalSettings[9].ToString("X4") + tmpPyrometerInternalSettings[8].ToString("X4") + tmpPyrometerInternalSettings[7].ToString("X4") + tmpPyrometerInternalSettings[6].ToString("X4");
                errorProvider.SetError(btnPyrometerInternalSettingsReload, "");
            }
            catch (Exception x)
            {
                errorProvider.SetError(btnPyrometerInternalSettingsReload, x.Message);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region ErrorCodes-Tab

        /// <summary>
        /// Handles the Click event of the btnReadErrorCodes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnReadErrorCodes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Exceptions from the read go to the catch below. The device-found check inside
                // runs only when ReadErrorCodes returned.
                readPyrometerErrorCodes();
                errorProvider.SetError(btnReadErrorCodes, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnReadErrorCodes, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the pyrometer error codes.
        /// </summary>
        private void readPyrometerErrorCodes()
        {
            string[] tmpErrorCodes;

            // The array is expected to hold four texts: init, current sensor data, previous sensor
            // data and command error codes.
            tmpErrorCodes = pyrometerData.ReadErrorCodes();
            edInitErrorCode.Text = tmpErrorCodes[0];
            edCurrentSensorDataErrorCode.Text = tmpErrorCodes[1];
            edPreviousSensorDataErrorCode.Text = tmpErrorCodes[2];
            edCommandErrorCode.Text = tmpErrorCodes[3];

            // Checked after the read, so the four fields are filled even when no device answered.
            if (pyrometerData.GetDeviceFoundState() == false)
            {
                errorProvider.SetError(labNoDeviceFound, "No Device Found");
                errorProvider.SetError(edInitErrorCode, "No Device Found");
                // Starts the no-device timer. It is not stopped here when a device is later found.
                interruptNoDeviceFound.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnResetErrorCodes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnResetErrorCodes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Reset is only issued between unlock and lock. If unlock throws, the outer catch
                // runs and neither reset nor lock is attempted.
                pyrometerData.UnlockCommandProtection();
                errorProvider.SetError(btnResetErrorCodes, "");

                // A return value of 1 counts as success. Any other value shows "Error" on the
                // button.
                if (pyrometerData.ResetErrorCodes() == 1)
                {
                    errorProvider.SetError(btnResetErrorCodes, "");
                }
                else
                {
                    errorProvider.SetError(btnResetErrorCodes, "Error");
                }

                // Lock has its own try so that a lock failure is reported separately from a reset
                // failure.
                try
                {
                    pyrometerData.LockCommandProtection();
                }
                catch (Exception eLock)
                {
                    errorProvider.SetError(btnResetErrorCodes, eLock.Message);
                }
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnResetErrorCodes, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region pyrometerControl-Tab

        /// <summary>
        /// Handles the SelectedIndexChanged event of the tabPyrometerControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tabPyrometerControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first tab of tabPyrometerControl. Leaving it refreshes the averaging
            // filter length, and returning to it turns auto-reload back on.
            if (tabPyrometerControl.SelectedIndex != 0)
            {
                // Read on every switch to any tab other than 0. An exception here is not caught in
                // this handler.
                int tmpAvgFilterLength = pyrometerData.ReadAvgFilterLength();
                edAvgFilterLength.Text = tmpAvgFilterLength.ToString();

                // Auto-reload is turned off when leaving tab 0 only if no diagram form exists.
                // With a diagram form open, its state is left as it is.
                if (diagramForm == null)
                {
                    cbAutoReloadPyrometer.Checked = false;
                }

                // Index 1 is the configuration tab. Its controls are refilled from the device each
                // time it is selected, overwriting unsaved edits.
                if (tabPyrometerControl.SelectedIndex == 1) // Wenn Config gewählt wird
                {
                    loadConfigurationData();
                }
            }
            else
            {
                // Guarded so that CheckedChanged is not raised when the box is already checked.
                if (!cbAutoReloadPyrometer.Checked)
                    cbAutoReloadPyrometer.Checked = true;
            }
        }
        #endregion

        #region PyrometerDS401-Tab

        /// <summary>
        /// Handles the CheckedChanged event of the cbAmbientInterruptEnable control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbAmbientInterruptEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The three interrupt-enable boxes (ambient, thermopile 1, thermopile 2) are kept
            // equal. Each handler sets the other two. WinForms raises CheckedChanged only on an
            // actual change, so the mutual updates stop once all three agree.
            if (cbAmbientInterruptEnable.Checked == true)
            {
                cbThermopile1InterruptEnable.Checked = true;
                cbThermopile2InterruptEnable.Checked = true;
            }
            else
            {
                cbThermopile1InterruptEnable.Checked = false;
                cbThermopile2InterruptEnable.Checked = false;
            }
        }
        /// <summary>
        /// Reads one analog input's scaling, offset, interrupt limits, deltas, trigger flags and
        /// enable flag into the ambient tab's controls.
        /// </summary>
        private void btnAmbientDs401ReadSettings_Click(object sender, EventArgs e)
        {
            int[] tmpScalingAndOffset = null;
            double[] tmpInterruptSettings = null;
            int[] tmpInterruptTriggerCollection = null;
            int tmpInterruptEnable = 0;

            // DS401 analog inputs are numbered from 1; the ambient tab shows input 1, whichever
            // sub-tab is selected, because entering the DS401 tab runs all three read handlers.
            int analog_select = 1;

            Cursor.Current = Cursors.WaitCursor;


            try
            {
                // The read fills properties on ds401Data, and the four lines below copy them out.
                // Those lines must stay after this call.
                ds401Data.ReadAnalogInputSettings(analog_select);
                tmpScalingAndOffset = ds401Data.ScalingAndOffset;
                tmpInterruptSettings = ds401Data.InterruptSettings;
                tmpInterruptTriggerCollection = ds401Data.InterruptTriggerCollection;
                tmpInterruptEnable = ds401Data.InterruptEnable;

                // Index 0 is scaling and index 1 is offset, the same order the write handler
                // builds.
                edAmbientScalingInteger.Text = (tmpScalingAndOffset[0]).ToString();
                edAmbientOffset.Text = (tmpScalingAndOffset[1]).ToString();
                // Index 0 is the upper limit and index 1 the lower limit. These are shown in °C,
                // and the write path converts them back from °C.
                edAmbientInterruptUpperLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[0]));
                edAmbientInterruptLowerLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[1]));
                // Indices 2, 3 and 4 are delta, negative delta and positive delta. They are shown
                // in Kelvin.
                edAmbientInterruptDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[2]));
                edAmbientInterruptNegativeDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[3]));
                edAmbientInterruptPositiveDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[4]));
                // Refreshes the hex view from the values just read.
                allAmbientAnalogInputHexView();

                // Trigger flags in order are: upper limit exceeded, below lower limit, changed,
                // reduced, increased. Any non-zero value checks the box.
                cbAmbientUpperLimitExceeded.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[0]);
                cbAmbientInputBelowLowerLimit.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[1]);
                cbAmbientInputChanged.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[2]);
                cbAmbientInputReduced.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[3]);
                cbAmbientInputIncreased.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[4]);

                // Setting this box also sets both thermopile enable boxes through the mirrored
                // CheckedChanged handlers.
                cbAmbientInterruptEnable.Checked = Convert.ToBoolean(tmpInterruptEnable);
                errorProvider.SetError(btnAmbientDs401ReadSettings, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnAmbientDs401ReadSettings, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnAmbientReadAnalogInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAmbientReadAnalogInput_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int[] tmpReadAnalogInput = null;
            int analog_select = tabDs401Control.SelectedIndex + 1;

            try
            {
                // Index 0 is the 16-bit reading and index 1 the 32-bit reading.
                tmpReadAnalogInput = ds401Data.ReadAnalogInput(analog_select);
                edAmbientReadAnalogInput16Bit.Text = tmpReadAnalogInput[0].ToString();
                edAmbientReadAnalogInput32Bit.Text = tmpReadAnalogInput[1].ToString();
                errorProvider.SetError(btnAmbientReadAnalogInput, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnAmbientReadAnalogInput, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnAmbientWriteDs401 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAmbientWriteDs401_Click(object sender, EventArgs e)
        {
            // Sizes 2, 5 and 5 match the layouts read by the settings read handler.
            int[] tmpScalingAndOffset = new int[2];
            double[] tmpInterruptSettings = new double[5];
            int[] tmpInterruptTriggerCollection = new int[5];
            int tmpInterruptEnable;

            Cursor.Current = Cursors.WaitCursor;

            int analog_select = tabDs401Control.SelectedIndex + 1;
            try
            {
                // Convert.ToInt32 throws on empty text, a lone "-" or text with a decimal point,
                // such as "1.5". The outer catch shows the message, and nothing is written.
                tmpScalingAndOffset[0] = System.Convert.ToInt32(edAmbientScalingInteger.Text);
                tmpScalingAndOffset[1] = System.Convert.ToInt32(edAmbientOffset.Text);

                tmpInterruptSettings[0] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edAmbientInterruptUpperLimit.Text)));
                tmpInterruptSettings[1] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edAmbientInterruptLowerLimit.Text)));
                // Deltas are clamped to 0..10000 after conversion. Upper and lower limits are not
                // clamped.
                tmpInterruptSettings[2] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edAmbientInterruptDelta.Text)));
                tmpInterruptSettings[3] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edAmbientInterruptNegativeDelta.Text)));
                tmpInterruptSettings[4] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edAmbientInterruptPositiveDelta.Text)));

                tmpInterruptTriggerCollection[0] = System.Convert.ToInt32(cbAmbientUpperLimitExceeded.Checked);
                tmpInterruptTriggerCollection[1] = System.Convert.ToInt32(cbAmbientInputBelowLowerLimit.Checked);
                tmpInterruptTriggerCollection[2] = System.Convert.ToInt32(cbAmbientInputChanged.Checked);
                tmpInterruptTriggerCollection[3] = System.Convert.ToInt32(cbAmbientInputReduced.Checked);
                tmpInterruptTriggerCollection[4] = System.Convert.ToInt32(cbAmbientInputIncreased.Checked);

                // The interrupt-enable value sent reflects the shared enable state, which all
                // three tabs keep equal.
                tmpInterruptEnable = System.Convert.ToInt32(cbAmbientInterruptEnable.Checked);
                errorProvider.SetError(btnAmbientWriteDs401, "");

                // Upper and lower limits are compared after conversion to the write unit. Equal
                // values pass.
                if (checkUpperAndLower(tmpInterruptSettings[0], tmpInterruptSettings[1]) == true)
                {
                    try
                    {
                        // Scaling, offset, limits, deltas, trigger flags and enable are all
                        // written in one call for the selected input.
                        ds401Data.WriteAnalogInputSettings(tmpScalingAndOffset, tmpInterruptSettings, tmpInterruptTriggerCollection, tmpInterruptEnable, analog_select);

                        errorProvider.SetError(btnAmbientWriteDs401, "");
                    }
                    catch (Exception eF)
                    {
                        errorProvider.SetError(btnAmbientWriteDs401, eF.Message);
                    }
                }
                else
                {
                    // The write is skipped entirely when the lower limit exceeds the upper limit.
                    errorProvider.SetError(btnAmbientWriteDs401, "UpperLimit must be bigger than LowerLimit");
                }
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnAmbientWriteDs401, eF.Message);
            }



            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientScalingInteger control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientScalingInteger_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting KeyChar to '\0' drops the keystroke. Pasted text is not filtered this way.
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientOffset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientOffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientInterruptUpperLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientInterruptUpperLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientInterruptLowerLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientInterruptLowerLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientInterruptDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientInterruptDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Delta fields use the unsigned filter, so '-' cannot be typed.
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientInterruptNegativeDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientInterruptNegativeDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edAmbientInterruptPositiveDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edAmbientInterruptPositiveDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }
        #endregion
        #region PyrometerDS401_Thermopile1-Tab

        /// <summary>
        /// Handles the CheckedChanged event of the cbThermopile1InterruptEnable control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        private void cbThermopile1InterruptEnable_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same three-way mirroring as the ambient enable box.
            if (cbThermopile1InterruptEnable.Checked == true)
            {
                cbAmbientInterruptEnable.Checked = true;
                cbThermopile2InterruptEnable.Checked = true;
            }
            else
            {
                cbAmbientInterruptEnable.Checked = false;
                cbThermopile2InterruptEnable.Checked = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnThermopile1Ds401ReadSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile1Ds401ReadSettings_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int[] tmpScalingAndOffset = null;
            double[] tmpInterruptSettings = null;
            int[] tmpInterruptTriggerCollection = null;
            int tmpInterruptEnable = 0;

            // The thermopile 1 tab shows input 2.
            int analog_select = 2;

            try
            {
                // The properties copied below are valid only after this read.
                ds401Data.ReadAnalogInputSettings(analog_select);
                tmpScalingAndOffset = ds401Data.ScalingAndOffset;
                tmpInterruptSettings = ds401Data.InterruptSettings;
                tmpInterruptTriggerCollection = ds401Data.InterruptTriggerCollection;
                tmpInterruptEnable = ds401Data.InterruptEnable;

                edThermopile1ScalingInteger.Text = (tmpScalingAndOffset[0]).ToString();
                edThermopile1Offset.Text = (tmpScalingAndOffset[1]).ToString();
                edThermopile1InterruptUpperLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[0]));
                edThermopile1InterruptLowerLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[1]));
                edThermopile1InterruptDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[2]));
                edThermopile1InterruptNegativeDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[3]));
                edThermopile1InterruptPositiveDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[4]));
                // Refreshes this tab's hex view from the values just read.
                allTermopile1AnalogInputHexView();

                
                cbThermopile1UpperLimitExceeded.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[0]);
                cbThermopile1InputBelowLowerLimit.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[1]);
                cbThermopile1InputChanged.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[2]);
                cbThermopile1InputReduced.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[3]);
                cbThermopile1InputIncreased.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[4]);

                cbThermopile1InterruptEnable.Checked = Convert.ToBoolean(tmpInterruptEnable);
                errorProvider.SetError(btnThermopile1Ds401ReadSettings, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile1Ds401ReadSettings, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnThermopile1ReadAnalogInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile1ReadAnalogInput_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int[] tmpReadAnalogInput = null;
            int analog_select = tabDs401Control.SelectedIndex + 1;

            try
            {
                tmpReadAnalogInput = ds401Data.ReadAnalogInput(analog_select);
                edThermopile1ReadAnalogInput16Bit.Text = tmpReadAnalogInput[0].ToString();
                edThermopile1ReadAnalogInput32Bit.Text = tmpReadAnalogInput[1].ToString();
                errorProvider.SetError(btnThermopile1ReadAnalogInput, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile1ReadAnalogInput, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnThermopile1WriteDs401 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile1WriteDs401_Click(object sender, EventArgs e)
        {
            int[] tmpScalingAndOffset = new int[2];
            double[] tmpInterruptSettings = new double[5];
            int[] tmpInterruptTriggerCollection = new int[5];
            int tmpInterruptEnable;

            Cursor.Current = Cursors.WaitCursor;

            // Uses the same input numbering and array layout as the ambient write handler.
            int analog_select = tabDs401Control.SelectedIndex + 1;
            try
            {
                tmpScalingAndOffset[0] = System.Convert.ToInt32(edThermopile1ScalingInteger.Text);
                tmpScalingAndOffset[1] = System.Convert.ToInt32(edThermopile1Offset.Text);

                tmpInterruptSettings[0] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edThermopile1InterruptUpperLimit.Text)));
                tmpInterruptSettings[1] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edThermopile1InterruptLowerLimit.Text)));
                tmpInterruptSettings[2] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile1InterruptDelta.Text)));
                tmpInterruptSettings[3] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile1InterruptNegativeDelta.Text)));
                tmpInterruptSettings[4] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile1InterruptPositiveDelta.Text)));

                tmpInterruptTriggerCollection[0] = System.Convert.ToInt32(cbThermopile1UpperLimitExceeded.Checked);
                tmpInterruptTriggerCollection[1] = System.Convert.ToInt32(cbThermopile1InputBelowLowerLimit.Checked);
                tmpInterruptTriggerCollection[2] = System.Convert.ToInt32(cbThermopile1InputChanged.Checked);
                tmpInterruptTriggerCollection[3] = System.Convert.ToInt32(cbThermopile1InputReduced.Checked);
                tmpInterruptTriggerCollection[4] = System.Convert.ToInt32(cbThermopile1InputIncreased.Checked);


                tmpInterruptEnable = System.Convert.ToInt32(cbThermopile1InterruptEnable.Checked);                
                errorProvider.SetError(btnThermopile1WriteDs401, "");

                // Equal limits pass, and the write goes ahead.
                if (checkUpperAndLower(tmpInterruptSettings[0], tmpInterruptSettings[1]) == true)
                {
                    try
                    {
                        ds401Data.WriteAnalogInputSettings(tmpScalingAndOffset, tmpInterruptSettings, tmpInterruptTriggerCollection, tmpInterruptEnable, analog_select);

                        errorProvider.SetError(btnThermopile1WriteDs401, "");
                    }
                    catch (Exception eF)
                    {
                        errorProvider.SetError(btnThermopile1WriteDs401, eF.Message);
                    }
                }
                else
                {
                    errorProvider.SetError(btnThermopile1WriteDs401, "UpperLimit must be bigger than LowerLimit");
                }
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile1WriteDs401, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1ScalingInteger control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1ScalingInteger_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1Offset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1Offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1InterruptUpperLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1InterruptUpperLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1InterruptLowerLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1InterruptLowerLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1InterruptDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1InterruptDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1InterruptNegativeDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1InterruptNegativeDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile1InterruptPositiveDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile1InterruptPositiveDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }
        #endregion
        #region PyrometerDS401_Thermopile2-Tab

        /// <summary>
        /// Handles the CheckedChanged event of the cbThermopile2InterruptEnable control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbThermopile2InterruptEnable_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same three-way mirroring as the ambient enable box.
            if (cbThermopile2InterruptEnable.Checked == true)
            {
                cbThermopile1InterruptEnable.Checked = true;
                cbAmbientInterruptEnable.Checked = true;
            }
            else
            {
                cbThermopile1InterruptEnable.Checked = false;
                cbAmbientInterruptEnable.Checked = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnThermopile2Ds401ReadSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile2Ds401ReadSettings_Click(object sender, EventArgs e)
        {
            int[] tmpScalingAndOffset = null;
            double[] tmpInterruptSettings = null;
            int[] tmpInterruptTriggerCollection = null;
            int tmpInterruptEnable = 0;

            int analog_select = 3;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The properties copied below are valid only after this read.
                ds401Data.ReadAnalogInputSettings(analog_select);
                tmpScalingAndOffset = ds401Data.ScalingAndOffset;
                tmpInterruptSettings = ds401Data.InterruptSettings;
                tmpInterruptTriggerCollection = ds401Data.InterruptTriggerCollection;
                tmpInterruptEnable = ds401Data.InterruptEnable;

                edThermopile2ScalingInteger.Text = (tmpScalingAndOffset[0]).ToString();
                edThermopile2Offset.Text = (tmpScalingAndOffset[1]).ToString();
                edThermopile2InterruptUpperLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[0]));
                edThermopile2InterruptLowerLimit.Text = checkDs401Value(kelvinToCelcius(tmpInterruptSettings[1]));
                edThermopile2InterruptDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[2]));
                edThermopile2InterruptNegativeDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[3]));
                edThermopile2InterruptPositiveDelta.Text = Convert.ToString(convertCentiKelvinToKelvin(tmpInterruptSettings[4]));
                allTermopile2AnalogInputHexView();


                cbThermopile2UpperLimitExceeded.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[0]);
                cbThermopile2InputBelowLowerLimit.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[1]);
                cbThermopile2InputChanged.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[2]);
                cbThermopile2InputReduced.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[3]);
                cbThermopile2InputIncreased.Checked = Convert.ToBoolean(tmpInterruptTriggerCollection[4]);

                cbThermopile2InterruptEnable.Checked = Convert.ToBoolean(tmpInterruptEnable);
                errorProvider.SetError(btnThermopile2Ds401ReadSettings, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile2Ds401ReadSettings, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Handles the Click event of the btnThermopile2ReadAnalogInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile2ReadAnalogInput_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int[] tmpReadAnalogInput = null;
            int analog_select = tabDs401Control.SelectedIndex + 1;

            try
            {
                tmpReadAnalogInput = ds401Data.ReadAnalogInput(analog_select);
                edThermopile2ReadAnalogInput16Bit.Text = tmpReadAnalogInput[0].ToString();
                edThermopile2ReadAnalogInput32Bit.Text = tmpReadAnalogInput[1].ToString();
                errorProvider.SetError(btnThermopile2ReadAnalogInput, "");
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile2ReadAnalogInput, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btnThermopile2WriteDs401 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnThermopile2WriteDs401_Click(object sender, EventArgs e)
        {
            int[] tmpScalingAndOffset = new int[2];
            double[] tmpInterruptSettings = new double[5];
            int[] tmpInterruptTriggerCollection = new int[5];
            int tmpInterruptEnable;

            Cursor.Current = Cursors.WaitCursor;

            // Uses the same input numbering and array layout as the ambient write handler.
            int analog_select = tabDs401Control.SelectedIndex + 1;
            try
            {
                tmpScalingAndOffset[0] = System.Convert.ToInt32(edThermopile2ScalingInteger.Text);
                tmpScalingAndOffset[1] = System.Convert.ToInt32(edThermopile2Offset.Text);

                tmpInterruptSettings[0] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edThermopile2InterruptUpperLimit.Text)));
                tmpInterruptSettings[1] = checkDs401WriteValue(convertCelciusToCentiKelvin(System.Convert.ToDouble(edThermopile2InterruptLowerLimit.Text)));
                tmpInterruptSettings[2] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile2InterruptDelta.Text)));
                tmpInterruptSettings[3] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile2InterruptNegativeDelta.Text)));
                tmpInterruptSettings[4] = checkDS401DeltaValue(convertKelvinToCentiKelvin(System.Convert.ToDouble(edThermopile2InterruptPositiveDelta.Text)));

                tmpInterruptTriggerCollection[0] = System.Convert.ToInt32(cbThermopile2UpperLimitExceeded.Checked);
                tmpInterruptTriggerCollection[1] = System.Convert.ToInt32(cbThermopile2InputBelowLowerLimit.Checked);
                tmpInterruptTriggerCollection[2] = System.Convert.ToInt32(cbThermopile2InputChanged.Checked);
                tmpInterruptTriggerCollection[3] = System.Convert.ToInt32(cbThermopile2InputReduced.Checked);
                tmpInterruptTriggerCollection[4] = System.Convert.ToInt32(cbThermopile2InputIncreased.Checked);


                tmpInterruptEnable = System.Convert.ToInt32(cbThermopile2InterruptEnable.Checked);
                errorProvider.SetError(btnThermopile2WriteDs401, "");

                // Equal limits pass, and the write goes ahead.
                if (checkUpperAndLower(tmpInterruptSettings[0], tmpInterruptSettings[1]) == true)
                {
                    try
                    {
                        ds401Data.WriteAnalogInputSettings(tmpScalingAndOffset, tmpInterruptSettings, tmpInterruptTriggerCollection, tmpInterruptEnable, analog_select);

                        errorProvider.SetError(btnThermopile2WriteDs401, "");
                    }
                    catch (Exception eF)
                    {
                        errorProvider.SetError(btnThermopile2WriteDs401, eF.Message);
                    }
                }
                else
                {
                    errorProvider.SetError(btnThermopile2WriteDs401, "UpperLimit must be bigger than LowerLimit");
                }
            }
            catch (Exception eF)
            {
                errorProvider.SetError(btnThermopile2WriteDs401, eF.Message);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Pyrometer_Thermopile2-Tab

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2Offset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2Offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2InterruptUpperLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2InterruptUpperLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2InterruptLowerLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2InterruptLowerLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2InterruptDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2InterruptDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2InterruptNegativeDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2InterruptNegativeDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2InterruptPositiveDelta control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2InterruptPositiveDelta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401UnsignedKey(e.KeyChar);
        }

        /// <summary>
        /// Handles the KeyPress event of the edThermopile2ScalingInteger control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void edThermopile2ScalingInteger_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = checkDs401Key(e.KeyChar);
        }
        #endregion

        /// <summary>
        /// Returns true when upper &gt;= lower. For example, 500 and 500 is true, and 400 and 500
        /// is false.
        /// </summary>
        private bool checkUpperAndLower(double upper, double lower)
        {
            bool rValue = false;

            if (upper >= lower)
            {
                rValue = true;
            }
            else
            {
                rValue = false;
            }
            
            return rValue;
        }

        /// <summary>
        /// Checks the ds401 value.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <returns>return value</returns>
        private string checkDs401Value(double setting)
        {
            // Formats the value with the current culture, so the decimal separator shown depends
            // on the system locale.
            string rValue = Convert.ToString(setting);

            return rValue;
        }

        /// <summary>
        /// Checks the ds401 delta value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>return value</returns>
        private double checkDS401DeltaValue(double value)
        {
            // Clamps to the range 0..10000. For example, 12000 becomes 10000, -5 becomes 0, and
            // 250 stays 250.
            if (value > UPPER_LIMIT_DS401_DELTA)
            {
                return UPPER_LIMIT_DS401_DELTA;
            }
            if (value < LOWER_LIMIT_DS401_DELTA)
            {
                return LOWER_LIMIT_DS401_DELTA;
            }
            return value;
        }

        /// <summary>
        /// Checks the ds401 write value.
        /// </summary>
        /// <param name="value">The value.</param>
        private double checkDs401WriteValue(double value)
        {
            // Returns the value unchanged, so limits are passed through without range clamping.
            return value;
        }

        /// <summary>
        /// Checks the ds401 unsigned key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>return value</returns>
        private char checkDs401UnsignedKey(char key)
        {

            // Allows the digits, backspace (char 8) and '.'. The '.' can be typed more than once,
            // so parsing can still fail later.
            if (key == '1' ||
                key == '2' ||
                key == '3' ||
                key == '4' ||
                key == '5' ||
                key == '6' ||
                key == '7' ||
                key == '8' ||
                key == '9' ||
                key == '0' ||
                key == BACKSPACE ||
                key == '.')
            {

                key = key;
            }
            else
            {
                // A '\0' KeyChar suppresses the key in the KeyPress handlers.
                key = '\0';
            }

            return key;
        }

        /// <summary>
        /// Checks the ds401 key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>return value</returns>
        private char checkDs401Key(char key)
        {

            // Same as the unsigned filter, plus '-'. The '-' is accepted anywhere in the text, so
            // a value like "1-2" can be typed and will fail when parsed.
            if (key == '1' ||
                key == '2' ||
                key == '3' ||
                key == '4' ||
                key == '5' ||
                key == '6' ||
                key == '7' ||
                key == '8' ||
                key == '9' ||
                key == '0' ||
                key == BACKSPACE ||
                key == '-' ||
                key == '.')
            {

                key = key;
            }
            else
            {
                key = '\0';
            }

            return key;
        }
    }
}

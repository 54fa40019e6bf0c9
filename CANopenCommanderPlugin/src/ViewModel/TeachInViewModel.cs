/*
 * Reads the teach-in values through the controller and shows them from the shared model on a form.
 * It also writes seven settings back and sends the mode-switch commands. The expected order is
 * PassGuiControls first, then ReadCategory or WriteCategory, then UpdateView. The read and write
 * methods leave an error state in readUDrvException, errorMsg and errorControl. UpdateView shows
 * that state once and then resets it. The three mode commands never touch this error state.
 */
using VelbeFen.Communication;
using System;
using CANopenCommanderPlugin.Model;
using System.Windows.Forms;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;
using CANopenCommanderPlugin.Control;

namespace CANopenCommanderPlugin.ViewModel
{
    /// <summary>
    /// Binds the teach-in page: status bits, speeds, offsets and thresholds, plus the commands that
    /// switch the controller's mode.
    /// </summary>
    public class TeachInViewModel
    {
        #region Private

        /// <summary>
        /// Holds the controller that every read and write goes through. ReadCategory passes it no
        /// arguments, while the write methods and the mode commands pass it values.
        /// </summary>
        EmCommController _emCommController;
        /// <summary>
        /// This is the model that UpdateView displays from. WriteCategory also stores each typed
        /// setting here just before sending it.
        /// </summary>
        EmModel _emModel;

        /// <summary>
        /// ReadCategory and WriteCategory both set this on failure and clear it on success.
        /// UpdateView clears it after showing the hint.
        /// </summary>
        Exception readUDrvException;

        System.Windows.Forms.ErrorProvider _errorProvider;
        /// <summary>
        /// This is reassigned before each device call, so after a failure it still points at the
        /// control of the call that threw. It is null after a fully successful pass.
        /// </summary>
        System.Windows.Forms.Control errorControl;
        /// <summary>
        /// When this is non-null, UpdateView places a hint on errorControl instead of clearing
        /// every hint of the provider.
        /// </summary>
        string errorMsg;

        /// <summary>
        /// These nine check boxes are only ever set from bits of the model's TeachInStatus, and
        /// nothing is written back from them.
        /// </summary>
        CheckBox _checkBoxBusy;
        CheckBox _checkBoxMode;
        CheckBox _checkBoxConfirmLS1;
        CheckBox _checkBoxConfirmLS2;
        CheckBox _checkBoxFmonDataError;
        CheckBox _checkBoxFmonForceError;
        CheckBox _checkBoxTimeoutAbortError;
        CheckBox _checkBoxLS1ConfirmationTimeout;
        CheckBox _checkBoxLS2ConfirmationTimeout;
        /// <summary>
        /// These text boxes only display values; WriteCategory does not read them.
        /// </summary>
        TextBox _textBoxManualOpeningSpeed;
        TextBox _textBoxManualClosingSpeed;
        TextBox _textBoxAutoOpeningSpeed;
        TextBox _textBoxAutoClosingSpeed;
        TextBox _textBoxPositionDifference;
        /// <summary>
        /// These seven spin boxes are both filled by UpdateView and read by WriteCategory, so they
        /// carry the only user-editable settings of this page.
        /// </summary>
        NumericUpDown _numericUpDownAutoOpenPositionOffset;
        NumericUpDown _numericUpDownClosePositionOffset;
        NumericUpDown _numericUpDownAutoFindCurrentThreshold;
        NumericUpDown _numericUpDownForceMonitorCurrentThreshold;
        NumericUpDown _numericUpDownAbortTimeout;
        NumericUpDown _numericUpDownFmonOpenMinClipThreshold;
        NumericUpDown _numericUpDownFmonCloseMinClipThreshold;
        #endregion

        /// <summary>
        /// Only the controller and model are stored here. Every control reference stays null until
        /// PassGuiControls is called.
        /// </summary>
        public TeachInViewModel(EmCommController emCommController, EmModel emModel)
        {
            _emCommController = emCommController;
            _emModel = emModel;

            // No failure has happened yet, so the first UpdateView only sets a hint if a read or
            // write before it failed.
            readUDrvException = null;
        }

        /// <summary>
        /// Must be called before any of the read, update or write methods.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider,
                                    CheckBox checkBoxBusy,
                                    CheckBox checkBoxMode,
                                    CheckBox checkBoxConfirmLS1,
                                    CheckBox checkBoxConfirmLS2,
                                    CheckBox checkBoxFmonDataError,
                                    CheckBox checkBoxFmonForceError,
                                    CheckBox checkBoxTimeoutAbortError,
                                    CheckBox checkBoxLS1ConfirmationTimeout,
                                    CheckBox checkBoxLS2ConfirmationTimeout,
                                    TextBox textBoxManualOpeningSpeed,
                                    TextBox textBoxManualClosingSpeed,
                                    TextBox textBoxAutoOpeningSpeed,
                                    TextBox textBoxAutoClosingSpeed,
                                    TextBox textBoxPositionDifference,
                                    NumericUpDown numericUpDownAutoOpenPositionOffset,
                                    NumericUpDown numericUpDownClosePositionOffset,
                                    NumericUpDown numericUpDownAutoFindCurrentThreshold,
                                    NumericUpDown numericUpDownForceMonitorCurrentThreshold,
                                    NumericUpDown numericUpDownAbortTimeout,
                                    NumericUpDown numericUpDownFmonOpenMinClipThreshold,
                                    NumericUpDown numericUpDownFmonCloseMinClipThreshold)
        {
            // The references are stored without null checks. A null argument only fails later,
            // when a read, update or write method uses it.
            _errorProvider = errorProvider;
            _checkBoxBusy = checkBoxBusy;
            _checkBoxMode = checkBoxMode;
            _checkBoxConfirmLS1 = checkBoxConfirmLS1;
            _checkBoxConfirmLS2 = checkBoxConfirmLS2;
            _checkBoxFmonDataError = checkBoxFmonDataError;
            _checkBoxFmonForceError = checkBoxFmonForceError;
            _checkBoxTimeoutAbortError = checkBoxTimeoutAbortError;
            _checkBoxLS1ConfirmationTimeout = checkBoxLS1ConfirmationTimeout;
            _checkBoxLS2ConfirmationTimeout = checkBoxLS2ConfirmationTimeout;
            _textBoxManualOpeningSpeed = textBoxManualOpeningSpeed;
            _textBoxManualClosingSpeed = textBoxManualClosingSpeed;
            _textBoxAutoOpeningSpeed = textBoxAutoOpeningSpeed;
            _textBoxAutoClosingSpeed = textBoxAutoClosingSpeed;
            _textBoxPositionDifference = textBoxPositionDifference;
            _numericUpDownAutoOpenPositionOffset = numericUpDownAutoOpenPositionOffset;
            _numericUpDownClosePositionOffset = numericUpDownClosePositionOffset;
            _numericUpDownAutoFindCurrentThreshold = numericUpDownAutoFindCurrentThreshold;
            _numericUpDownForceMonitorCurrentThreshold = numericUpDownForceMonitorCurrentThreshold;
            _numericUpDownAbortTimeout = numericUpDownAbortTimeout;
            _numericUpDownFmonOpenMinClipThreshold = numericUpDownFmonOpenMinClipThreshold;
            _numericUpDownFmonCloseMinClipThreshold = numericUpDownFmonCloseMinClipThreshold;
        }

        /// <summary>
        /// Makes thirteen calls in a fixed order: the status, five display values, then seven
        /// editable settings. The first exception skips all calls after it, so their model values
        /// stay as they were.
        /// </summary>
        public void ReadCategory()
        {
            try
            {
                // A failed status read is marked on the busy check box.
                errorControl = _checkBoxBusy;
                _emCommController.ReadTeachInStatus();

                errorControl = _textBoxManualOpeningSpeed;
                _emCommController.ReadTeachinManualOpeningSpeed();
                errorControl = _textBoxManualClosingSpeed;
                _emCommController.ReadTeachinManualClosingSpeed();
                errorControl = _textBoxAutoOpeningSpeed;
                _emCommController.ReadTeachinAutoOpeningSpeed();
                errorControl = _textBoxAutoClosingSpeed;
                _emCommController.ReadTeachinAutoClosingSpeed();
                errorControl = _textBoxPositionDifference;
                _emCommController.ReadTeachinPositionDifference();

                // Values from here on go into NumericUpDown controls and can also be written back
                // by WriteCategory.
                errorControl = _numericUpDownAutoOpenPositionOffset;
                _emCommController.ReadTeachinAutoOpenPositionOffset();
                errorControl = _numericUpDownClosePositionOffset;
                _emCommController.ReadTeachinAutoClosePositionOffset();
                errorControl = _numericUpDownAutoFindCurrentThreshold;
                _emCommController.ReadTeachinAutoFindCurrentThreshold();
                errorControl = _numericUpDownForceMonitorCurrentThreshold;
                _emCommController.ReadTeachinForceMonitorCurrentThreshold();
                errorControl = _numericUpDownAbortTimeout;
                _emCommController.ReadTeachinAbortTimeout();
                errorControl = _numericUpDownFmonOpenMinClipThreshold;
                _emCommController.ReadTeachinFmonOpenMinClipThreshold();
                errorControl = _numericUpDownFmonCloseMinClipThreshold;
                _emCommController.ReadTeachinFmonCloseMinClipThreshold();

                // This runs only after all thirteen calls succeed, and it wipes any error left
                // from an earlier cycle.
                readUDrvException = null;
                errorMsg = null;
                errorControl = null;
            }
            catch (Exception ex)
            {
                // Any exception type is caught here. errorControl is not reset, so it still names
                // the field whose call threw.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }

        /// <summary>
        /// Refreshes the status bits and all fields from the model, then shows and resets any read
        /// or write error.
        /// </summary>
        public void UpdateView()
        {
            // The hint is handled before the fields are refreshed. A stored error is therefore
            // placed even though the values below still come from the model.
            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                // Clear removes the hints from every control of this provider, not only from the
                // teach-in fields.
                _errorProvider.Clear();
            }

            // The status bits are refreshed first, from the single TeachInStatus value of the
            // model.
            UpdateTeachInStatus();
            _textBoxManualOpeningSpeed.Text = _emModel.TeachinManualOpeningSpeed.ToString();
            _textBoxManualClosingSpeed.Text = _emModel.TeachinManualClosingSpeed.ToString();
            _textBoxAutoOpeningSpeed.Text = _emModel.TeachinAutoOpeningSpeed.ToString();
            _textBoxAutoClosingSpeed.Text = _emModel.TeachinAutoClosingSpeed.ToString();
            _textBoxPositionDifference.Text = _emModel.TeachinPositionDifference.ToString();

            // Setting Value throws ArgumentOutOfRangeException when the model value lies outside
            // the control's Minimum and Maximum, and that exception is not caught here.
            _numericUpDownAutoOpenPositionOffset.Value = _emModel.TeachinAutoOpenPositionOffset;
            _numericUpDownClosePositionOffset.Value = _emModel.TeachinAutoClosePositionOffset;
            _numericUpDownAutoFindCurrentThreshold.Value = _emModel.TeachinAutoFindCurrentThreshold;
            _numericUpDownForceMonitorCurrentThreshold.Value = _emModel.TeachinForceMonitorCurrentThreshold;
            _numericUpDownAbortTimeout.Value = _emModel.TeachinAbortTimeout;
            _numericUpDownFmonOpenMinClipThreshold.Value = _emModel.TeachinFmonOpenMinClipThreshold;
            _numericUpDownFmonCloseMinClipThreshold.Value = _emModel.TeachinFmonCloseMinClipThreshold;

            // The hint is set once more on the same control, with the message rebuilt from the
            // stored exception. This replaces the text set above.
            if (readUDrvException != null)
            {
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
                _errorProvider.SetError(errorControl, errorMsg);
            }

            // The reset makes an error show for one update only. If a Value assignment above
            // throws, this reset is never reached and the old error state stays for the next call.
            readUDrvException = null;
            errorMsg = null;
            errorControl = null;
        }

        /// <summary>
        /// Each check box shows one bit of the status word: 0x01 busy, 0x02 mode, 0x10 and 0x20 the
        /// two confirmations, 0x100 to 0x400 the errors, and 0x1000 and 0x2000 the confirmation
        /// timeouts. Any other bits are ignored.
        /// </summary>
        private void UpdateTeachInStatus()
        {
            // Each line masks one flag, and a nonzero result checks the box. A status of zero
            // therefore unchecks all nine boxes, and a flag's box stays checked only while its bit
            // is set.
            _checkBoxBusy.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Busy) != 0) ? true : false;
            _checkBoxMode.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Mode) != 0) ? true : false;
            _checkBoxConfirmLS1.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Confirm_LS1) != 0) ? true : false;
            _checkBoxConfirmLS2.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Confirm_LS2) != 0) ? true : false;
            _checkBoxFmonDataError.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Fmon_Data_Error) != 0) ? true : false;
            _checkBoxFmonForceError.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Fmon_Force_Error) != 0) ? true : false;
            _checkBoxTimeoutAbortError.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.Abort_Timeout) != 0) ? true : false;
            _checkBoxLS1ConfirmationTimeout.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.LS1_Confirmation_Timeout) != 0) ? true : false;
            _checkBoxLS2ConfirmationTimeout.Checked = ((_emModel.TeachInStatus & (int)TeachInStatus.LS2_Confirmation_Timeout) != 0) ? true : false;
        }

        /// <summary>
        /// Writes the seven teach-in settings in order; the first failure stops the rest, and the
        /// settings already sent stay on the device.
        /// </summary>
        public void WriteCategory()
        {
            try
            {
                // Each setting is stored in the model before its send, so the model keeps the
                // typed value even when that send throws. The settings after a failing one are
                // neither stored nor sent.
                errorControl = _numericUpDownAutoOpenPositionOffset;
                // The cast cuts off any fractional part; the offsets and current thresholds are
                // signed 16-bit and the rest are unsigned, so each control's range must fit its
                // type.
                _emModel.TeachinAutoOpenPositionOffset = (Int16)_numericUpDownAutoOpenPositionOffset.Value;
                // The value sent is the one just cast and stored in the model, not the control's
                // decimal value.
                _emCommController.WriteTeachinAutoOpenPositionOffset(_emModel.TeachinAutoOpenPositionOffset);
                errorControl = _numericUpDownClosePositionOffset;
                _emModel.TeachinAutoClosePositionOffset = (Int16)_numericUpDownClosePositionOffset.Value;
                _emCommController.WriteTeachinAutoClosePositionOffset(_emModel.TeachinAutoClosePositionOffset);
                errorControl = _numericUpDownAutoFindCurrentThreshold;
                _emModel.TeachinAutoFindCurrentThreshold = (Int16)_numericUpDownAutoFindCurrentThreshold.Value;
                _emCommController.WriteTeachinAutoFindCurrentThreshold(_emModel.TeachinAutoFindCurrentThreshold);
                errorControl = _numericUpDownForceMonitorCurrentThreshold;
                _emModel.TeachinForceMonitorCurrentThreshold = (Int16)_numericUpDownForceMonitorCurrentThreshold.Value;
                _emCommController.WriteTeachinForceMonitorCurrentThreshold(_emModel.TeachinForceMonitorCurrentThreshold);
                errorControl = _numericUpDownAbortTimeout;
                // The last three settings are cast to UInt16, so the control's range must not go
                // below zero or above 65535.
                _emModel.TeachinAbortTimeout = (UInt16)_numericUpDownAbortTimeout.Value;
                _emCommController.WriteTeachinAbortTimeout(_emModel.TeachinAbortTimeout);
                errorControl = _numericUpDownFmonOpenMinClipThreshold;
                _emModel.TeachinFmonOpenMinClipThreshold = (UInt16)_numericUpDownFmonOpenMinClipThreshold.Value;
                _emCommController.WriteTeachinFmonOpenMinClipThreshold(_emModel.TeachinFmonOpenMinClipThreshold);
                errorControl = _numericUpDownFmonCloseMinClipThreshold;
                _emModel.TeachinFmonCloseMinClipThreshold = (UInt16)_numericUpDownFmonCloseMinClipThreshold.Value;
                _emCommController.WriteTeachinFmonCloseMinClipThreshold(_emModel.TeachinFmonCloseMinClipThreshold);
                // This is reached only after all seven sends succeed. It clears any earlier read
                // or write error before the next UpdateView.
                readUDrvException = null;
                errorMsg = null;
                errorControl = null;
            }
            catch (Exception ex)
            {
                // errorControl still names the spin box whose store or send threw, so UpdateView
                // places the hint there.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }

        /// <summary>
        /// Failures are swallowed, so a rejected mode switch shows no error; only the status bits
        /// read later show whether the mode changed.
        /// </summary>
        public void EnterGateOperation()
        {
            try
            {
                // Sends the EnterGateop command. Any exception is discarded without touching the
                // error fields, so UpdateView shows nothing for it.
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterGateop);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Follows the same pattern as EnterGateOperation but sends EnterTeachin. A failure is
        /// silently dropped, and only a later status read shows whether the mode changed.
        /// </summary>
        public void EnterTeachIn()
        {
            try
            {
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterTeachin);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sends EnterReTeachin the same way. Failures are discarded, and the stored error state is
        /// left as it was.
        /// </summary>
        public void EnterReTeachIn()
        {
            try
            {
                _emCommController.WriteUdrvControlCommand(UdrvControlCommand.EnterReTeachin);
            }
            catch
            {

            }
        }
    }
}

/*
 * Fills and edits the motor panel of a drive. ReadCategory fetches speeds, ramps, filter
 * exponents, currents and output values through EmCommController. UpdateView formats the EmModel
 * values into the controls. WriteCategory sends the two filter exponents the user entered.
 * PassGuiControls must run first. Read and write failures are caught into shared error fields,
 * which the next UpdateView shows on the failing control and then resets.
 */
using VelbeFen.Communication;
using System;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.ViewModel.Helpers;
using System.Windows.Forms;
using CANopenCommanderPlugin.Control;

namespace CANopenCommanderPlugin.ViewModel
{
    public class MotorViewModel
    {
        #region Private

        EmCommController _emCommController;
        EmModel _emModel;

        System.Windows.Forms.ErrorProvider _errorProvider;
        /// <summary>
        /// Set just before each read or write, so after an exception it names the control the error
        /// belongs to.
        /// </summary>
        System.Windows.Forms.Control errorControl;
        /// <summary>
        /// Holds the exception from the last failed ReadCategory or WriteCategory.
        /// </summary>
        Exception readUDrvException;
        /// <summary>
        /// Message for that exception. When it is non-null, UpdateView sets an error instead of
        /// clearing the provider.
        /// </summary>
        string errorMsg;

        TextBox _textBoxFilteredSpeed;
        NumericUpDown _numericUpDownSpeedFilter;
        TextBox _textBoxCurrentFiltered;
        NumericUpDown _numericUpDownCurrentFilter;
        TextBox _textBoxOpeningSpeed;
        TextBox _textBoxClosingSpeed;
        TextBox _textBoxOpeningAccel;
        TextBox _textBoxOpeningDecel;
        TextBox _textBoxClosingAccel;
        TextBox _textBoxClosingDecel;
        TextBox _textBoxQuickHaltDecel;
        TextBox _textBoxReversOpeningAccel;
        TextBox _textBoxReversOpeningDecel;
        TextBox _textBoxOutputFrequency;
        TextBox _textBoxOutputVoltage;
        TextBox _textBoxFrequencyCorrection;
        #endregion

        public MotorViewModel(EmCommController emCommController, EmModel emModel)
        {
            _emCommController = emCommController;
            _emModel = emModel;

            readUDrvException = null;
        }

        /// <summary>
        /// Stores the form's controls. All three other public methods use them without null checks.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider,
                                TextBox textBoxFilteredSpeed,
                                NumericUpDown numericUpDownSpeedFilter,
                                TextBox textBoxCurrentFiltered,
                                NumericUpDown numericUpDownCurrentFilter,
                                TextBox textBoxOpeningSpeed,
                                TextBox textBoxClosingSpeed,
                                TextBox textBoxOpeningAccel,
                                TextBox textBoxOpeningDecel,
                                TextBox textBoxClosingAccel,
                                TextBox textBoxClosingDecel,
                                TextBox textBoxQuickHaltDecel,
                                TextBox textBoxReversOpeningAccel,
                                TextBox textBoxReversOpeningDecel,
                                TextBox textBoxOutputFrequency,
                                TextBox textBoxOutputVoltage,
                                TextBox textBoxFrequencyCorrection)
        {
            _errorProvider = errorProvider;
            _textBoxFilteredSpeed = textBoxFilteredSpeed;
            _numericUpDownSpeedFilter = numericUpDownSpeedFilter;
            _textBoxCurrentFiltered = textBoxCurrentFiltered;
            _numericUpDownCurrentFilter = numericUpDownCurrentFilter;
            _textBoxOpeningSpeed = textBoxOpeningSpeed;
            _textBoxClosingSpeed = textBoxClosingSpeed;
            _textBoxOpeningAccel = textBoxOpeningAccel;
            _textBoxOpeningDecel = textBoxOpeningDecel;
            _textBoxClosingAccel = textBoxClosingAccel;
            _textBoxClosingDecel = textBoxClosingDecel;
            _textBoxQuickHaltDecel = textBoxQuickHaltDecel;
            _textBoxReversOpeningAccel = textBoxReversOpeningAccel;
            _textBoxReversOpeningDecel = textBoxReversOpeningDecel;
            _textBoxOutputFrequency = textBoxOutputFrequency;
            _textBoxOutputVoltage = textBoxOutputVoltage;
            _textBoxFrequencyCorrection = textBoxFrequencyCorrection;
        }

        /// <summary>
        /// Reads in a fixed order, with filtered current read after quick-halt deceleration. The
        /// first exception stops the remaining reads, which then keep their previous model values.
        /// </summary>
        public void ReadCategory()
        {
            try
            {
                errorControl = _textBoxFilteredSpeed;
                _emCommController.ReadMotorFilteredSpeed();
                errorControl = _numericUpDownSpeedFilter;
                _emCommController.ReadMotorSpeedFilterExp2();
                errorControl = _textBoxOpeningSpeed;
                _emCommController.ReadMotorOpeningSpeed();
                errorControl = _textBoxClosingSpeed;
                _emCommController.ReadMotorClosingSpeed();
                errorControl = _textBoxOpeningAccel;
                _emCommController.ReadMotorOpeningAcceleration();
                errorControl = _textBoxOpeningDecel;
                _emCommController.ReadMotorOpeningDeceleration();
                errorControl = _textBoxClosingAccel;
                _emCommController.ReadMotorClosingAcceleration();
                errorControl = _textBoxClosingDecel;
                _emCommController.ReadMotorClosingDeceleration();
                errorControl = _textBoxQuickHaltDecel;
                _emCommController.ReadMotorQuickHaltDeceleration();
                errorControl = _textBoxCurrentFiltered;
                _emCommController.ReadMotorFilteredCurrent();
                errorControl = _numericUpDownCurrentFilter;
                _emCommController.ReadMotorCurrentFilterExp2();
                errorControl = _textBoxReversOpeningAccel;
                _emCommController.ReadMotorReversingOpeningAcceleration();
                errorControl = _textBoxReversOpeningDecel;
                _emCommController.ReadMotorReversingOpeningDeceleration();
                errorControl = _textBoxOutputFrequency;
                _emCommController.ReadMotorActualOutputFrequency();
                errorControl = _textBoxOutputVoltage;
                _emCommController.ReadMotorActualOutputVoltage();
                errorControl = _textBoxFrequencyCorrection;
                _emCommController.ReadMotorActualFrequencyCorrection();

                // A complete read clears any error kept from an earlier failure.
                readUDrvException = null;
                errorMsg = null;
                errorControl = null;

            }
            catch (Exception ex)
            {
                // errorControl stays on the failed control for UpdateView, and the message is
                // never null for a caught exception.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }

        /// <summary>
        /// Because errorMsg and errorControl are reset at the end, calling this again without a new
        /// read or write clears the error provider.
        /// </summary>
        public void UpdateView()
        {
            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                _errorProvider.Clear();
            }

            _textBoxFilteredSpeed.Text = _emModel.MotorFilteredSpeed.ToString();
            _numericUpDownSpeedFilter.Text = _emModel.MotorSpeedFilterExp2.ToString();
            _textBoxCurrentFiltered.Text = _emModel.MotorFilteredCurrent.ToString();
            _numericUpDownCurrentFilter.Text = _emModel.MotorCurrentFilterExp2.ToString();
            _textBoxOpeningSpeed.Text = _emModel.MotorOpeningSpeed.ToString();
            _textBoxClosingSpeed.Text = _emModel.MotorClosingSpeed.ToString();
            _textBoxOpeningAccel.Text = _emModel.MotorOpeningAccel.ToString();
            _textBoxOpeningDecel.Text = _emModel.MotorOpeningDecel.ToString();
            _textBoxClosingAccel.Text = _emModel.MotorClosingAccel.ToString();
            _textBoxClosingDecel.Text = _emModel.MotorClosingDecel.ToString();
            _textBoxQuickHaltDecel.Text = _emModel.MotorQuickHaltDecel.ToString();
            _textBoxReversOpeningAccel.Text = _emModel.MotorReverseOpeningAccel.ToString();
            _textBoxReversOpeningDecel.Text = _emModel.MotorReverseOpeningDecel.ToString();
            _textBoxOutputFrequency.Text = _emModel.MotorActualOutputFrequency.ToString() + " Hz";
            // The raw voltage is scaled so that 1024 means 100 percent. The cast to float avoids
            // integer division; for example, 512 gives "50.0 %" and 1000 gives 97.65625, shown as
            // "97.7 %".
            float percentValue = (float)_emModel.MotorActualOutputVoltage * 100 / 1024;
            _textBoxOutputVoltage.Text = percentValue.ToString("0.0") + " %";
            _textBoxFrequencyCorrection.Text = _emModel.MotorActualFrequencyCorrection.ToString() + " Hz";

            // errorControl has not changed since the top of this method, so this sets the same
            // message on the same control again.
            if (readUDrvException != null)
            {
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
                _errorProvider.SetError(errorControl, errorMsg);
            }

            // Reset so the error is shown only once.
            readUDrvException = null;
            errorMsg = null;
            errorControl = null;
        }

        /// <summary>
        /// Stores each filter exponent in EmModel and then writes the stored value to the drive.
        /// Failures use the same error fields as reads. A failure on the speed filter skips the
        /// current filter write.
        /// </summary>
        public void WriteCategory()
        {
            try
            {
                errorControl = _numericUpDownSpeedFilter;
                // Casting the decimal Value to UInt16 drops any fraction and throws
                // OverflowException outside 0 to 65535; that exception is caught below and
                // reported on this control. The model is assigned before the write, so it holds
                // the entered value even if the write throws.
                _emModel.MotorSpeedFilterExp2 = (UInt16)_numericUpDownSpeedFilter.Value;
                _emCommController.WriteMotorSpeedFilterExp2(_emModel.MotorSpeedFilterExp2);
                errorControl = _numericUpDownCurrentFilter;
                _emModel.MotorCurrentFilterExp2 = (UInt16)_numericUpDownCurrentFilter.Value;
                _emCommController.WriteMotorCurrentFilterExp2(_emModel.MotorCurrentFilterExp2);

                // Both writes succeeded, so any pending error is cleared.
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception ex)
            {
                // errorControl stays on the NumericUpDown whose conversion or write failed.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }
    }
}

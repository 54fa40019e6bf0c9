/*
 * Connects a WinForms panel to a drive for an endurance run test (ERT) and a teach-in test. The
 * comm controller does the reads and writes, and values are taken from or put into the shared
 * model around each call. The ERT read, write, start and stop methods never throw. Instead they
 * record the failure, its message and the control being handled in shared fields. ErtUpdateView
 * later shows that error and copies the model values into the controls, so PassGuiControls must
 * run before it. A semicolon-separated log is written by ErtCreateLogfile, extended by
 * ErtUpdateLogfile and closed by ErtFinalizeLogfile.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Utils;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    public class EnduranceRunTestViewModel
    {
        #region Fields
        /// <summary>
        /// Each read call is followed by taking the value from _emModel, and each write passes a
        /// value already stored there.
        /// </summary>
        private EmCommController _emCommController = null;
        private EmModel _emModel = null;

        private ErrorProvider _errorProvider = null;
        /// <summary>
        /// Set just before each device step so that, if the step throws, it still names the control
        /// the error icon belongs on; reset to null after a full successful run.
        /// </summary>
        private System.Windows.Forms.Control errorControl = null;

        /// <summary>
        /// Together with errorMsg, holds the last caught failure; both are null after a successful
        /// step.
        /// </summary>
        private Exception readUDrvException;
        private string errorMsg;

        private System.Windows.Forms.TextBox _textBoxErrorCode = null;
        private System.Windows.Forms.TextBox _textBoxEnable = null;
        private System.Windows.Forms.NumericUpDown _numericUpDownOpenTime = null;
        private System.Windows.Forms.NumericUpDown _numericUpDownCloseTime = null;
        private System.Windows.Forms.NumericUpDown _numericUpDownIterations = null;
        private System.Windows.Forms.TextBox _textBoxIterationsCounter = null;
        private System.Windows.Forms.TextBox _textBoxErtError = null;
        private System.Windows.Forms.NumericUpDown _numudErtErrorRecovery = null;

        /// <summary>
        /// Empty until ErtCreateLogfile builds a path; the update and finalize methods append to
        /// whatever it holds.
        /// </summary>
        private String _logFilePath = null;
        /// <summary>
        /// Raised by ErtReadCategory when the error code or ERT error changed, and cleared only by
        /// ErtGetLogNewError.
        /// </summary>
        private Boolean _logNewError = false;
        #endregion
        #region Properties
        /// <summary>
        /// Reflects the last value read into the model, e.g. an enable value of 1 gives true and 0
        /// gives false.
        /// </summary>
        public Boolean ErtEnabled
        {
            get
            {
                return (_emModel.ErtEnable != 0);
            }
        }
        /// <summary>
        /// True only after ErtCreateLogfile has written the file, until ErtFinalizeLogfile runs.
        /// </summary>
        public Boolean LogEnabled
        { get; private set; }
        public String LogFileDir 
        { get; private set; }
        public Boolean DiagramEnabled 
        { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Creates the log folder under the common application data folder if it is missing, so
        /// later log writes need no check; a failure to create it throws from the constructor.
        /// </summary>
        public EnduranceRunTestViewModel(EmCommController emCommController, EmModel emModel)
        {
            this._emCommController = emCommController;
            this._emModel = emModel;

            this.readUDrvException = null;
            this.LogEnabled = false;
            this.LogFileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Velmeto Elektronik AG\\CANopen Commander\\CalnoVex Gate Drive");
            if (!Directory.Exists(this.LogFileDir))
            {
                Directory.CreateDirectory(this.LogFileDir);
            }
            this._logFilePath = String.Empty;
            this._logNewError = false;
            this.DiagramEnabled = false;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Must be called before ErtUpdateView or ErtWriteCategory, which use these controls
        /// without null checks.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider,
            TextBox textBoxErrorCode,
            TextBox textBoxEnable, NumericUpDown numericUpDownOpenTime, NumericUpDown numericUpDownCloseTime,
            NumericUpDown numericUpDownIterations, TextBox textBoxIterationsCounter, TextBox textBoxErtError, NumericUpDown numudErtErrorRecovery)
        {
            this._errorProvider = errorProvider;
            this._textBoxErrorCode = textBoxErrorCode;
            this._textBoxEnable = textBoxEnable;
            this._numericUpDownOpenTime = numericUpDownOpenTime;
            this._numericUpDownCloseTime = numericUpDownCloseTime;
            this._numericUpDownIterations = numericUpDownIterations;
            this._textBoxIterationsCounter = textBoxIterationsCounter;
            this._textBoxErtError = textBoxErtError;
            this._numudErtErrorRecovery = numudErtErrorRecovery;
        }
        /// <summary>
        /// Reads each ERT value in turn, pointing errorControl at the matching control first. The
        /// first exception stops the remaining reads, leaves the older model values for them, and
        /// is kept for ErtUpdateView.
        /// </summary>
        public void ErtReadCategory()
        {
            try
            {
                errorControl = _textBoxEnable;
                _emCommController.ReadErtEnable();
                errorControl = _numericUpDownOpenTime;
                _emCommController.ReadErtOpenTime();
                errorControl = _numericUpDownCloseTime;
                _emCommController.ReadErtCloseTime();
                errorControl = _numericUpDownIterations;
                _emCommController.ReadErtIterations();
                errorControl = _textBoxIterationsCounter;
                _emCommController.ReadErtIterationsCounter();
                // A failed error recovery read is swallowed, so it neither reports an error nor
                // stops the error code reads after it.
                try
                {
                    _emCommController.ReadErtErrorRecovery();
                }
                catch { }

                // Snapshot before re-reading, so a change can be seen, e.g. an ERT error of 0
                // before and 2 after raises _logNewError.
                int errorCode = _emModel.Ds402ErrorCode;
                UInt16 ertError = _emModel.ErtError;

                errorControl = _textBoxErrorCode;
                _emCommController.ReadDs402ErrorCode();

                errorControl = _textBoxErtError;
                _emCommController.ReadErtError();

                // If a read throws before this point, the flag keeps its old value.
                if (_emModel.Ds402ErrorCode != errorCode || _emModel.ErtError != ertError)
                {
                    this._logNewError = true;
                }

                // Success clears any failure left by an earlier call.
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception ex)
            {
                // errorControl is left on the control whose read failed.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }
        /// <summary>
        /// Attaches the stored error to its control or clears all errors, then fills the controls
        /// from the model. Setting NumericUpDown.Value outside its Minimum and Maximum throws
        /// ArgumentOutOfRangeException, whereas the other numeric fields are set through Text.
        /// </summary>
        public void ErtUpdateView()
        {
            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                _errorProvider.Clear();
            }

            _textBoxEnable.Text = _emModel.ErtEnable.ToString();
            _numericUpDownOpenTime.Text = _emModel.ErtOpenTime.ToString();
            _numericUpDownCloseTime.Text = _emModel.ErtCloseTime.ToString();
            _numericUpDownIterations.Text = _emModel.ErtIterations.ToString();
            _textBoxIterationsCounter.Text = _emModel.ErtIterationsCounter.ToString();
            _textBoxErrorCode.Text = ErtGetErrorCodeString(_emModel.Ds402ErrorCode);
            _textBoxErtError.Text = ertGetErtErrorString(_emModel.ErtError);
            _numudErtErrorRecovery.Value = _emModel.ErtErrorRecovery;

            // Sets the error again from the stored exception once the fields are filled. This path
            // is taken whenever a catch stored a failure.
            if (readUDrvException != null)
            {
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
                _errorProvider.SetError(errorControl, errorMsg);
            }

            // Clearing here means each stored error is shown by one update only.
            readUDrvException = null;
            errorMsg = null;
            errorControl = null;
        }
        /// <summary>
        /// Formats the code as at least four upper-case hex digits with its enum description, e.g.
        /// an undefined 4660 gives "0x1234: no description".
        /// </summary>
        public string ErtGetErrorCodeString(int errorCode)
        {
            if (!Enum.IsDefined(typeof(Model.Enums.CanOpenErrorCode), errorCode))
                return "0x" + errorCode.ToString("X4") + ": no description";

            string desc = EnumHelper.GetDescription(((Model.Enums.CanOpenErrorCode)(errorCode)));
            return "0x" + errorCode.ToString("X4") + ": " + desc;
        }
        /// <summary>
        /// Sends the event that enters the ERT. A failure is stored like a read failure, with the
        /// button as the control to mark.
        /// </summary>
        public void ErtStart(Button Start)
        {
            try
            {
                errorControl = Start;
                _emCommController.WriteUdrvEvent(Model.Enums.UdrvEvents.UDRV_EVT_ENTER_ERT);
                readUDrvException = null;
                errorMsg = null;
                errorControl = null;
            }
            catch (Exception ex)
            {
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }

        }
        /// <summary>
        /// Sends the event that returns to gate operation; failures are stored against the Stop
        /// button.
        /// </summary>
        public void ErtStop(Button Stop)
        {
            try
            {
                errorControl = Stop;
                _emCommController.WriteUdrvEvent(Model.Enums.UdrvEvents.UDRV_EVT_ENTER_GATEOP);
                readUDrvException = null;
                errorMsg = null;
                errorControl = null;
            }
            catch (Exception ex)
            {
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }
        /// <summary>
        /// Copies each control value into the model and writes it, in order. An explicit decimal
        /// cast truncates fractions (2.7 becomes 2) and throws OverflowException when out of range.
        /// That exception is caught below and reported on the control that was being written.
        /// </summary>
        public void ErtWriteCategory()
        {
            try
            {
                errorControl = _numericUpDownOpenTime;
                _emModel.ErtOpenTime = (UInt16)_numericUpDownOpenTime.Value;
                _emCommController.WriteErtOpenTime(_emModel.ErtOpenTime);
                errorControl = _numericUpDownCloseTime;
                _emModel.ErtCloseTime = (UInt16)_numericUpDownCloseTime.Value;
                _emCommController.WriteErtCloseTime(_emModel.ErtCloseTime);
                errorControl = _numericUpDownIterations;
                _emModel.ErtIterations = (Int16)_numericUpDownIterations.Value;
                _emCommController.WriteErtIterations(_emModel.ErtIterations);
                // A failed error recovery write is swallowed, and this value is not copied into
                // the model.
                try
                {
                    _emCommController.WriteErtErrorRecovery((UInt16)_numudErtErrorRecovery.Value);
                }
                catch { }
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception ex)
            {
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }
        /// <summary>
        /// Runs ErtReadCategory whether or not the clear succeeded, so the shown codes come from
        /// the device. A read that succeeds resets errorMsg and readUDrvException, which replaces
        /// the clear failure stored here.
        /// </summary>
        public void ErtClearErrCode()
        {
            try
            {
                _emCommController.ClearErrCode();
            }
            catch (Exception)
            {
                errorMsg = "Couldn't clear error code!";
                readUDrvException = new ApplicationException(errorMsg);
            }
            ErtReadCategory();
        }
        /// <summary>
        /// Appends a fixed label for codes 0 to 2, e.g. 1 gives "0x0001 (drive fault)" and 7 gives
        /// "0x0007 (unknown error)".
        /// </summary>
        private string ertGetErtErrorString(UInt16 errCode)
        {
            string errStr = "0x" + errCode.ToString("X04") + " ";
            switch (errCode)
            {
                case 0:
                    errStr += "(no error)";
                    break;
                case 1:
                    errStr += "(drive fault)";
                    break;
                case 2:
                    errStr += "(force error)";
                    break;
                default:
                    errStr += "(unknown error)";
                    break;
            }
            return errStr;
        }
        /// <summary>
        /// Reading resets the flag, so each detected change is reported once.
        /// </summary>
        public Boolean ErtGetLogNewError()
        {
            Boolean retVal = _logNewError;
            _logNewError = false;
            return retVal;
        }
        /// <summary>
        /// Names the file from the local time to the second, so two calls within one second yield
        /// the same path and the second call overwrites the file. The header holds versions and ERT
        /// settings, followed by one data row of current values. An exception from WriteAllText
        /// propagates and leaves LogEnabled false.
        /// </summary>
        public string ErtCreateLogfile()
        {
            this.LogEnabled = false;

            DateTime dt = DateTime.Now;
            string filename = "ert_log_" + dt.ToString("yyyyMMdd_HHmmss") + ".csv";
            this._logFilePath = Path.Combine(this.LogFileDir, filename);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Endurance Run Test Log");
            sb.AppendLine(String.Empty);
            sb.AppendLine("Firmware Version;" + StringHelper.GetFirmwareVersionString(_emModel.FirmwareVersion, _emModel.FirmwareBuild));
            sb.AppendLine("Hardware Version;" + StringHelper.GetHardwareVersionString(_emModel.HardwareVersion));
            sb.AppendLine("Safety Version;" + StringHelper.GetVersionString(_emModel.SafetyVersion));
            sb.AppendLine("Encoder Version;" + StringHelper.GetVersionString(_emModel.EncoderVersion));
            sb.AppendLine("Encoder Build;" + StringHelper.GetEncoderBuildString(_emModel.EncoderBuild));
            sb.AppendLine(String.Empty);
            sb.AppendLine("Open Time;" + _emModel.ErtOpenTime.ToString() + "s");
            sb.AppendLine("Close Time;" + _emModel.ErtCloseTime.ToString() + "s");
            sb.AppendLine("Iterations;" + _emModel.ErtIterations.ToString());
            sb.AppendLine(String.Empty);
            // Each row starts with a semicolon, leaving the first column empty. The error code is
            // written with eight hex digits, unlike the four shown in the view.
            sb.AppendLine(";Timestamp;Iteration;Error Recovery Remaining;Error Code;ERT Error;");
            string data = ";" + dt.ToString("dd.MM.yyyy HH:mm:ss")
                        + ";" + _emModel.ErtIterationsCounter.ToString()
                        + ";" + _emModel.ErtErrorRecovery.ToString()
                        + ";0x" + _emModel.Ds402ErrorCode.ToString("X08")
                        + ";" + this.ertGetErtErrorString(_emModel.ErtError)
                        + ";";
            sb.AppendLine(data);

            File.WriteAllText(this._logFilePath, sb.ToString());
            this.LogEnabled = true;
            return _logFilePath;
        }
        /// <summary>
        /// Appends one row with the current model values. Only IOException is caught and shown in a
        /// message box; other exceptions, such as ArgumentException for an empty path before any
        /// log was created, propagate.
        /// </summary>
        public void ErtUpdateLogfile()
        {
            StringBuilder sb = new StringBuilder();
            string data = ";" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss")
                        + ";" + _emModel.ErtIterationsCounter.ToString()
                        + ";" + _emModel.ErtErrorRecovery.ToString()
                        + ";0x" + _emModel.Ds402ErrorCode.ToString("X08")
                        + ";" + this.ertGetErtErrorString(_emModel.ErtError)
                        + ";";
            sb.AppendLine(data);
            try
            {
                File.AppendAllText(this._logFilePath, sb.ToString());
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "ERT Logfile: Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Appends the last row the same way, then turns LogEnabled off even if the append failed.
        /// </summary>
        public void ErtFinalizeLogfile()
        {
            StringBuilder sb = new StringBuilder();
            string data = ";" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss")
                        + ";" + _emModel.ErtIterationsCounter.ToString()
                        + ";" + _emModel.ErtErrorRecovery.ToString()
                        + ";0x" + _emModel.Ds402ErrorCode.ToString("X08")
                        + ";" + this.ertGetErtErrorString(_emModel.ErtError)
                        + ";";
            sb.AppendLine(data);
            try
            {
                File.AppendAllText(this._logFilePath, sb.ToString());
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "ERT Logfile: Finalize", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.LogEnabled = false;
        }
        /// <summary>
        /// The teach-in methods call the controller directly, so their exceptions reach the caller
        /// instead of the stored error fields.
        /// </summary>
        public UInt16 TeachinTestReadStatus()
        {
            _emCommController.ReadTeachInStatus();
            return _emModel.TeachInStatus;
        }
        public UInt16 TeachinTestReadState()
        {
            _emCommController.ReadTeachInState();
            return _emModel.TeachInState;
        }
        public void TeachinTestEnterGateop()
        {
            _emCommController.WriteUdrvControlCommand(Model.Enums.UdrvControlCommand.EnterGateop);
        }
        public void TeachinTestEnterTeachin()
        {
            _emCommController.WriteUdrvControlCommand(Model.Enums.UdrvControlCommand.EnterTeachin);
        }
        /// <summary>
        /// Stores the switch event in the model, then writes that same value cast back to the enum.
        /// </summary>
        public void TeachinTestSwitch1Assert()
        {            
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW1_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void TeachinTestSwitch1Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW1_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void TeachinTestSwitch2Assert()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW2_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void TeachinTestSwitch2Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW2_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void TeachinTestSwitch3Assert()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW3_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void TeachinTestSwitch3Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW3_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        #endregion
    }
}

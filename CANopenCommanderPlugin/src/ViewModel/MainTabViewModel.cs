/*
 * Connects a WinForms tab to a drive reached through EmCommController. ReadCategory asks the
 * controller for five readings in a fixed order, and UpdateView copies the EmModel values into
 * text boxes and checkboxes. The controls arrive after construction through PassGuiControls and
 * PassUdrvStatusControls, so both must run before the read and display methods use them. A failed
 * read or clear is held in three fields (the exception, its message and the control to mark) until
 * UpdateView hands it to the ErrorProvider and resets them. The switch and event methods work the
 * other way: each stores an event code in the model and sends it through the controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Model;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;

namespace CANopenCommanderPlugin.ViewModel
{
    /// <summary>
    /// View model for the main tab; it reads the drive status, position, temperature, error code
    /// and peripheral signals, and shows them. Read errors are kept until UpdateView shows them.
    /// </summary>
    public class MainTabViewModel
    {
        #region Fields
        /// <summary>
        /// Shared with the controller: UpdateView only reads from the model, while the switch and
        /// event methods write the event code into it before sending.
        /// </summary>
        private EmModel _emModel = null;
        private EmCommController _emCommController = null;

        private ErrorProvider _errorProvider = null;
        /// <summary>
        /// The control that the next failure is marked on. Each try block sets it just before the
        /// step it guards, so after an exception it still points at the failing step's display.
        /// </summary>
        private System.Windows.Forms.Control errorControl = null;

        /// <summary>
        /// Pending error, set together with errorMsg in a catch block and cleared by a later
        /// successful ReadCategory or ClearErrCode, or by UpdateView.
        /// </summary>
        private Exception readUDrvException;
        private string errorMsg;

        private System.Windows.Forms.TextBox _textBoxPosition = null; 
        private System.Windows.Forms.TextBox _textBoxDriveTemprature = null;
        private System.Windows.Forms.TextBox _textBoxErrorCode = null;
        private System.Windows.Forms.TextBox _textBoxUdrvStatus = null;
        private List<CheckBox> _periphCheckboxes = null;

        private System.Windows.Forms.CheckBox _checkBoxDriveFault = null;
        private System.Windows.Forms.CheckBox _checkBoxDriveOperationEnabled = null;
        private System.Windows.Forms.CheckBox _checkBoxFmonCalibrationDataValid = null;
        private System.Windows.Forms.CheckBox _checkBoxFmonForceError = null;
        private System.Windows.Forms.CheckBox _checkBoxFmonFollowingError = null;
        private System.Windows.Forms.CheckBox _checkBoxFmonErrorLatch = null;
        private System.Windows.Forms.CheckBox _checkBoxEncPosOutOfSync = null;
        private System.Windows.Forms.CheckBox _checkBoxMotDir = null;
        private System.Windows.Forms.TextBox _tbxStatusOpMode = null;
        private System.Windows.Forms.CheckBox _checkBoxBFSIsActive = null;
        private System.Windows.Forms.CheckBox _checkBoxSLZRepeatError = null;
        private System.Windows.Forms.CheckBox _checkBoxSLARepeatError = null;
        private System.Windows.Forms.CheckBox _checkBoxSelftestError = null;
        private System.Windows.Forms.CheckBox _checkBoxFmonErrDir = null;
        private System.Windows.Forms.CheckBox _checkBoxCfgPrtOpenedPos = null;
        private System.Windows.Forms.TextBox _tbxUdrvMode = null;
        private System.Windows.Forms.CheckBox _checkBoxBfsCouplingPending = null;
        private System.Windows.Forms.CheckBox _checkBoxResetCpuReq = null;
        private System.Windows.Forms.CheckBox _checkBoxCoCfgUpdate = null;
        #endregion
        #region Constructors
        public MainTabViewModel(EmCommController emCommController, EmModel emModel)
        {
            // Only the model and controller are known here; every UI reference stays null until
            // the two Pass methods run.
            this._emModel = emModel;
            this._emCommController = emCommController;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Must be called before ReadCategory, which indexes the peripheral list at 1 and throws if
        /// it has fewer than two items.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider, 
            TextBox textBoxPosition, TextBox textBoxDriveTemprature, TextBox textBoxErrorCode, TextBox textBoxUdrvStatus, List<CheckBox> periphCheckboxes)
        {
            this._errorProvider = errorProvider;
            this._textBoxPosition = textBoxPosition;
            this._textBoxDriveTemprature = textBoxDriveTemprature;
            this._textBoxErrorCode = textBoxErrorCode;
            this._textBoxUdrvStatus = textBoxUdrvStatus;
            // The list is indexed by PerphStatus values in UpdateView, so its order must follow
            // that enum.
            this._periphCheckboxes = periphCheckboxes;
        }
        /// <summary>
        /// These controls are used in UpdateUdrvStatusControls without a null check, so this must
        /// be called before the first UpdateView.
        /// </summary>
        public void PassUdrvStatusControls(CheckBox checkBoxDriveFault, CheckBox checkBoxDriveOperationEnabled, CheckBox checkBoxFmonCalibrationDataValid, CheckBox checkBoxFmonForceError, CheckBox checkBoxFmonFollowingError, CheckBox checkBoxFmonErrorLatch, CheckBox checkBoxEncPosOutOfSync, CheckBox checkBoxMotDir, TextBox tbxStatusOpMode, CheckBox checkBoxBFSIsActive, CheckBox checkBoxSLZRepeatError, CheckBox checkBoxSLARepeatError, CheckBox checkBoxSelftestError, CheckBox checkBoxFmonErrDir, CheckBox checkBoxCfgPrtOpenedPos, TextBox tbxUdrvMode, CheckBox checkBoxBfsCouplingPending, CheckBox checkBoxResetCpuReq, CheckBox checkBoxCoCfgUpdate)
        {
            this._checkBoxDriveFault = checkBoxDriveFault;
            this._checkBoxDriveOperationEnabled = checkBoxDriveOperationEnabled;
            this._checkBoxFmonCalibrationDataValid = checkBoxFmonCalibrationDataValid;
            this._checkBoxFmonForceError = checkBoxFmonForceError;
            this._checkBoxFmonFollowingError = checkBoxFmonFollowingError;
            this._checkBoxFmonErrorLatch = checkBoxFmonErrorLatch;
            this._checkBoxEncPosOutOfSync = checkBoxEncPosOutOfSync;
            this._checkBoxMotDir = checkBoxMotDir;
            this._tbxStatusOpMode = tbxStatusOpMode;
            this._checkBoxBFSIsActive = checkBoxBFSIsActive;
            this._checkBoxSLZRepeatError = checkBoxSLZRepeatError;
            this._checkBoxSLARepeatError = checkBoxSLARepeatError;
            this._checkBoxSelftestError = checkBoxSelftestError;
            this._checkBoxFmonErrDir = checkBoxFmonErrDir;
            this._checkBoxCfgPrtOpenedPos = checkBoxCfgPrtOpenedPos;
            this._tbxUdrvMode = tbxUdrvMode;
            this._checkBoxBfsCouplingPending = checkBoxBfsCouplingPending;
            this._checkBoxResetCpuReq = checkBoxResetCpuReq;
            this._checkBoxCoCfgUpdate = checkBoxCoCfgUpdate;
        }
        /// <summary>
        /// Each read points errorControl at its own display first, so a failure is marked on the
        /// right field and the remaining reads are skipped.
        /// </summary>
        public void ReadCategory()
        {
            try
            {
                errorControl = _textBoxPosition;
                _emCommController.ReadEncoderPosition();
                errorControl = _textBoxDriveTemprature;
                _emCommController.ReadDriveTemperature();
                errorControl = _textBoxErrorCode;
                _emCommController.ReadDs402ErrorCode();
                errorControl = _textBoxUdrvStatus;
                _emCommController.ReadUdrvStatusFlags();
                // Peripheral read errors are marked on the second checkbox of the list.
                errorControl = _periphCheckboxes[1];
                _emCommController.ReadPeripheralStatus();
                // Reaching this line means all five reads succeeded, so an error held from an
                // earlier call is dropped even if UpdateView has not shown it yet.
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception ex)
            {
                // errorControl is left unchanged here, so UpdateView marks the display whose read
                // threw. For example, a failure in ReadDs402ErrorCode leaves it on the error code
                // box, and the status and peripheral reads after it do not run.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
        }
        /// <summary>
        /// Follows the ReadCategory pattern with a single step, so a failed clear is marked on the
        /// error code box at the next UpdateView.
        /// </summary>
        public void ClearErrCode()
        {
            try
            {
                errorControl = _textBoxErrorCode;
                _emCommController.ClearErrCode();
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
        /// Shows model values and any pending error, then clears the error state so each failure is
        /// shown once.
        /// </summary>
        public void UpdateView()
        {
            // When no error is pending, Clear removes every mark the provider holds, including
            // marks left on other controls by earlier calls.
            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                _errorProvider.Clear();
            }

            // These values are written even after a failed read, so the fields show whatever the
            // model holds at that moment.
            _textBoxPosition.Text = _emModel.EncoderPosition.ToString();
            _textBoxDriveTemprature.Text = _emModel.DriveTemperature.ToString() + " °C";
            
            // The status flags are shown as five hex digits; higher set bits widen the text, for
            // example 0x80000000 shows as 0x80000000.
            _textBoxUdrvStatus.Text = "0x" + _emModel.UdrvStatusFlags.ToString("X5");
            UpdateUdrvStatusControls();
            // Fills the error code box from the model; the status checkboxes were set by the call
            // just above.
            errorMsgCheck();
            
            // Every PerphStatus value is used as an index into both the checkbox list and the
            // model arrays, so all three must cover every value.
            foreach(PerphStatus item in System.Enum.GetValues(typeof(PerphStatus)))
            {
                // Enabled comes from the PerphStatusEna array and Checked from the PerphStatusTrig
                // array, so a peripheral can show as triggered while greyed out.
                _periphCheckboxes[(int)item].Enabled = _emModel.PerphStatusEna[(int)item];
                _periphCheckboxes[(int)item].Checked = _emModel.PerphStatusTrig[(int)item];
            }

            // The message is rebuilt from the stored exception and set on the same control again;
            // ErrorProvider keeps one message per control, so this replaces the mark set at the
            // top rather than adding a second one.
            if (readUDrvException != null)
            {
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
                _errorProvider.SetError(errorControl, errorMsg);
            }

            // Resetting here means the next UpdateView clears the marks unless another read or
            // clear fails first.
            readUDrvException = null;
            errorMsg = null;
            errorControl = null;
        }
        /// <summary>
        /// Zero is looked up without a defined check, so CanOpenErrorCode is expected to contain a
        /// zero entry.
        /// </summary>
        public void errorMsgCheck()
        {
            // X4 pads to four hex digits, so a code of 0x1A shows as "0x001A: " followed by its
            // description or "no description".
            if (_emModel.Ds402ErrorCode != 0)
            {
                if (System.Enum.IsDefined(typeof(CanOpenErrorCode), _emModel.Ds402ErrorCode))
                {
                    string desc = EnumHelper.GetDescription((CanOpenErrorCode)_emModel.Ds402ErrorCode);
                    _textBoxErrorCode.Text = "0x" + _emModel.Ds402ErrorCode.ToString("X4") + ": " + desc;
                }
                else
                {
                    _textBoxErrorCode.Text = "0x" + _emModel.Ds402ErrorCode.ToString("X4") + ": no description";
                }
            }
            else
            {
                // Zero takes this branch and goes straight to the description lookup without the
                // IsDefined check used above.
                string desc = EnumHelper.GetDescription((CanOpenErrorCode)_emModel.Ds402ErrorCode);               
                _textBoxErrorCode.Text = "0x" + _emModel.Ds402ErrorCode.ToString("X4") + ": " + desc;
            }
        }
        /// <summary>
        /// Splits the status word into flags. Bits 8 to 9 give the operation mode and bits 17 to 19
        /// the drive mode; for example 0x60000 shows ERT. Drive mode values above 0x60000 show
        /// "Undefined".
        /// </summary>
        public void UpdateUdrvStatusControls()
        {
            UInt32 udrvStatus = this._emModel.UdrvStatusFlags;
            // Each flag is a single-bit test; a status of 0x00203 checks DriveFault and
            // DriveOperationEnabled, leaves the other flag boxes clear, shows "Auto" for the
            // operation mode and "OFF" for the drive mode.
            this._checkBoxDriveFault.Checked = ((udrvStatus & 0x00001) == 0x00001) ? true : false;
            this._checkBoxDriveOperationEnabled.Checked = ((udrvStatus & 0x00002) == 0x00002) ? true : false;
            this._checkBoxFmonCalibrationDataValid.Checked = ((udrvStatus & 0x00004) == 0x00004) ? true : false;
            this._checkBoxFmonForceError.Checked = ((udrvStatus & 0x00008) == 0x00008) ? true : false;
            this._checkBoxFmonFollowingError.Checked = ((udrvStatus & 0x00010) == 0x00010) ? true : false;
            this._checkBoxFmonErrorLatch.Checked = ((udrvStatus & 0x00020) == 0x00020) ? true : false;
            this._checkBoxEncPosOutOfSync.Checked = ((udrvStatus & 0x00040) == 0x00040) ? true : false;
            this._checkBoxMotDir.Checked = ((udrvStatus & 0x00080) == 0x00080) ? true : false;
            // The two-bit mask allows only four values, so the default case is never reached.
            UInt32 opMode = (udrvStatus & 0x00300);
            switch (opMode)
            {
                case 0x00000:
                    this._tbxStatusOpMode.Text = "Impulse";
                    break;
                case 0x00100:
                    this._tbxStatusOpMode.Text = "Defined";
                    break;
                case 0x00200:
                    this._tbxStatusOpMode.Text = "Auto";
                    break;
                case 0x00300:
                    this._tbxStatusOpMode.Text = "Deadman";
                    break;
                default:
                    this._tbxStatusOpMode.Text = "Undefined";
                    break;
            }
            // Bits 10 to 14 follow the operation mode field; bit 15 (0x08000) has no control in
            // this method.
            this._checkBoxBFSIsActive.Checked = ((udrvStatus & 0x00400) == 0x00400) ? true : false;
            this._checkBoxSLZRepeatError.Checked = ((udrvStatus & 0x00800) == 0x00800) ? true : false;
            this._checkBoxSLARepeatError.Checked = ((udrvStatus & 0x01000) == 0x01000) ? true : false;
            this._checkBoxSelftestError.Checked = ((udrvStatus & 0x02000) == 0x02000) ? true : false;
            this._checkBoxFmonErrDir.Checked = ((udrvStatus & 0x04000) == 0x04000) ? true : false;
            this._checkBoxCfgPrtOpenedPos.Checked = ((udrvStatus & 0x10000) == 0x10000) ? true : false;
            // The three-bit mask gives eight values in steps of 0x20000; only the first four have
            // names.
            UInt32 udrvMode = (udrvStatus & 0xE0000);
            switch (udrvMode)
            {
                case 0x00000:
                    this._tbxUdrvMode.Text = "OFF";
                    break;
                case 0x20000:
                    this._tbxUdrvMode.Text = "GateOp";
                    break;
                case 0x40000:
                    this._tbxUdrvMode.Text = "Teachin";
                    break;
                case 0x60000:
                    this._tbxUdrvMode.Text = "ERT";
                    break;
                default:
                    this._tbxUdrvMode.Text = "Undefined";
                    break;
            }
            // Bit 20 here, then bits 30 and 31 below; bits 21 to 29 have no control in this
            // method.
            this._checkBoxBfsCouplingPending.Checked = ((udrvStatus & 0x100000) == 0x100000) ? true : false;
            this._checkBoxResetCpuReq.Checked = ((udrvStatus & 0x40000000) == 0x40000000) ? true : false;
            this._checkBoxCoCfgUpdate.Checked = ((udrvStatus & 0x80000000) == 0x80000000) ? true : false;
        }
        public void Switch1Assert()
        {            
            // The event is stored in the model as a ushort and cast back to UiEvent for the write,
            // so the model keeps the last event sent. The other switch and passcode methods below
            // follow the same two steps with their own event.
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW1_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void Switch1Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW1_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void Switch2Assert()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW2_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void Switch2Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW2_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void Switch3Assert()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW3_ASSERT;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void Switch3Release()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.SW3_RELEASE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        public void UnlockMenuPasscode()
        {
            _emModel.UiEvent = (ushort)Model.Enums.UiEvent.UNLOCK_PASSCODE;
            _emCommController.WriteUiEvent((Model.Enums.UiEvent)_emModel.UiEvent);
        }
        /// <summary>
        /// Sends the assert and then the release event named UDRV_EVT_ plus the search text and
        /// _ASSERT or _RELEASE, for each that exists in UdrvEvents. They go out in enum name order,
        /// and an unknown name sends nothing.
        /// </summary>
        public void SearchEnumValue(string Search)
        {
            // Names are compared exactly and with case, so a search text of "abc" does not match a
            // name containing "ABC". A null search text is joined as empty, giving
            // "UDRV_EVT__ASSERT".
            foreach (var item in Enum.GetNames(typeof(UdrvEvents)))
            {
                if (item.Equals("UDRV_EVT_" + Search + "_ASSERT"))
                {
                   // Enum.Parse turns the matched name back into its UdrvEvents value, which is
                   // stored in the model as UInt16 and cast back for the write.
                   _emModel.UDRVEvent = (UInt16)Enum.Parse(typeof(UdrvEvents), item);
                   _emCommController.WriteUdrvEvent((UdrvEvents)_emModel.UDRVEvent);
                }
                // This is a separate test rather than an else, so one pass over the names can send
                // both events when both exist.
                if (item.Equals("UDRV_EVT_" + Search + "_RELEASE"))
                {
                  _emModel.UDRVEvent = (UInt16)Enum.Parse(typeof(UdrvEvents), item);
                  _emCommController.WriteUdrvEvent((UdrvEvents)_emModel.UDRVEvent);
                }
            }
        }
        #endregion   
    }
}

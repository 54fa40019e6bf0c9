/*
 * Fills the general-information panel of a drive. ReadCategory asks EmCommController for versions,
 * operating times and the status word. UpdateView copies what EmModel then holds into the text
 * boxes and check boxes. PassGuiControls must run first, because both methods use the stored
 * controls. A failed read is kept in the error fields instead of being thrown, so ReadCategory is
 * meant to be followed by UpdateView, which shows the error once and then resets it.
 */
using VelbeFen.Communication;
using System;
using CANopenCommanderPlugin.Model;
using System.Windows.Forms;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel.Helpers;
using CANopenCommanderPlugin.Control;
using CANopenCommanderPlugin.Utils;

namespace CANopenCommanderPlugin.ViewModel
{
    public class GeneralViewModel
    {
        #region Private

        EmCommController _emCommController;
        EmModel _emModel;

        System.Windows.Forms.ErrorProvider _errorProvider;
        /// <summary>
        /// Set just before each read, so when a read throws it still points at the control the
        /// error belongs to.
        /// </summary>
        System.Windows.Forms.Control errorControl;
        Exception readUDrvException;
        /// <summary>
        /// Message for readUDrvException. When it is non-null, UpdateView sets it on errorControl;
        /// otherwise UpdateView clears the error provider.
        /// </summary>
        string errorMsg;

        TextBox _tbxFirmwareVersion;
        TextBox _tbxHardwareVersion;
        TextBox _tbxSafetyVersion;
        CheckBox _chbxSafetyVersionValid;
        TextBox _tbxEncoderVersion;
        CheckBox _chbxEncoderVersionValid;
        TextBox _tbxEncoderBuild;
        TextBox _tbxCalrenorOpTimeTotal;
        TextBox _tbxEazOpTimeTotal;
        TextBox _tbxEazOpTime;
        TextBox _tbxStatusWord;
        #endregion

        public GeneralViewModel(EmCommController emCommController, EmModel emModel)
        {
            _emCommController = emCommController;
            _emModel = emModel;

            readUDrvException = null;
        }

        /// <summary>
        /// Stores the form's controls. ReadCategory and UpdateView use these fields without null
        /// checks, so this must be called before them.
        /// </summary>
        public void PassGuiControls(ErrorProvider errorProvider,
                                    TextBox tbxFirmwareVersion,
                                    TextBox tbxHardwareVersion,
                                    TextBox tbxSafetyVersion,
                                    CheckBox chbxSafetyVersionValid,
                                    TextBox tbxEncoderVersion,
                                    CheckBox chbxEncoderVersionValid,
                                    TextBox tbxEncoderBuild,
                                    TextBox tbxCalrenorOpTimeTotal,
                                    TextBox tbxEazOpTimeTotal,
                                    TextBox tbxEazOpTime,
                                    TextBox tbxStatusWord)
        {
            _errorProvider = errorProvider;
            _tbxFirmwareVersion= tbxFirmwareVersion;
            _tbxHardwareVersion= tbxHardwareVersion;
            _tbxSafetyVersion= tbxSafetyVersion;
            _chbxSafetyVersionValid= chbxSafetyVersionValid;
            _tbxEncoderVersion= tbxEncoderVersion;
            _chbxEncoderVersionValid= chbxEncoderVersionValid;
            _tbxEncoderBuild= tbxEncoderBuild;
            _tbxCalrenorOpTimeTotal= tbxCalrenorOpTimeTotal;
            _tbxEazOpTimeTotal= tbxEazOpTimeTotal;
            _tbxEazOpTime= tbxEazOpTime;
            _tbxStatusWord= tbxStatusWord;
        }

        /// <summary>
        /// Reads in a fixed order and sets errorControl before each read. The first read that
        /// throws stops the rest, so the later model values keep their old contents, and the
        /// exception is stored instead of being rethrown.
        /// </summary>
        public void ReadCategory()
        {
            try
            {
                errorControl = _tbxFirmwareVersion;
                _emCommController.ReadFirmwareVersion();
                errorControl = _tbxHardwareVersion;
                _emCommController.ReadHardwareVersion();
                errorControl = _tbxSafetyVersion;
                _emCommController.ReadSafetyVersion();
                //read safety version again, if safety version is older than v1.0
                if (FirmwareVersionHelper.IsOlderVersion(_emModel.SafetyVersion, 1, 0))
                {
                    // errorControl still points at the safety version box, so a failure on this
                    // second read is reported there too.
                    _emCommController.ReadSafetyVersion();
                }
                errorControl = _tbxEncoderVersion;
                _emCommController.ReadEncoderVersion();
                errorControl = _tbxEncoderBuild;
                _emCommController.ReadEncoderBuild();
                errorControl = _tbxCalrenorOpTimeTotal;
                _emCommController.ReadCalrenorOpTime();
                errorControl = _tbxEazOpTimeTotal;
                _emCommController.ReadEazOpTime();
                errorControl = _tbxEazOpTime;
                _emCommController.ReadEazOpTimeSinceLastService();
                errorControl = _tbxStatusWord;
                _emCommController.ReadStatusWord();

                // Every read succeeded, so any error left from an earlier failed call is cleared
                // and UpdateView will clear the provider.
                readUDrvException = null;
                errorControl = null;
                errorMsg = null;
            }
            catch (Exception ex)
            {
                // errorControl is left on the control whose read threw. For a non-null exception
                // the provider never returns null, so errorMsg is always set here.
                readUDrvException = ex;
                errorMsg = ExceptionSaneMessageProvider.ExceptionToSaneMessage(readUDrvException);
            }
  }
        /// <summary>
        /// Shows or clears the error, then writes the model values into the controls. The error
        /// fields are reset at the end, so a second call without a new read clears the error
        /// provider.
        /// </summary>
        public void UpdateView()
        {
            TimeSpan r = new TimeSpan();
            TimeSpan e = new TimeSpan();

            if (errorMsg != null)
            {
                _errorProvider.SetError(errorControl, errorMsg);
            }
            else
            {
                _errorProvider.Clear();
            }

            //general
            _tbxFirmwareVersion.Text = StringHelper.GetFirmwareVersionString(_emModel.FirmwareVersion, _emModel.FirmwareBuild);
            _tbxHardwareVersion.Text = StringHelper.GetHardwareVersionString(_emModel.HardwareVersion);
            _tbxSafetyVersion.Text = StringHelper.GetVersionString(_emModel.SafetyVersion);
            _chbxSafetyVersionValid.CheckState = _emModel.SafetyVersionValid?CheckState.Checked: CheckState.Unchecked;

            _tbxEncoderVersion.Text = StringHelper.GetVersionString(_emModel.EncoderVersion);
            _chbxEncoderVersionValid.CheckState = _emModel.EncoderVersionValid?CheckState.Checked: CheckState.Unchecked;
            _tbxEncoderBuild.Text = StringHelper.GetEncoderBuildString(_emModel.EncoderBuild);
            // Operating times are counts of seconds, turned into a TimeSpan for ToTimeString; for
            // example, 3725 gives "01h 02m 05s ".
            r = TimeSpan.FromSeconds(_emModel.CalrenorOpTime);
            _tbxCalrenorOpTimeTotal.Text = ToTimeString(r);
            // For firmware older than 1.24, the total is labelled EAZ and shown on a dark gray
            // background.
            if (FirmwareVersionHelper.IsOlderVersion(_emModel.FirmwareVersion, 1, 24))
            {
                _tbxCalrenorOpTimeTotal.Text += " (EAZ)";
                _tbxCalrenorOpTimeTotal.BackColor = System.Drawing.Color.DarkGray;
            }
            r = TimeSpan.FromSeconds(_emModel.EazOpTime);
            _tbxEazOpTimeTotal.Text = ToTimeString(r);
            e = TimeSpan.FromSeconds(_emModel.EazOpTimeSinceLastService);
            _tbxEazOpTime.Text = ToTimeString(e);
            // errorControl is moved to the status word box here, so the block below also attaches
            // a pending read error to that box, in addition to the control set at the top.
            errorControl = _tbxStatusWord;
            StatusMsgCheck();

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
        /// Leaves out leading units that are zero and pads every unit except days to two digits,
        /// with a space at the end. For example, 65 gives "01m 05s ", 3600 gives "01h 00m 00s ",
        /// and 90061 gives "1d 01h 01m 01s ".
        /// </summary>
        private string ToTimeString(TimeSpan span)
        {
            if (span.Days == 0)
            {
                if (span.Hours == 0)
                {
                    if (span.Minutes == 0)
                    {
                        return span.Seconds.ToString("D2") + "s ";
                    }
                    else
                    {
                        return span.Minutes.ToString("D2") + "m " +
                               span.Seconds.ToString("D2") + "s ";
                    }
                }
                else
                {
                    return span.Hours.ToString("D2") + "h " +
                           span.Minutes.ToString("D2") + "m " +
                           span.Seconds.ToString("D2") + "s ";
                }
            }
            else
            {
                return span.Days.ToString() + "d " +
                       span.Hours.ToString("D2") + "h " +
                       span.Minutes.ToString("D2") + "m " +
                       span.Seconds.ToString("D2") + "s ";
            }
        }
        /// <summary>
        /// Updates the box only when the model's status is a defined Status value; otherwise the
        /// box keeps its previous text.
        /// </summary>
        public void StatusMsgCheck()
        {
            if (Enum.IsDefined(typeof(Status), _emModel.Status))
            {
                string statusDescription = EnumHelper.GetDescription<Status>(_emModel.Status);
                _tbxStatusWord.Text = statusDescription;
            }
        }
    }
}

/*
 * Shows an UpdateAgentStatusFlags object on seven check boxes, one box per flag. Calls made from
 * other threads are moved onto the main form's UI thread with a synchronous Invoke. Every call
 * sets every box, so the boxes always show only the latest flags. Unlike the reset cause display,
 * it changes only tick states and never colours.
 */
using System.Windows.Forms;
using TivaCFirmwareUpdatePlugin.Model;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class UaStatusFlagsControls
    {
        /// <summary>
        /// The signature matches DisplayUaStatusFlags so that Invoke can call it again on the UI
        /// thread.
        /// </summary>
        private delegate void updateStatusFlagsDelegate(UpdateAgentStatusFlags flags);

        /// <summary>
        /// The form is used only to reach its UI thread.
        /// </summary>
        private TivaCFirmwareUpdate _mainForm;
        public CheckBox ChbxUaStatusFlagsUaDescrValid { get; }
        public CheckBox ChbxUaStatusFlagsStayInUa { get; }
        public CheckBox ChbxUaStatusFlagsFwVectValid { get; }
        public CheckBox ChbxUaStatusFlagsFwDescrValid { get; }
        public CheckBox ChbxUaStatusFlagsFwCrcValid { get; }
        public CheckBox ChbxUaStatusFlagsFwVersValid { get; }
        public CheckBox ChbxUaStatusFlagsShMemValid { get; }

        /// <summary>
        /// The boxes are stored as passed, in the same order as the parameters.
        /// </summary>
        public UaStatusFlagsControls(TivaCFirmwareUpdate mainForm, CheckBox chbxUaStatusFlagsUaDescrValid, CheckBox chbxUaStatusFlagsStayInUa,
                                        CheckBox chbxUaStatusFlagsFwVectValid, CheckBox chbxUaStatusFlagsFwDescrValid,
                                        CheckBox chbxUaStatusFlagsFwCrcValid, CheckBox chbxUaStatusFlagsFwVersValid,
                                        CheckBox chbxUaStatusFlagsShMemValid)
        {
            _mainForm = mainForm;
            ChbxUaStatusFlagsUaDescrValid = chbxUaStatusFlagsUaDescrValid;
            ChbxUaStatusFlagsStayInUa = chbxUaStatusFlagsStayInUa;
            ChbxUaStatusFlagsFwVectValid = chbxUaStatusFlagsFwVectValid;
            ChbxUaStatusFlagsFwDescrValid = chbxUaStatusFlagsFwDescrValid;
            ChbxUaStatusFlagsFwCrcValid = chbxUaStatusFlagsFwCrcValid;
            ChbxUaStatusFlagsFwVersValid = chbxUaStatusFlagsFwVersValid;
            ChbxUaStatusFlagsShMemValid = chbxUaStatusFlagsShMemValid;
        }
        public void DisplayUaStatusFlags(UpdateAgentStatusFlags flags)
        {
            if (_mainForm.InvokeRequired)
            {
                // Invoke is synchronous, so the caller waits until all seven boxes are updated.
                _mainForm.Invoke(new updateStatusFlagsDelegate(DisplayUaStatusFlags), new object[] { flags });
            }
            else
            {
                // flags is read directly, so it must not be null.
                ChbxUaStatusFlagsUaDescrValid.CheckState = flags.UaDescrValid ? CheckState.Checked : CheckState.Unchecked;
                // The StayInUagent property drives the StayInUa box.
                ChbxUaStatusFlagsStayInUa.CheckState = flags.StayInUagent ? CheckState.Checked : CheckState.Unchecked;
                ChbxUaStatusFlagsFwVectValid.CheckState = flags.FwVectValid ? CheckState.Checked : CheckState.Unchecked;
                ChbxUaStatusFlagsFwDescrValid.CheckState = flags.FwDescrValid ? CheckState.Checked : CheckState.Unchecked;
                ChbxUaStatusFlagsFwCrcValid.CheckState = flags.FwCrcValid ? CheckState.Checked : CheckState.Unchecked;
                ChbxUaStatusFlagsFwVersValid.CheckState = flags.FwVersValid ? CheckState.Checked : CheckState.Unchecked;
                ChbxUaStatusFlagsShMemValid.CheckState = flags.ShMemValid ? CheckState.Checked : CheckState.Unchecked;
            }
        }
    }
}

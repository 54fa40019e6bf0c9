/*
 * Mirrors one LogEncBitStatus onto three check boxes and two text boxes; the status object's
 * getters build the strings.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    /// <summary>
    /// Bit error status controls of one logical channel.
    /// </summary>
    public class LogEncBitStatusControls {

        CheckBox enable;
        CheckBox error;
        CheckBox errorLatch;
        TextBox errorPosition;
        TextBox errorCounter;

        public LogEncBitStatusControls(CheckBox enable, CheckBox error, CheckBox errorLatch, TextBox errorPosition, TextBox errorCounter) {
            this.enable = enable;
            this.error = error;
            this.errorLatch = errorLatch;
            this.errorPosition = errorPosition;
            this.errorCounter = errorCounter;
        }

        /// <summary>
        /// Writes every control on each call, check boxes first, so the controls always show the
        /// last status passed in. A null status throws at the first line with nothing changed.
        /// </summary>
        public void UpdateControls(LogEncBitStatus status) {
            enable.Checked = status.Enable;
            error.Checked = status.Error;
            errorLatch.Checked = status.ErrorLatch;
            errorPosition.Text = status.GetErrorPosition();
            errorCounter.Text = status.GetErrorCounter();
        }
    }
}

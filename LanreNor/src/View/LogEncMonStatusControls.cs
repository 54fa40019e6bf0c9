/*
 * Shows one LogEncMonStatus in two check boxes and four text boxes; string formatting stays in the
 * status type.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    /// <summary>
    /// Monotonicity status controls of one logical channel.
    /// </summary>
    public class LogEncMonStatusControls {

        /// <summary>
        /// The six controls are fixed at construction and private, so UpdateControls is the only
        /// way this class changes them.
        /// </summary>
        CheckBox enable;
        CheckBox errorLatch;
        TextBox monotonicity;
        TextBox errorMonotonicity;
        TextBox errorPosition;
        TextBox errorCounter;

        public LogEncMonStatusControls(CheckBox enable, CheckBox errorLatch, TextBox monotonicity, TextBox errorMonotonicity, TextBox errorPosition, TextBox errorCounter) {
            this.enable = enable;
            this.errorLatch = errorLatch;
            this.monotonicity = monotonicity;
            this.errorMonotonicity = errorMonotonicity;
            this.errorPosition = errorPosition;
            this.errorCounter = errorCounter;
        }

        /// <summary>
        /// Writes booleans to the check boxes and the getters' strings to the text boxes, in
        /// constructor order. A null status throws at the first assignment, with nothing yet
        /// changed.
        /// </summary>
        public void UpdateControls(LogEncMonStatus status) {
            enable.Checked = status.Enable;
            errorLatch.Checked = status.ErrorLatch;
            monotonicity.Text = status.GetMonotonicity();
            errorMonotonicity.Text = status.GetErrorMonotonicity();
            errorPosition.Text = status.GetErrorPosition();
            errorCounter.Text = status.GetErrorCounter();
        }
    }
}

/*
 * Copies one LogEncAbsEncStatus snapshot onto a latch check box and three counter text boxes. The
 * status type formats the counters, so this class only assigns them.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    /// <summary>
    /// Absolute encoder frame error controls of one logical channel.
    /// </summary>
    public class LogEncAbsEncStatusControls {

        /// <summary>
        /// These are private, unlike in the plain holder classes, so callers cannot reach the
        /// controls and they change only through UpdateControls.
        /// </summary>
        CheckBox errorLatch;
        TextBox sofErrorCounter;
        TextBox parityErrorCounter;
        TextBox eofErrorCounter;

        public LogEncAbsEncStatusControls(CheckBox errorLatch, TextBox sofErrorCounter, TextBox parityErrorCounter, TextBox eofErrorCounter) {
            this.errorLatch = errorLatch;
            this.sofErrorCounter = sofErrorCounter;
            this.parityErrorCounter = parityErrorCounter;
            this.eofErrorCounter = eofErrorCounter;
        }

        /// <summary>
        /// Overwrites all four controls on each call. A null status throws NullReferenceException
        /// before any control changes, while a null text box throws after the earlier controls are
        /// already set.
        /// </summary>
        public void UpdateControls(LogEncAbsEncStatus status) {
            errorLatch.Checked = status.ErrorLatch;
            sofErrorCounter.Text = status.GetSofErrorCounter();
            parityErrorCounter.Text = status.GetParityErrorCounter();
            eofErrorCounter.Text = status.GetEofErrorCounter();
        }
    }
}

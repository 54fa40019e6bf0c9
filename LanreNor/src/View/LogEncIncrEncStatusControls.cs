/*
 * Pushes one LogEncIncrEncStatus onto the latch check box and onto the edge, underflow and
 * overflow counter boxes.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    /// <summary>
    /// Incremental encoder error controls of one logical channel.
    /// </summary>
    public class LogEncIncrEncStatusControls {

        /// <summary>
        /// These are fixed at construction and private, so UpdateControls is the only writer.
        /// </summary>
        CheckBox errorLatch;
        TextBox edgeErrorCounter;
        TextBox posUnderflowErrorCounter;
        TextBox posOverflowErrorCounter;

        public LogEncIncrEncStatusControls(CheckBox errorLatch, TextBox edgeErrorCounter, TextBox posUnderflowErrorCounter, TextBox posOverflowErrorCounter) {
            this.errorLatch = errorLatch;
            this.edgeErrorCounter = edgeErrorCounter;
            this.posUnderflowErrorCounter = posUnderflowErrorCounter;
            this.posOverflowErrorCounter = posOverflowErrorCounter;
        }

        /// <summary>
        /// All four controls are written on every call, so they hold the latest status given; a
        /// null status throws before any control changes.
        /// </summary>
        public void UpdateControls(LogEncIncrEncStatus status) {
            errorLatch.Checked = status.ErrorLatch;
            edgeErrorCounter.Text = status.GetEdgeErrorCounter();
            posUnderflowErrorCounter.Text = status.GetPosUnderflowErrorCounter();
            posOverflowErrorCounter.Text = status.GetPosOverflowErrorCounter();
        }
    }
}

/*
 * Handles events for a CAN drive setup panel. Two buttons show fixed help text on homing settings,
 * and a trackbar handler mirrors its value in a label. A combo box picks the sampling interval of
 * the graph monitor timer and clears the four chart series. A checkbox shows the autosave labels
 * and lets the user choose the save folder, and a dispose override releases the designer
 * components.
 */
namespace SybeLio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VelbeFen.CanPlugin;
    using VelbeFen.Communication;
    using Steema.TeeChart.Styles;

    /// <summary>
    /// Ein CALRENOR CAN-Treiber Setup
    /// </summary>
    public partial class Panel : CanPluginBase
    {
        #region Private Methods

        /// <summary>
        /// Shows a fixed table of homing method codes for object 6098h. It only informs and writes
        /// no drive value.
        /// </summary>
        private void btnHelpHoming_Click(object sender, EventArgs e)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            System.Windows.Forms.MessageBox.Show("-4: Move negative till HM. Current Limit and check range\r" +
                "-3: Move positive till Hm. Current Limit and check range\r" +
                "-2: Move negative till Hm. Current Limit\r" +
                "-1: Move positive till Hm. Current Limit\r" +
                " 0: No Homing\r" +
                " 17: Hm. till negative limit switch\r" +
                " 18: Hm. till positive limit switch\r" +
                " 35: Homing is actual Position + Home Offset",
                "Homing Method 6098h Info",
                buttons,
                MessageBoxIcon.Information);
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chart is emptied and the monitor counter reset whenever the rate changes, so
            // plotting restarts from nothing at the new timer interval.
            this.fastLine1.Clear();
            this.fastLine2.Clear();
            this.fastLine3.Clear();
            this.fastLine4.Clear();

            iMonitorCounter = 0;

            // The index maps to an interval; for example, index 2 sets 100 and index 5 sets 10000.
            // Any other index, such as -1 when nothing is selected, leaves the interval unchanged.
            switch (cmb.SelectedIndex)
            {
                case 0: timReadGraphMonitor.Interval = 20;
                    break;
                case 1: timReadGraphMonitor.Interval = 50;
                    break;
                case 2: timReadGraphMonitor.Interval = 100;
                    break;
                case 3: timReadGraphMonitor.Interval = 500;
                    break;
                case 4: timReadGraphMonitor.Interval = 1000;
                    break;
                case 5: timReadGraphMonitor.Interval = 10000;
                    break;
            }
        }

        private void numZoomOut_ValueChanged(object sender, EventArgs e)
        {
         
        }

        private void btnHelpHomingOption_Click(object sender, EventArgs e)
        {
            // Explains the homing option values 0 to 2 and the separate homing KP in 0x205A.2.
            System.Windows.Forms.MessageBox.Show("This Option is related to Home Offset Calculation" +
                "\r" +
                "\r0: Standard Homing, Folllowing Error in position calculation during initialize" +
                "\r" +
                "\r1: New Homing, Following Error not added to position calculation during initialize (real position)" +
                "\r" +
                "\r2: New Homing & Set separate KP Value for homing (0=off)\r0x205A.2 KP: Set this Value carefully 0x10000 = Value 1 (iq16 format) "
                );
        }

        private void traReadValues_Scroll(object sender, EventArgs e)
        {
            // Shows the trackbar value as a percentage; for example, 40 becomes "40 %".
            labReadProzent.Text = traReadValues.Value.ToString() + " %";
        }

        private void traReadValues_Scroll_1(object sender, EventArgs e)
        {
            // Builds the same label text as the other scroll handler.
            labReadProzent.Text = traReadValues.Value.ToString() + " %";
        }

        private void chkAutosave_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutosave.Checked == true)
            {
                labNextSave.Visible = true;
                labSavePath.Visible = true;
                // The dialog opens at the current SaveDirectory. If it is cancelled or returns a
                // blank path, the previous folder is kept while autosave stays checked.
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.SelectedPath = SaveDirectory;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrWhiteSpace(dialog.SelectedPath))
                    {
                        this.SaveDirectory = dialog.SelectedPath;
                        this.labSavePath.Text = this.SaveDirectory;
                    }
                }
            }
            else
            {
                // Unchecking only hides the labels, and SaveDirectory keeps its last value.
                labNextSave.Visible = false;
                labSavePath.Visible = false;
            }
        }

        private void cmbSelectMotor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while the base call
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Private Methods
    }
}

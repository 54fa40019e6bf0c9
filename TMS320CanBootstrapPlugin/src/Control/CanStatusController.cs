/*
 * Copies one snapshot of the CAN error counters and status register into the controls of a
 * CanStatusControlsCollection, coloring the last-error-code box by its value; MainController calls
 * it after every register read.
 */
using System.Drawing;
using System.Windows.Forms;

using TMS320CanBootstrapPlugin.ViewControls;
using TMS320CanBootstrapPlugin.Communication;


namespace TMS320CanBootstrapPlugin.Control
{
    public class CanStatusController
    {
        private CanStatusControlsCollection canStatusCtrlsColl;

        public CanStatusController(CanStatusControlsCollection canStatusCtrlsColl)
        {
            this.canStatusCtrlsColl = canStatusCtrlsColl;
        }

        /// <summary>
        /// rec and tec arrive as bytes from MainController and are widened to int; each status flag
        /// maps onto one check box, and Application.DoEvents at the end lets the form repaint while
        /// the download loop keeps the UI thread busy.
        /// </summary>
        public void UpdateCanStatus(int rec, int tec, E2CanGateway.CanStatusRegister canStatusReg)
        {
            canStatusCtrlsColl.Rec.Text = rec.ToString();
            canStatusCtrlsColl.Tec.Text = tec.ToString();

            canStatusCtrlsColl.Rxok.Checked = canStatusReg.rxok;
            canStatusCtrlsColl.Txok.Checked = canStatusReg.txok;
            canStatusCtrlsColl.Epass.Checked = canStatusReg.epass;
            canStatusCtrlsColl.Ewarn.Checked = canStatusReg.ewarn;
            canStatusCtrlsColl.Boff.Checked = canStatusReg.boff;
            canStatusCtrlsColl.Lec.Text = canStatusReg.lec.ToString();
            E2CanGateway.CanStatusLastErrorCode lec = canStatusReg.lec;
            // Only NO_ERROR and NO_EVENT count as healthy; any other code turns the box Tomato.
            if ((lec == E2CanGateway.CanStatusLastErrorCode.NO_ERROR) || (lec == E2CanGateway.CanStatusLastErrorCode.NO_EVENT))
            {
                /* no error -> default */
                canStatusCtrlsColl.Lec.BackColor = Color.White;
            }
            else
            {
                /* error -> field is shown red */
                canStatusCtrlsColl.Lec.BackColor = Color.Tomato;
            }

            /* update GUI */
            Application.DoEvents();
        }
    }
}

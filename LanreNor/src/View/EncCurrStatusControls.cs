/*
 * Groups nine Windows Forms controls that show one current-status record and copies an
 * EncCurrStatus snapshot into them. The form passes the controls to the constructor, which keeps
 * the same instances. UpdateControls then writes four boolean flags into check boxes and five
 * string values into text boxes, reaching each control through its read-only property. The class
 * keeps no state beyond these references, so each update fully replaces what is shown. Because it
 * changes controls, it must run on the thread that created them.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    public class EncCurrStatusControls {

        CheckBox enable;
        CheckBox errorLatch;
        CheckBox minCurrError;
        CheckBox maxCurrError;
        TextBox actCurr;
        TextBox minCurr;
        TextBox minCurrErrorCounter;
        TextBox maxCurr;
        TextBox maxCurrErrorCounter;

        /// <summary>
        /// References are stored as given, without copies or null checks, so later updates write
        /// straight into the form's own controls.
        /// </summary>
        public EncCurrStatusControls(CheckBox enable, CheckBox errorLatch, CheckBox minCurrError, CheckBox maxCurrError, TextBox actCurr, TextBox minCurr, TextBox minCurrErrorCounter, TextBox maxCurr, TextBox maxCurrErrorCounter) {
            this.enable = enable;
            this.errorLatch = errorLatch;
            this.minCurrError = minCurrError;
            this.maxCurrError = maxCurrError;
            this.actCurr = actCurr;
            this.minCurr = minCurr;
            this.minCurrErrorCounter = minCurrErrorCounter;
            this.maxCurr = maxCurr;
            this.maxCurrErrorCounter = maxCurrErrorCounter;
        }

        /// <summary>
        /// Overwrites all nine controls on every call, so no value from an earlier status can
        /// remain on screen. The getters' strings are used unchanged, so any formatting comes from
        /// EncCurrStatus. A null status, or a null control passed to the constructor, throws
        /// NullReferenceException at the first line that uses it.
        /// </summary>
        public void UpdateControls(EncCurrStatus status) {
            Enable.Checked = status.Enable;
            ErrorLatch.Checked = status.ErrorLatch;
            MinCurrError.Checked = status.MinCurrError;
            MaxCurrError.Checked = status.MaxCurrError;
            ActCurr.Text = status.GetActCurr();
            MinCurr.Text = status.GetMinCurr();
            MinCurrErrorCounter.Text = status.GetMinCurrErrCtr();
            MaxCurr.Text = status.GetMaxCurr();
            MaxCurrErrorCounter.Text = status.GetMaxCurrErrCtr();
        }

        /// <summary>
        /// Properties have getters only, so the set of controls is fixed once the object is built.
        /// </summary>
        public CheckBox Enable {
            get {
                return enable;
            }
        }

        public CheckBox ErrorLatch {
            get {
                return errorLatch;
            }
        }

        public CheckBox MinCurrError {
            get {
                return minCurrError;
            }
        }

        public CheckBox MaxCurrError {
            get {
                return maxCurrError;
            }
        }

        public TextBox ActCurr {
            get {
                return actCurr;
            }
        }

        public TextBox MinCurr {
            get {
                return minCurr;
            }
        }

        public TextBox MinCurrErrorCounter {
            get {
                return minCurrErrorCounter;
            }
        }

        public TextBox MaxCurr {
            get {
                return maxCurr;
            }
        }

        public TextBox MaxCurrErrorCounter {
            get {
                return maxCurrErrorCounter;
            }
        }
    }
}

/*
 * Groups nine Windows Forms controls that show one voltage-status record and copies an
 * EncVoltStatus snapshot into them. The form passes the controls to the constructor, which keeps
 * the same instances. UpdateControls then writes four boolean flags into check boxes and five
 * string values into text boxes, reaching each control through its read-only property. The class
 * keeps no state beyond these references, so each update fully replaces what is shown. Because it
 * changes controls, it must run on the thread that created them.
 */
using System.Windows.Forms;
using LanreNor.Model;

namespace LanreNor.View {
    public class EncVoltStatusControls {

        CheckBox enable;
        CheckBox errorLatch;
        CheckBox minVoltError;
        CheckBox maxVoltError;
        TextBox actVolt;
        TextBox minVolt;
        TextBox minVoltErrorCounter;
        TextBox maxVolt;
        TextBox maxVoltErrorCounter;

        /// <summary>
        /// References are stored as given, without copies or null checks, so later updates write
        /// straight into the form's own controls.
        /// </summary>
        public EncVoltStatusControls(CheckBox enable, CheckBox errorLatch, CheckBox minVoltError, CheckBox maxVoltError, TextBox actVolt, TextBox minVolt, TextBox minVoltErrorCounter, TextBox maxVolt, TextBox maxVoltErrorCounter) {
            this.enable = enable;
            this.errorLatch = errorLatch;
            this.minVoltError = minVoltError;
            this.maxVoltError = maxVoltError;
            this.actVolt = actVolt;
            this.minVolt = minVolt;
            this.minVoltErrorCounter = minVoltErrorCounter;
            this.maxVolt = maxVolt;
            this.maxVoltErrorCounter = maxVoltErrorCounter;
        }

        /// <summary>
        /// Overwrites all nine controls on every call, so no value from an earlier status can
        /// remain on screen. The getters' strings are used unchanged, so any formatting comes from
        /// EncVoltStatus. A null status, or a null control passed to the constructor, throws
        /// NullReferenceException at the first line that uses it.
        /// </summary>
        public void UpdateControls(EncVoltStatus status) {
            Enable.Checked = status.Enable;
            ErrorLatch.Checked = status.ErrorLatch;
            MinVoltError.Checked = status.MinVoltError;
            MaxVoltError.Checked = status.MaxVoltError;
            ActVolt.Text = status.GetActVolt();
            MinVolt.Text = status.GetMinVolt();
            MinVoltErrorCounter.Text = status.GetMinVoltErrCtr();
            MaxVolt.Text = status.GetMaxVolt();
            MaxVoltErrorCounter.Text = status.GetMaxVoltErrCtr();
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

        public CheckBox MinVoltError {
            get {
                return minVoltError;
            }
        }

        public CheckBox MaxVoltError {
            get {
                return maxVoltError;
            }
        }

        public TextBox ActVolt {
            get {
                return actVolt;
            }
        }

        public TextBox MinVolt {
            get {
                return minVolt;
            }
        }

        public TextBox MinVoltErrorCounter {
            get {
                return minVoltErrorCounter;
            }
        }

        public TextBox MaxVolt {
            get {
                return maxVolt;
            }
        }

        public TextBox MaxVoltErrorCounter {
            get {
                return maxVoltErrorCounter;
            }
        }
    }
}

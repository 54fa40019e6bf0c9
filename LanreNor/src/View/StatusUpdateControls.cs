/*
 * Groups the status update and logging controls handed to the constructor and exposes each one
 * through a get-only property, so other view code reaches the same control instances without the
 * form; the properties are set once and cannot be replaced afterwards.
 */
using System.Windows.Forms;

namespace LanreNor.View {
    /// <summary>
    /// Holds the status update and logging controls; the reset button is only kept with them.
    /// </summary>
    public class StatusUpdateControls {

        Button resetStatus;

        public StatusUpdateControls(CheckBox enableStatusUpdate, CheckBox enableLogging, Button setLogfilePath, TextBox logfilePath, CheckBox logOnEncErrors, Button resetStatus) {
            EnableStatusUpdate = enableStatusUpdate;
            EnableLogging = enableLogging;
            SetLogfilePath = setLogfilePath;
            LogfilePath = logfilePath;
            LogOnEncErrors = logOnEncErrors;
            this.resetStatus = resetStatus;
        }

        public CheckBox EnableStatusUpdate { get; }
        public CheckBox EnableLogging { get; }
        public Button SetLogfilePath { get; }
        public TextBox LogfilePath { get; }
        public CheckBox LogOnEncErrors { get; }
    }
}

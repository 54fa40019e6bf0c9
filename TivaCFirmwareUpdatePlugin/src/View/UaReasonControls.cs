/*
 * Shows an UaReason object as one line of text in a text box and colours that text red when the
 * reason counts as an error. Calls from other threads are moved to the UI thread through Invoke.
 * The text names only the first set flag in a fixed priority order. The colour is decided
 * separately, so the two can disagree.
 */
using System.Windows.Forms;
using TivaCFirmwareUpdatePlugin.Model;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class UaReasonControls
    {
        private delegate void updateUaReasonDelegate(UaReason flags);
        private TivaCFirmwareUpdate _mainForm;
        public TextBox UaReason { get; }

        public UaReasonControls(TivaCFirmwareUpdate mainForm, TextBox tbxUaReason)
        {
            _mainForm = mainForm;
            UaReason = tbxUaReason;
        }
        
        public void DisplayUaReason(UaReason flags)
        {
            if (_mainForm.InvokeRequired)
            {
                _mainForm.Invoke(new updateUaReasonDelegate(DisplayUaReason), new object[] { flags });
            }
            else
            {
                UaReason.Text = getString(flags);
                UaReason.ForeColor = getError(flags) ? System.Drawing.Color.Red: System.Drawing.SystemColors.ControlText;
                UaReason.BackColor = UaReason.BackColor;
            }
        }

        private static string getString(UaReason flags)
        {
            // Null is handled here rather than throwing. It is shown as unknown, and getError
            // treats it as an error.
            if (flags == null)
            {
                return "Unknown (null)";
            }
            // A raw value of zero is checked before any single flag.
            if (flags.All == 0)
            {
                return "(Not in UA Mode)";
            }
            // The first matching flag wins. If InvalidFwVectors and InvalidFwCrc are both set,
            // only "Invalid FW Vectors" is shown.
            if (flags.InvalidFwVectors)
            {
                return "Invalid FW Vectors";
            }
            if (flags.InvalidFwDescr)
            {
                return "Invalid FW Descr";
            }
            if (flags.InvalidFwVers)
            {
                return "Invalid FW Version";
            }
            if (flags.InvalidFwCrc)
            {
                return "Invalid FW CRC";
            }
            if (flags.SignFwCrcFailed)
            {
                return "Sign FW CRC failed";
            }
            if (flags.MaxCpuResetFaults)
            {
                return "Max CPU Reset Faults";
            }
            if (flags.MaxFwBootFaults)
            {
                return "Max FW Boot Faults";
            }
            if (flags.FwReqFailed)
            {
                return "FW Req failed";
            }
            if (flags.StayInUa)
            {
                return "Stay in UA";
            }
            // This is reached when All is nonzero but none of the named flags is set. The raw
            // value is shown as four uppercase hex digits, for example an All of 1024 gives
            // "Unknown (0x0400)".
            return 
                "Unknown (0x" + flags.All.ToString("X04") + ")";
        }

        /// <summary>
        /// Only zero and StayInUa are treated as non-errors. For example InvalidFwCrc together with
        /// StayInUa shows "Invalid FW CRC" in normal text colour.
        /// </summary>
        private static bool getError(UaReason flags)
        {
            if (flags == null) return true;
            if (flags.All == 0) return false;
            if (flags.StayInUa) return false;
            return true;
        }
    }
}

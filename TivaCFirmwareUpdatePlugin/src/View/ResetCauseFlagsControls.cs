/*
 * Shows a ResetCauseFlags object on eight check boxes of the main form, one box per flag. Calls
 * made off the UI thread are re-run there through a synchronous Invoke. Every call sets every box,
 * so a flag that has cleared since the last call is unticked again. Five flags (Bor, Wdt0, Wdt1,
 * Hssr and Moscf) also turn their box's text red while set. Ext, Por and Sw change only the tick.
 */
using System.Windows.Forms;
using TivaCFirmwareUpdatePlugin.Model;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class ResetCauseFlagsControls
    {
        /// <summary>
        /// The signature matches DisplayResetCauseFlags so that Invoke can call it again on the UI
        /// thread.
        /// </summary>
        private delegate void updateResetCauseFlagsDelegate(ResetCauseFlags flags);

        /// <summary>
        /// The form is kept only to test InvokeRequired and to call Invoke.
        /// </summary>
        private readonly TivaCFirmwareUpdate mainForm;
        public CheckBox ChbxResetCauseFlagsExt { get; }
        public CheckBox ChbxResetCauseFlagsPor { get; }
        public CheckBox ChbxResetCauseFlagsBor { get; }
        public CheckBox ChbxResetCauseFlagsSw { get; }
        public CheckBox ChbxResetCauseFlagsWdt0 { get; }
        public CheckBox ChbxResetCauseFlagsWdt1 { get; }
        public CheckBox ChbxResetCauseFlagsHssr { get; }
        public CheckBox ChbxResetCauseFlagsMoscf { get; }

        /// <summary>
        /// Each box is stored as given. The constructor creates no controls and does not check its
        /// arguments.
        /// </summary>
        public ResetCauseFlagsControls(TivaCFirmwareUpdate mainForm,
                CheckBox chbxResetCauseFlagsExt, CheckBox chbxResetCauseFlagsPor, CheckBox chbxResetCauseFlagsBor,
                CheckBox chbxResetCauseFlagsSw, CheckBox chbxResetCauseFlagsWdt0, CheckBox chbxResetCauseFlagsWdt1,
                CheckBox chbxResetCauseFlagsHssr, CheckBox chbxResetCauseFlagsMoscf)
        {
            this.mainForm = mainForm;
            ChbxResetCauseFlagsExt = chbxResetCauseFlagsExt;
            ChbxResetCauseFlagsPor = chbxResetCauseFlagsPor;
            ChbxResetCauseFlagsBor = chbxResetCauseFlagsBor;
            ChbxResetCauseFlagsSw = chbxResetCauseFlagsSw;
            ChbxResetCauseFlagsWdt0 = chbxResetCauseFlagsWdt0;
            ChbxResetCauseFlagsWdt1 = chbxResetCauseFlagsWdt1;
            ChbxResetCauseFlagsHssr = chbxResetCauseFlagsHssr;
            ChbxResetCauseFlagsMoscf = chbxResetCauseFlagsMoscf;
        }

        public void DisplayResetCauseFlags(ResetCauseFlags flags)
        {
            if (mainForm.InvokeRequired)
            {
                // The caller waits here until the UI thread has updated every box.
                mainForm.Invoke(new updateResetCauseFlagsDelegate(DisplayResetCauseFlags), new object[] { flags });
            }
            else
            {
                // flags is read directly, so a null argument throws here on the UI thread.
                ChbxResetCauseFlagsExt.CheckState = flags.Ext ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsPor.CheckState = flags.Por ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsBor.CheckState = flags.Bor ? CheckState.Checked : CheckState.Unchecked;
                // Setting the colour back to ControlText when the flag is clear stops a red
                // highlight from an earlier call from staying on.
                ChbxResetCauseFlagsBor.ForeColor = flags.Bor ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
                ChbxResetCauseFlagsSw.CheckState = flags.Sw ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsWdt0.CheckState = flags.Wdt0 ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsWdt0.ForeColor = flags.Wdt0 ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
                ChbxResetCauseFlagsWdt1.CheckState = flags.Wdt1 ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsWdt1.ForeColor = flags.Wdt1 ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
                ChbxResetCauseFlagsHssr.CheckState = flags.Hssr ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsHssr.ForeColor = flags.Hssr ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
                ChbxResetCauseFlagsMoscf.CheckState = flags.Moscf ? CheckState.Checked : CheckState.Unchecked;
                ChbxResetCauseFlagsMoscf.ForeColor = flags.Moscf ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
            }
        }
    }
}

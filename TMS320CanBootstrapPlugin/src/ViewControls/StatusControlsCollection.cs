/*
 * Groups the status text box, log text box and progress bar so MainController can hand them to its
 * StatusController as one object; the references are set once and exposed read-only.
 */
using System.Windows.Forms;

namespace TMS320CanBootstrapPlugin.ViewControls
{
    public class StatusControlsCollection
    {
        TextBox statusInfo;
        TextBox logOutput;
        ProgressBar progrBarStatus;

        public StatusControlsCollection(TextBox tbStatusInfo,
                                        TextBox tbLogOutput,
                                        ProgressBar pbProgrBar)
        {
            this.statusInfo = tbStatusInfo;
            this.logOutput = tbLogOutput;
            this.progrBarStatus = pbProgrBar;
        }

        public TextBox StatusInfo
        {
            get { return this.statusInfo; }
        }

        public TextBox LogOutput
        {
            get { return this.logOutput; }
        }

        public ProgressBar ProgrBarStatus
        {
            get { return this.progrBarStatus; }
        }
    }
}

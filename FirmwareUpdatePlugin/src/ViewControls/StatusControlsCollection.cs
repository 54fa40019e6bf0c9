/*
 * Groups three text boxes for status, progress and log text with a progress bar, so they travel as
 * one object.
 */
using System.Windows.Forms;

namespace FirmwareUpdatePlugin.ViewControls
{
    /// <summary>
    /// The data structure for the status controls.
    /// </summary>
    public class StatusControlsCollection
    {
        /// <summary>
        /// Holds the given references without copying or null checks; the properties have no
        /// setters, so the grouping is fixed once built, while the controls themselves can still be
        /// changed.
        /// </summary>
        public StatusControlsCollection(TextBox tbStatusInfo, TextBox tbProgrInfo, TextBox tbLogOutput, ProgressBar pbProgrBar)
        {
            this.statusInfo = tbStatusInfo;
            this.progrInfo = tbProgrInfo;
            this.logOutput = tbLogOutput;
            this.progrBarStatus = pbProgrBar;
        }

        public TextBox StatusInfo
        {
            get { return this.statusInfo; }
        }

        public TextBox ProgrInfo
        {
            get { return this.progrInfo;}
        }

        public TextBox LogOutput
        {
            get { return this.logOutput; }
        }

        public ProgressBar ProgrBarStatus
        {
            get { return this.progrBarStatus; }
        }

        private TextBox statusInfo;
        private TextBox progrInfo;
        private TextBox logOutput;
        private ProgressBar progrBarStatus;
    }
}

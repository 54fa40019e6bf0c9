/*
 * Keeps three view controls in step with a running job: StatusInfo holds the latest status line,
 * ProgrBarStatus a percent from 0 to 100, and LogOutput a growing text of lines that each end in
 * CRLF. The constructor clears all three before first use. ProcessResult is the combined call that
 * sets the status line and appends a tagged log entry. Every public method ends in
 * Application.DoEvents, either directly or through LogMessage, so queued clicks and other events
 * can run in the middle of the caller's work.
 */
using System;
using System.Windows.Forms;
using FirmwareUpdatePlugin.Control;
using TMS320CanBootstrapPlugin.ViewControls;

namespace TMS320CanBootstrapPlugin.Control
{
    /// <summary>
    /// Writes status text, progress and log lines to the view, and pumps the message loop so the UI
    /// repaints during the blocking download.
    /// </summary>
    public class StatusController
    {
        /// <summary>
        /// Set once by the constructor; init dereferences it at once, so a null collection throws
        /// NullReferenceException from the constructor.
        /// </summary>
        private StatusControlsCollection statusCtrls = null;

        public StatusController(StatusControlsCollection statusCtrlsColl)
        {
            this.statusCtrls = statusCtrlsColl;
            this.init();
        }

        public void ShowStatusInfo(String msg)
        {
            this.statusCtrls.StatusInfo.Text = msg;
            Application.DoEvents();
        }

        public void SetProgressBar(int valuepPercent)
        {
            // Only the upper end is clamped, against the Maximum of 100 set in init: 130 becomes
            // 100. A negative value reaches ProgressBar.Value unchanged, and ProgressBar throws
            // ArgumentOutOfRangeException for values below its Minimum of 0.
            if (valuepPercent > 100)
            {
                valuepPercent = 100;
            }
            this.statusCtrls.ProgrBarStatus.Value = valuepPercent;
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the log entry in a fixed order: the type tag, a timestamp only for OK and ERROR,
        /// and then the message.
        /// </summary>
        public void ProcessResult(LogMsgType logResult, String statusMsg)
        {
            this.ShowStatusInfo(statusMsg);

            // For example, ProcessResult(ERROR, "Timeout") appends three lines: "[ERROR]", the
            // current time, then "Timeout".
            this.logType(logResult);
            if (LogMsgType.OK == logResult || LogMsgType.ERROR == logResult)
            {
                this.logTimestamp();
            }
            this.LogMessage(statusMsg);

            Application.DoEvents();
        }

        public void LogMessage(string msg)
        {
            // Each call rebuilds the whole Text with the message and CRLF appended, so the log
            // only grows until ClearLog.
            this.statusCtrls.LogOutput.Text += msg + "\r\n";
            Application.DoEvents();
        }

        public void LogMessage(LogMsgType type, string msg)
        {
            // The tag goes on its own line before the message, with no timestamp, unlike
            // ProcessResult.
            this.logType(type);
            this.LogMessage(msg);
        }

        public void ClearLog()
        {
            this.statusCtrls.LogOutput.Text = string.Empty;
            Application.DoEvents();
        }

        private void init()
        {
            this.statusCtrls.StatusInfo.Text = String.Empty;
            this.statusCtrls.ProgrBarStatus.Value = 0;
            // SetProgressBar clamps against this Maximum, so callers pass percents.
            this.statusCtrls.ProgrBarStatus.Maximum = 100;
            this.statusCtrls.LogOutput.Text = String.Empty;
        }

        private void logType(LogMsgType type)
        {
            switch (type)
            {
                case LogMsgType.OK: this.LogMessage("[OK]");
                    break;
                case LogMsgType.INFO: this.LogMessage("[INFO]");
                    break;
                case LogMsgType.WARNING: this.LogMessage("[WARNING]");
                    break;
                case LogMsgType.ERROR: this.LogMessage("[ERROR]");
                    break;
                // Any value outside the four named members is logged as "[?]".
                default: this.LogMessage("[?]");
                    break;
            }
        }

        private void logTimestamp()
        {
            // DateTime.ToString() formats the time in the current culture.
            this.statusCtrls.LogOutput.Text += DateTime.Now.ToString() + "\r\n";
            Application.DoEvents();
        }
    }
}

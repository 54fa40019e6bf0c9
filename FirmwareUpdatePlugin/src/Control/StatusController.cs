/*
 * Writes progress and results of an operation to the status label, progress label, progress bar
 * and log text box in statusCtrls. After each change it calls Application.DoEvents, so the window
 * repaints while work continues on the UI thread. ProcessResult combines the pieces: it sets the
 * status, sets "Done!" or "Aborted!", then appends a type tag, an optional timestamp and the
 * message to the log.
 */
using System;
using System.Windows.Forms;
using FirmwareUpdatePlugin.ViewControls;

namespace FirmwareUpdatePlugin.Control
{
    public class StatusController
    {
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

        public void ShowStatusInfo(String formattedStr, int value)
        {
            this.ShowStatusInfo(String.Format(formattedStr, value));
        }

        public void ShowProgressInfo(String msg)
        {
            this.statusCtrls.ProgrInfo.Text = msg;
            Application.DoEvents();
        }

        public void SetProgressBar(int value, int max)
        {
            // Integer percent, for example 37 of 200 gives 3700 / 200 = 18. A max of 0 throws
            // DivideByZeroException.
            this.SetProgressBar(100 * value / max);
        }

        public void SetProgressBar(int valuepPercent)
        {
            // Only values above 100 are clamped. init sets Maximum to 100 to match this percent
            // scale, and negative values reach the bar unchanged.
            if (valuepPercent > 100)
            {
                valuepPercent = 100;
            }
            this.statusCtrls.ProgrBarStatus.Value = valuepPercent;
            Application.DoEvents();
        }

        /// <summary>
        /// Only OK shows "Done!"; INFO and WARNING show "Aborted!" just like ERROR. An ERROR result
        /// logs "[ERROR]", then the timestamp, then the message, each on its own line.
        /// </summary>
        public void ProcessResult(LogMsgType logResult, String statusMsg)
        {
            this.ShowStatusInfo(statusMsg);
            if (LogMsgType.OK == logResult)
            {
                this.ShowProgressInfo("Done!");
            }
            else
            {
                this.ShowProgressInfo("Aborted!");
            }

            this.logType(logResult);
            if (LogMsgType.OK == logResult || LogMsgType.ERROR == logResult)
            {
                this.logTimestamp();
            }
            this.LogMessage(statusMsg);
            
            Application.DoEvents();
        }

        public void ProcessResult(LogMsgType logResult, String formattedStr, int value)
        {
            this.ProcessResult(logResult, String.Format(formattedStr, value));
        }

        public void LogMessage(string msg)
        {
            TextBox logOutput = this.statusCtrls.LogOutput;
            // Each append reassigns the whole Text and does not scroll, so callers use
            // ScrollToNewLog to show the end.
            logOutput.Text += msg + "\r\n";
            Application.DoEvents();
        }

        public void LogMessage(string formattedStr, int value)
        {
            this.LogMessage(String.Format(formattedStr, value));
        }

        public void LogMessage(LogMsgType type, string msg)
        {
            this.logType(type);
            this.LogMessage(msg);
        }

        public void ClearLog()
        {
            this.statusCtrls.LogOutput.Text = string.Empty;
            Application.DoEvents();
        }

        public void ScrollToNewLog()
        {
            // Moving the caret to the end of the text lets ScrollToCaret bring the newest line
            // into view.
            this.statusCtrls.LogOutput.SelectionStart = this.statusCtrls.LogOutput.Text.Length;
            this.statusCtrls.LogOutput.ScrollToCaret();
            Application.DoEvents();
        }

        private void init()
        {
            this.statusCtrls.StatusInfo.Text = String.Empty;
            this.statusCtrls.ProgrInfo.Text = String.Empty;
            this.statusCtrls.ProgrBarStatus.Value = 0;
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
                // Any value outside the four known types is logged as "[?]".
                default: this.LogMessage("[?]");
                    break;
            }
        }

        private void logTimestamp()
        {
            TextBox logOutput = this.statusCtrls.LogOutput;
            logOutput.Text += DateTime.Now.ToString() + "\r\n";
            Application.DoEvents();
        }
    }
}

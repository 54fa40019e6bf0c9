/*
 * Appends each logged message as one "type: text" line to a read-only scrolling text box, and can
 * be called from any thread. When the user closes the window it is only hidden, not disposed, so
 * the text is kept.
 */
using System;
using System.Windows.Forms;

namespace Control_Loading_Setup
{
    /// <summary>
    /// Shows the messages of the plug-in's logger, one "type: text" line each. Closing it only
    /// hides it; the plug-in shows it again.
    /// </summary>
    public class LogWindow : Form
    {
        #region Constructor
        public LogWindow(string title)
        {
            InitializeComponent();
            this.Text = title;
        }
        #endregion

        #region public methods
        public void ShowMessage(LogType type, string message)
        {
            // The logger fires on the thread of the SDO call.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread without making the calling
                // thread wait for it.
                this.BeginInvoke(new Action<LogType, string>(ShowMessage), type, message);
                return;
            }
            txtLog.AppendText(type + ": " + message + Environment.NewLine);
        }
        #endregion

        #region EventHandling after User Activitys
        private void LogWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as application shutdown, are not cancelled and close
                // the window normally.
                e.Cancel = true;
                this.Hide();
            }
        }
        #endregion

        #region Designer generateted Code
        private TextBox txtLog;

        private void InitializeComponent()
        {
            this.txtLog = new TextBox();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Dock = DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            // 
            // LogWindow
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.txtLog);
            this.Name = "LogWindow";
            this.FormClosing += new FormClosingEventHandler(this.LogWindow_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Polls device status through the communication controller on a WinForms timer and pushes each set
 * of readings into the GUI control groups. It can also append each set to a logfile. The checkbox
 * handlers set the update, logging and log-on-errors flags. EnaStatusUpdateCheckedChanged starts
 * or stops the timer, and when logging is on it first creates a new logfile with a header. Each
 * tick reads every status group first, then updates the GUI, then logs. A failed read stops
 * polling and shows an error. With log-on-errors set, a row is written only when an encoder error
 * counter changed since the previous tick.
 */
using System;
using System.IO;
using System.Windows.Forms;

using VelbeFen.Communication;

using LanreNor.Model;
using LanreNor.View;

namespace LanreNor.Control
{
	/// <summary>
	/// Keeps the polling and logging state for one status page; the control groups passed to the
	/// constructor are stored, not created here.
	/// </summary>
	public class StatusController
	{
		// ==================================================
		// PRIVATE FIELDS
		// ==================================================

        private CommController          commCtrl;

        // GUI
        private StatusUpdateControls    statusUpdateControls;
        /// <summary>
        /// The five control groups for the REF_ENC logical channel come first; the five for
        /// TEST_ENC follow in the same order, matching the read order in updateStatusData.
        /// </summary>
        private LogEncDataStatusControls    refEncDataStatusControls;
        private LogEncBitStatusControls     refEncBitStatusControls;
        private LogEncMonStatusControls     refEncMonStatusControls;
        private LogEncAbsEncStatusControls  refEncAbsEncStatusControls;
        private LogEncIncrEncStatusControls refEncIncrEncStatusControls;
        private LogEncDataStatusControls    tstEncDataStatusControls;
        private LogEncBitStatusControls     tstEncBitStatusControls;
        private LogEncMonStatusControls     tstEncMonStatusControls;
        private LogEncAbsEncStatusControls  tstEncAbsEncStatusControls;
        private LogEncIncrEncStatusControls tstEncIncrEncStatusControls;
        private LogEncDataStatusControls    devDataStatusControls;
        private SystemStatusControls        sysStatusControls;
        private EncVoltStatusControls       enc1VoltStatusControls;
        private EncVoltStatusControls       enc2VoltStatusControls;
        private EncCurrStatusControls       enc1CurrStatusControls;
        private EncCurrStatusControls       enc2CurrStatusControls;

        // Logging
        private LogfileManager          logfileMgr;
        /// <summary>
        /// Mirrors the "enable status update" checkbox; updateControls uses it to lock the logging
        /// settings while polling runs.
        /// </summary>
        private bool                    enaStatusUpdate;
        /// <summary>
        /// Mirrors the logging checkbox. Because updateControls disables that checkbox while
        /// polling, the value can only change while stopped.
        /// </summary>
        private bool                    enaStatusLogging;
        /// <summary>
        /// When set, a tick is logged only if some encoder error counter differs from the previous
        /// tick.
        /// </summary>
        private bool                    logOnEncErrors;
        /// <summary>
        /// Counter snapshots from the previous tick, starting at all zero. They are not reset when
        /// polling restarts, so the first tick of a new run is compared with the last tick of the
        /// previous run.
        /// </summary>
        private LogEncErrorCounters     refEncPrevEc;
        private LogEncErrorCounters     tstEncPrevEc;

        // Update Timer
        private System.Windows.Forms.Timer  updateTimer;

        /// <summary>
        /// Stores the communication controller and control groups, then clears the checkboxes and
        /// path text so the GUI matches the false flags set here. The timer is created with a 3000
        /// ms interval and does not run until status update is enabled.
        /// </summary>
        public StatusController(
            CommController                  commCtrl,
            StatusUpdateControls            statusUpdateControls,
            LogEncDataStatusControls        refEncDataStatusControls,
            LogEncBitStatusControls         refEncBitStatusControls,
            LogEncMonStatusControls         refEncMonStatusControls,
            LogEncAbsEncStatusControls      refEncAbsEncStatusControls,
            LogEncIncrEncStatusControls     refEncIncrEncStatusControls,
            LogEncDataStatusControls        tstEncDataStatusControls,
            LogEncBitStatusControls         tstEncBitStatusControls,
            LogEncMonStatusControls         tstEncMonStatusControls,
            LogEncAbsEncStatusControls      tstEncAbsEncStatusControls,
            LogEncIncrEncStatusControls     tstEncIncrEncStatusControls,
            LogEncDataStatusControls        devDataStatusControls,
            SystemStatusControls            sysStatusControls,
            EncVoltStatusControls           enc1VoltStatusControls,
            EncVoltStatusControls           enc2VoltStatusControls,
            EncCurrStatusControls           enc1CurrStatusControls,
            EncCurrStatusControls           enc2CurrStatusControls
        ) {
            this.commCtrl               = commCtrl;

            this.statusUpdateControls   = statusUpdateControls;
            this.refEncDataStatusControls = refEncDataStatusControls;
            this.refEncBitStatusControls= refEncBitStatusControls;
            this.refEncMonStatusControls= refEncMonStatusControls;
            this.refEncAbsEncStatusControls = refEncAbsEncStatusControls;
            this.refEncIncrEncStatusControls = refEncIncrEncStatusControls;
            this.tstEncDataStatusControls = tstEncDataStatusControls;
            this.tstEncBitStatusControls= tstEncBitStatusControls;
            this.tstEncMonStatusControls= tstEncMonStatusControls;
            this.tstEncAbsEncStatusControls = tstEncAbsEncStatusControls;
            this.tstEncIncrEncStatusControls = tstEncIncrEncStatusControls;
            this.devDataStatusControls  = devDataStatusControls;
            this.sysStatusControls      = sysStatusControls;
            this.enc1VoltStatusControls = enc1VoltStatusControls;
            this.enc2VoltStatusControls = enc2VoltStatusControls;
            this.enc1CurrStatusControls = enc1CurrStatusControls;
            this.enc2CurrStatusControls = enc2CurrStatusControls;

            this.logfileMgr             = new LogfileManager();
            this.enaStatusUpdate        = false;
            this.enaStatusLogging       = false;
            this.logOnEncErrors         = false;
            this.refEncPrevEc           = new LogEncErrorCounters();
            this.tstEncPrevEc           = new LogEncErrorCounters();

            this.statusUpdateControls.EnableStatusUpdate.CheckState = CheckState.Unchecked;
            this.statusUpdateControls.EnableLogging.CheckState = CheckState.Unchecked;
            this.statusUpdateControls.LogfilePath.Text = string.Empty;
            this.statusUpdateControls.LogOnEncErrors.CheckState = CheckState.Unchecked;
            // All flags are false at this point, so the settings controls are unlocked;
            // EnableLogging is enabled only if the logfile manager reports a valid directory.
            this.updateControls();

            // A WinForms timer raises Tick on the UI thread, so onTimedEvent can write to the
            // controls directly without marshalling.
            this.updateTimer            = new System.Windows.Forms.Timer();
            this.updateTimer.Interval   = 3000;                                 // default update rate: 3s
            this.updateTimer.Tick       += new EventHandler(this.onTimedEvent);
            this.updateTimer.Stop();
        }

        public bool EnaStatusUpdate
        {
            get { return enaStatusUpdate; }
        }

        public bool EnaStatusLogging
        {
            get { return enaStatusLogging; }
        }

        /// <summary>
        /// Reads the checkbox, re-locks or unlocks the settings, and starts or stops polling. The
        /// first readings appear only after one full interval, because the timer does not fire on
        /// Start.
        /// </summary>
        public void EnaStatusUpdateCheckedChanged()
        {
            this.enaStatusUpdate = (statusUpdateControls.EnableStatusUpdate.CheckState == CheckState.Checked);
            updateControls();
            if (enaStatusUpdate)
            {
                // A fresh logfile is made on every start of polling, not on every logging toggle.
                // The name is put in the path box before the file is created, and the header is
                // written before any tick can call WriteData.
                if (enaStatusLogging) {
                    //1. create new logfile
                    this.statusUpdateControls.LogfilePath.Text = this.logfileMgr.GetNewFileName();

                    //2. create file
                    this.logfileMgr.CreateFile();

                    //3. write header
                    this.logfileMgr.WriteHeader();
                }
                // Lets pending window messages, such as the repaint of the new path text, be
                // processed before the timer starts.
                Application.DoEvents();
                this.updateTimer.Start();
            }
            else
            {
                this.updateTimer.Stop();
            }
        }

        /// <summary>
        /// Only updates the flag; the file is created the next time polling is enabled.
        /// </summary>
        public void EnaStatusLoggingCheckedChanged()
        {
            this.enaStatusLogging = (statusUpdateControls.EnableLogging.CheckState == CheckState.Checked);
        }

        /// <summary>
        /// On cancel the previous directory is passed again, so it is kept.
        /// </summary>
        public void SetStatusLogfilePath()
        {
            // The dialog opens at the executable's directory rather than at the current log
            // directory.
            System.Windows.Forms.FolderBrowserDialog fd = new System.Windows.Forms.FolderBrowserDialog();
            fd.SelectedPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string curLogfileDir = this.logfileMgr.FileDir;

            if(fd.ShowDialog() == DialogResult.OK)
            {
                curLogfileDir = fd.SelectedPath;
            }

            // SetFileDir is called even on cancel, with the previous directory. The box then shows
            // the directory, not a file name, until polling starts a new file.
            this.logfileMgr.SetFileDir(curLogfileDir);
            this.statusUpdateControls.LogfilePath.Text = this.logfileMgr.FileDir;
            // Re-evaluates EnableLogging, since the directory's validity may have changed.
            this.updateControls();
        }
        
        public void LogOnEncErrorsCheckedChanged()
        {
            this.logOnEncErrors = (statusUpdateControls.LogOnEncErrors.CheckState == CheckState.Checked);
        }

        /// <summary>
        /// Sends a status reset to the device. Unlike a failed tick, an error here only shows a
        /// message and leaves polling running. The general Exception handler must stay last, or it
        /// would hide the two specific ones.
        /// </summary>
        public void ResetStatusClick()
        {
            try
            {
                this.commCtrl.ResetStatus();
            }
            catch (CanOpenTimeoutException)
            {
                string msg = "An SDO timeout exception has occurred!\n" +
                    "The communication channel seems to be interrupted.\n" +
                    "Please disconnect and reconnect the device.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SdoAbortException)
            {
                string msg = "An SDO abort exception has occurred!\n" +
                    "Please reduce the update rate.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                string msg = "Oops! An unexpected exception has occurred!\n" + exc.Message + "\n" +
                    "Please disconnect and reconnect the device.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All three settings controls are locked while polling runs, so directory, logging and
        /// error-filter choices stay fixed for a whole run.
        /// </summary>
        private void updateControls()
        {
            statusUpdateControls.EnableLogging.Enabled  = !enaStatusUpdate && this.logfileMgr.IsValidDir();
            statusUpdateControls.SetLogfilePath.Enabled = !enaStatusUpdate;
            statusUpdateControls.LogOnEncErrors.Enabled = !enaStatusUpdate;
        }

        /// <summary>
        /// Reads sixteen status objects: five per logical channel, device data, system status, and
        /// voltage and current for both physical channels. All reads finish before any control is
        /// touched, so a read that throws leaves the previous tick's values on screen.
        /// </summary>
        private void updateStatusData()
        {
            try
            {
                // REF encoder
                var refEncDataStatus    = this.commCtrl.ReadLogEncDataStatus(LogEncChan.Channel.REF_ENC);
                var refEncBitStatus     = this.commCtrl.ReadLogEncBitStatus(LogEncChan.Channel.REF_ENC);
                var refEncMonStatus     = this.commCtrl.ReadLogEncMonStatus(LogEncChan.Channel.REF_ENC);
                var refEncAbsEncStatus  = this.commCtrl.ReadLogEncAbsEncStatus(LogEncChan.Channel.REF_ENC);
                var refEncIncrEncStatus = this.commCtrl.ReadLogEncIncrEncStatus(LogEncChan.Channel.REF_ENC);

                // TST encoder
                var tstEncDataStatus    = this.commCtrl.ReadLogEncDataStatus(LogEncChan.Channel.TEST_ENC);
                var tstEncBitStatus     = this.commCtrl.ReadLogEncBitStatus(LogEncChan.Channel.TEST_ENC);
                var tstEncMonStatus     = this.commCtrl.ReadLogEncMonStatus(LogEncChan.Channel.TEST_ENC);
                var tstEncAbsEncStatus  = this.commCtrl.ReadLogEncAbsEncStatus(LogEncChan.Channel.TEST_ENC);
                var tstEncIncrEncStatus = this.commCtrl.ReadLogEncIncrEncStatus(LogEncChan.Channel.TEST_ENC);

                // DEV data
                var devDataStatus       = this.commCtrl.ReadDevDataStatus();

                // System
                var sysStatus           = this.commCtrl.ReadSystemStatus();

                // PHYS encoder, voltage
                var enc1VoltStatus      = this.commCtrl.ReadEncVoltStatus(PhysEncChan.Channel.CHAN_1);
                var enc2VoltStatus      = this.commCtrl.ReadEncVoltStatus(PhysEncChan.Channel.CHAN_2);

                // PHYS encoder, current
                var enc1CurrStatus      = this.commCtrl.ReadEncCurrStatus(PhysEncChan.Channel.CHAN_1);
                var enc2CurrStatus      = this.commCtrl.ReadEncCurrStatus(PhysEncChan.Channel.CHAN_2);

                // GUI - Update
                this.refEncDataStatusControls.UpdateControls(refEncDataStatus);
                this.refEncBitStatusControls.UpdateControls(refEncBitStatus);

                this.refEncMonStatusControls.UpdateControls(refEncMonStatus);
                this.refEncAbsEncStatusControls.UpdateControls(refEncAbsEncStatus);
                this.refEncIncrEncStatusControls.UpdateControls(refEncIncrEncStatus);

                this.tstEncDataStatusControls.UpdateControls(tstEncDataStatus);
                this.tstEncBitStatusControls.UpdateControls(tstEncBitStatus);
                this.tstEncMonStatusControls.UpdateControls(tstEncMonStatus);
                this.tstEncAbsEncStatusControls.UpdateControls(tstEncAbsEncStatus);
                this.tstEncIncrEncStatusControls.UpdateControls(tstEncIncrEncStatus);

                this.devDataStatusControls.UpdateControls(devDataStatus);

                this.sysStatusControls.UpdateControls(sysStatus);

                this.enc1VoltStatusControls.UpdateControls(enc1VoltStatus);
                this.enc2VoltStatusControls.UpdateControls(enc2VoltStatus);

                this.enc1CurrStatusControls.UpdateControls(enc1CurrStatus);
                this.enc2CurrStatusControls.UpdateControls(enc2CurrStatus);

                // Logging
                if (this.enaStatusLogging)
                {
                    // Without the error filter, every tick is logged.
                    bool doLogging = true;
                    if (this.logOnEncErrors)
                    {
                        // create new error counter objects to avoid sharing references with the status objects
                        LogEncErrorCounters refEncCurEc = new LogEncErrorCounters(
                            refEncBitStatus.ErrorCounter,
                            refEncMonStatus.ErrorCounter,
                            refEncAbsEncStatus.SofErrorCounter,
                            refEncAbsEncStatus.ParityErrorCounter,
                            refEncAbsEncStatus.EofErrorCounter,
                            refEncIncrEncStatus.EdgeErrorCounter,
                            refEncIncrEncStatus.PosUnderflowErrorCounter,
                            refEncIncrEncStatus.PosOverflowErrorCounter );
                        LogEncErrorCounters tstEncCurEc = new LogEncErrorCounters(
                            tstEncBitStatus.ErrorCounter,
                            tstEncMonStatus.ErrorCounter,
                            tstEncAbsEncStatus.SofErrorCounter,
                            tstEncAbsEncStatus.ParityErrorCounter,
                            tstEncAbsEncStatus.EofErrorCounter,
                            tstEncIncrEncStatus.EdgeErrorCounter,
                            tstEncIncrEncStatus.PosUnderflowErrorCounter,
                            tstEncIncrEncStatus.PosOverflowErrorCounter );

                        // Example: if the REF bit error counter went from 3 to 4, IsEqual is false
                        // and the row is written. The row is skipped only when both channels are
                        // unchanged, and only the eight counters are compared, so changes in
                        // position, latches, voltage or current alone do not trigger a row.
                        if (LogEncErrorCounters.IsEqual(this.refEncPrevEc, refEncCurEc) &&
                            LogEncErrorCounters.IsEqual(this.tstEncPrevEc, tstEncCurEc))
                        {
                            doLogging = false;
                        }

                        // The snapshots are replaced on every tick, logged or not, so each
                        // comparison is with the immediately preceding tick.
                        this.refEncPrevEc = refEncCurEc;
                        this.tstEncPrevEc = tstEncCurEc;
                    }

                    if (doLogging)
                    {
                        this.logfileMgr.WriteData(
                            refEncDataStatus, refEncBitStatus,
                            refEncMonStatus, refEncAbsEncStatus, refEncIncrEncStatus,
                            tstEncDataStatus, tstEncBitStatus,
                            tstEncMonStatus, tstEncAbsEncStatus, tstEncIncrEncStatus,
                            devDataStatus,
                            sysStatus,
                            enc1VoltStatus, enc2VoltStatus,
                            enc1CurrStatus, enc2CurrStatus);
                    }
                }
            }
            catch (CanOpenTimeoutException)
            {
                // The timer is stopped before the modal MessageBox, because its message loop would
                // keep dispatching Tick events and repeat the failing reads behind the dialog.
                this.harshStopStatusUpdate();
                string msg = "An SDO timeout exception has occurred!\n" +
                    "The communication channel seems to be interrupted.\n" +
                    "Please disconnect and reconnect the device.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SdoAbortException)
            {
                this.harshStopStatusUpdate();
                string msg = "An SDO abort exception has occurred!\n" +
                    "Please reduce the update rate.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                this.harshStopStatusUpdate();
                string msg = "Oops! An unexpected exception has occurred!\n" + exc.Message + "\n" +
                    "Please disconnect and reconnect the device.";
                MessageBox.Show(msg, "Status Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only stops the timer and unchecks the box. enaStatusUpdate and the control locks change
        /// in this class only when EnaStatusUpdateCheckedChanged runs.
        /// </summary>
        private void harshStopStatusUpdate()
        {
            this.updateTimer.Stop();
            this.statusUpdateControls.EnableStatusUpdate.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Tick handler wired in the constructor; it runs on the UI thread once per interval while
        /// the timer is started.
        /// </summary>
        private void onTimedEvent(Object source, EventArgs e)
        {
            // execute every timer-intervall
            this.updateStatusData();
        }
	}
}

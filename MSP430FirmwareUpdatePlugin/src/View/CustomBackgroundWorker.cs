/*
 * Extends BackgroundWorker so that one run can be started by passing its work handler, while
 * progress and completion handlers are attached once at construction. It keeps each handler so it
 * can detach it later. It also maps the percent done in the current task, reported by the work
 * code, onto an overall percent using TaskNr and TaskCount. Callers should call Unsubscribe
 * between runs, because Subscribe adds a handler without removing the earlier one.
 */
using System.ComponentModel;

namespace MSP430FirmwareUpdatePlugin.View
{
    class CustomBackgroundWorker : BackgroundWorker
    {
        private int taskNr;
        private int taskCount;

        private DoWorkEventHandler doWork;
        private ProgressChangedEventHandler progChanged;
        private RunWorkerCompletedEventHandler runWorkerCompl;

        public CustomBackgroundWorker(ProgressChangedEventHandler progChanged, RunWorkerCompletedEventHandler runWorkerCompl)
        {
            this.taskNr = 1;
            this.taskCount = 1;
            this.progChanged = progChanged;
            this.runWorkerCompl = runWorkerCompl;

            // Cancellation is switched off, so CancelAsync on this worker throws
            // InvalidOperationException.
            this.WorkerSupportsCancellation = false;
            this.WorkerReportsProgress = true;
            this.ProgressChanged += this.progChanged;
            this.RunWorkerCompleted += this.runWorkerCompl;
        }

        /// <summary>
        /// The finalizer detaches whichever handlers were stored.
        /// </summary>
        ~CustomBackgroundWorker()
        {
            if (this.doWork != null)
            {
                this.DoWork -= doWork;
            }
            if (this.progChanged != null)
            {
                this.ProgressChanged -= progChanged;
            }
            if (this.runWorkerCompl != null)
            {
                this.RunWorkerCompleted -= runWorkerCompl;
            }
        }
        
        public int TaskNr
        {
            get { return taskNr; }
            set { this.taskNr = value; }
        }

        public int TaskCount
        {
            get { return taskCount; }
            set { this.taskCount = value; }
        }

        public bool Subscribe(DoWorkEventHandler doWork)
        {
            // RunWorkerAsync throws while a run is active, so a busy worker returns false and
            // leaves the current handler attached.
            if (this.IsBusy)
            {
                return false;
            }

            // Only the newest handler is stored, so Unsubscribe can detach only that one.
            this.doWork = doWork;
            this.DoWork += this.doWork;
            this.RunWorkerAsync();
            return true;
        }

        public void Unsubscribe()
        {
            if (this.doWork != null)
            {
                this.DoWork -= doWork;
            }
        }

        public void ReportPartialProgress(int percentPartialProgress)
        {
            // Calls made outside a run are ignored.
            if (this.IsBusy)
            {
                // TaskCount must not be zero. With TaskCount=4, TaskNr=2 and 50% partial progress:
                // preProcPercent = 200/4 = 50, spanOverTasks = 50, and the result is 50 +
                // 50*50/100 = 75.
                int preProcPercent = (100 * (this.taskCount - this.taskNr) / this.taskCount);
                int spanOverTasks = (100 * this.taskNr / this.taskCount);
                int percentProgress = preProcPercent + (percentPartialProgress * spanOverTasks / 100);
                ReportProgress(percentProgress);
            }
        }     
    }
}

/*
 * A BackgroundWorker that runs one piece of work at a time and maps progress through a series of
 * tasks onto one overall percentage. The progress and completion handlers are attached in the
 * constructor. Subscribe attaches a work handler and starts it, and Unsubscribe detaches it again.
 */
using System.ComponentModel;

namespace TivaCFirmwareUpdatePlugin.View
{
    public class UpdaterBackgroundWorker : BackgroundWorker
    {
        private int _taskCount;
        private DoWorkEventHandler _doWork;
        private ProgressChangedEventHandler _progChanged;
        private RunWorkerCompletedEventHandler _runWorkerCompl;
        public int TaskNr { get; set; }

        public UpdaterBackgroundWorker(ProgressChangedEventHandler progChanged, RunWorkerCompletedEventHandler runWorkerCompl) : base()
        {
            TaskNr = 1;
            _taskCount = 1;
            _progChanged = progChanged;
            _runWorkerCompl = runWorkerCompl;
            // Cancellation is off, so CancelAsync would throw InvalidOperationException. Progress
            // reporting is on, which ReportProgress needs.
            this.WorkerSupportsCancellation = false;
            this.WorkerReportsProgress = true;
            this.ProgressChanged += this._progChanged;
            this.RunWorkerCompleted += this._runWorkerCompl;
        }
        
        ~UpdaterBackgroundWorker()
        {
            if (_doWork != null) this.DoWork -= _doWork;
            if (_progChanged != null) this.ProgressChanged -= _progChanged;
            if (_runWorkerCompl != null) this.RunWorkerCompleted -= _runWorkerCompl;
        }

        public int TaskCount
        {
            get => _taskCount;
            set => _taskCount = value;
        }

        public bool Subscribe(DoWorkEventHandler doWork)
        {
            // Returns false and starts nothing while a run is still in progress.
            if (this.IsBusy) return false;
            // Only the latest handler is kept in the field. Call Unsubscribe after each run,
            // otherwise earlier handlers stay on DoWork and run again.
            _doWork = doWork;
            this.DoWork += _doWork;
            this.RunWorkerAsync();
            return true;
        }

        public void Unsubscribe()
        {
            if (_doWork != null) this.DoWork -= _doWork;
        }

        public void ReportPartialProgress(int percentPartialProgress)
        {
            if (this.IsBusy)
            {
                // With TaskCount 4, TaskNr 2 and a partial progress of 50: start = 50, span = 50,
                // total = 50 + 25 = 75. Start plus span comes to about 100 for any task, so each
                // task's range ends near 100.
                int percentStart = 100 * (this._taskCount - this.TaskNr) / this._taskCount;
                int relPartialProgress = 100 * this.TaskNr / this._taskCount;
                int percentAbsProgress = percentStart + ((percentPartialProgress * relPartialProgress) / 100);
                this.ReportProgress(percentAbsProgress);
            }
        }
    }
}

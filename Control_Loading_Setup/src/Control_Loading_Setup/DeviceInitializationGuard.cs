/*
 * Waits on a background thread for the device to finish initializing. It polls the statusword once
 * per second and raises DeviceInitializationFinished in any of these cases: both operation-enabled
 * and FF_INIT are set; a homing error, following error or fault bit is set; or 30 seconds pass.
 * Start sets the initializing flag, arms the one-shot timer and launches the poll thread. Stop
 * clears the flag and halts the timer, so the loop ends at its next check. The event is raised on
 * the poll thread or the timer's thread, never on the thread that called Start.
 */
using System.Threading;
using System.Timers;

namespace Control_Loading_Setup
{
    public class DeviceInitializationGuard
    {
        /// <summary>
        /// Defines how long the thread should wait before it gives up (in seconds).
        /// </summary>
        private const float TIMEOUT = 30;

        /// <summary>
        /// Defines the interval (in seconds) of reading the status from the device.
        /// </summary>
        private const float INTERVAL = 1;

        public delegate void DeviceInitializationHandler();

        public event DeviceInitializationHandler DeviceInitializationFinished;

        private Thread initializationThread;

        private EliteDeviceOperations deviceOperations;

        private System.Timers.Timer timeoutTimer;

        private bool initializing;

        public bool Initializing
        {
            get { return initializing; }
        }

        public DeviceInitializationGuard(EliteDeviceOperations deviceOperations)
        {
            this.deviceOperations = deviceOperations;
            // TIMEOUT is in seconds and the Timer expects milliseconds: 30 * 1000 = 30000 ms. With
            // AutoReset false it fires at most once per Start.
            timeoutTimer = new System.Timers.Timer(TIMEOUT * 1000);
            timeoutTimer.AutoReset = false;
            timeoutTimer.Elapsed += new ElapsedEventHandler(timeoutTimer_Elapsed);
            initializing = false;
        }

        public void Start()
        {
            this.initializationThread = new Thread(this.run);
            this.initializationThread.IsBackground = true;
            this.initializationThread.Name = "Initialization Guard Thread";
            initializing = true;
            this.timeoutTimer.Start();
            this.initializationThread.Start();
        }

        public void Stop()
        {
            this.initializing = false;
            this.timeoutTimer.Stop();
        }

        private void notifyFinish()
        { 
            if(DeviceInitializationFinished != null)
                DeviceInitializationFinished(); 
        }

        private void run()
        {
            while (this.initializing)
            {
                try
                {
                    ushort statusword = deviceOperations.GetStatusword();

                    // Error and fault bits also count as finished, so the waiting caller is
                    // released when initialization fails as well as when it succeeds.
                    if ((deviceOperations.StatuswordBitSet(statusword, Statusword.OPERATION_ENABLED) &&
                        deviceOperations.StatuswordBitSet(statusword, Statusword.FF_INIT)) ||
                        deviceOperations.StatuswordBitSet(statusword, Statusword.FF_HOMING_ERROR) ||
                        deviceOperations.StatuswordBitSet(statusword, Statusword.FF_FOLLOWING_ERROR) ||
                        deviceOperations.StatuswordBitSet(statusword, Statusword.FAULT))
                    {
                        Stop();
                        notifyFinish();
                    }
                    else
                    {
                        // (int)INTERVAL is 1, which gives a 1000 ms sleep between polls.
                        Thread.Sleep((int)INTERVAL * 1000);
                    }
                }
                catch
                {
                    // Any exception while reading the statusword ends polling without raising the
                    // event. The timeout timer is still running, so it raises the event when it
                    // elapses.
                    break;
                }
            }
        }

        /// <summary>
        /// Timeout path: stops polling through Stop and reports completion even though the device
        /// never reported a final state.
        /// </summary>
        private void timeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Stop();
            notifyFinish();
        }
    }
}

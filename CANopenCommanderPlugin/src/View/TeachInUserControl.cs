/*
 * Forwards the teach-in controls' events to a TeachInViewModel, whose ReadCategory and
 * WriteCategory calls do the actual work. The control cannot be used until Initialize hands it the
 * view model, and Initialize passes the status and settings controls on to it. Reads and writes
 * run on a pool thread. A continuation scheduled on the UI synchronization context then calls
 * UpdateView, so only that continuation refreshes the view. Checking Continous Update turns on a
 * timer that repeats the read.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class TeachInUserControl : UserControl
    {
        /// <summary>
        /// The 1000 ms interval means that, with continuous update on, a read starts about once a
        /// second.
        /// </summary>
        public TeachInUserControl()
        {
            InitializeComponent();
            // Null marks the uninitialized state that the read and write handlers check for.
            _teachInViewModel = null;
            timerUpdate.Interval = 1000;
        }

        public void Initialize(TeachInViewModel teachInViewModel)
        {
            _teachInViewModel = teachInViewModel;

            _teachInViewModel.PassGuiControls(errorProvider, 
                                              checkBoxBusy,
                                              checkBoxMode,
                                              checkBoxConfirmLS1,
                                              checkBoxConfirmLS2,
                                              checkBoxFmonDataError, 
                                              checkBoxFmonForceError, 
                                              checkBoxTimeoutAbortError, 
                                              checkBoxLS1ConfirmationTimeout, 
                                              checkBoxLS2ConfirmationTimeout, 
                                              textBoxManualOpeningSpeed, 
                                              textBoxManualClosingSpeed, 
                                              textBoxAutoOpeningSpeed, 
                                              textBoxAutoClosingSpeed, 
                                              textBoxPositionDifference,
                                              numericUpDownAutoOpenPositionOffset,
                                              numericUpDownClosePositionOffset,
                                              numericUpDownAutoFindCurrentThreshold,
                                              numericUpDownForceMonitorCurrentThreshold,
                                              numericUpDownAbortTimeout,
                                              numericUpDownFmonOpenMinClipThreshold,
                                              numericUpDownFmonCloseMinClipThreshold);


            // FromCurrentSynchronizationContext captures the caller's context at this point, so
            // Initialize must be called on the UI thread for UpdateView to run there. The
            // continuation has no options set, so UpdateView runs even if ReadCategory threw.
            Task.Factory.StartNew(() =>
            {
                _teachInViewModel.ReadCategory();
            })
            .ContinueWith((t) =>
            {
                //Fill View
                _teachInViewModel.UpdateView();

            }, TaskScheduler.FromCurrentSynchronizationContext()); 
        }

        private void checkBoxContinousUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the timer makes its first tick come after one full interval, not at once.
            timerUpdate.Enabled = checkBoxContinousUpdate.Checked;
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Passing null for sender and args works because the read handler uses neither of
            // them.
            buttonRead_Click(null, null);
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (_teachInViewModel == null)
            {
                // Throwing here reports a missing Initialize call before any background task is
                // started.
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
            }

            Task.Factory.StartNew(() =>
            {
                _teachInViewModel.ReadCategory();
            })
            .ContinueWith((t) =>
            {
                //Fill View
                _teachInViewModel.UpdateView();

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            if (_teachInViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
            }

            Task.Factory.StartNew(() =>
            {
                // A write is followed by the same UpdateView continuation that a read uses.
                _teachInViewModel.WriteCategory();
            })
            .ContinueWith((t) =>
            {
                //Fill View
                _teachInViewModel.UpdateView();

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }        

        private void buttonEnterGateOperation_Click(object sender, EventArgs e)
        {
            // These command handlers run synchronously on the UI thread, unlike read and write,
            // and rely on Initialize having set the view model.
            _teachInViewModel.EnterGateOperation();
        }

        private void buttonEnterTeachIn_Click(object sender, EventArgs e)
        {
            _teachInViewModel.EnterTeachIn();
        }

        private void buttonEnterReTeachIn_Click(object sender, EventArgs e)
        {
            _teachInViewModel.EnterReTeachIn();
        }
    }
}

/*
 * Links the safety error view to a SafetyErrorViewModel. Initialize must be called first: it gives
 * the view model the error provider and both list views, then starts a first read. Until then each
 * button handler returns without doing anything. Read and Clear run on a worker task, then refresh
 * the lists on the UI thread.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class SafetyErrorUserControl : UserControl
    {
        private SafetyErrorViewModel _registerViewModel;

        public SafetyErrorUserControl()
        {
            InitializeComponent();
            _registerViewModel = null;
        }

        public void Initialize(SafetyErrorViewModel registerViewModel)
        {
            // A null view model is refused here, so the handlers' null checks only guard calls
            // made before Initialize.
            _registerViewModel = registerViewModel ?? throw new ArgumentNullException();
            _registerViewModel.PassGuiControls(errorProvider, listViewSafetyErrorStats, listviewSafetyErrorRegStats);

            // The continuation uses the context captured on the calling thread, so the lists are
            // updated on the UI thread. It runs even if the read task faults.
            Task.Factory.StartNew(() =>
            {
                _registerViewModel.ReadSafetyErrorStats();
            }).ContinueWith(t =>
            {
                _registerViewModel.UpdateSafetyErrorStats();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void btnReadAllSafetyErrStats_Click(object sender, EventArgs e)
        {
            if (_registerViewModel == null)
            {
                return;
            }

            Task.Factory.StartNew(() =>
            {
                _registerViewModel.ReadSafetyErrorStats();
            }).ContinueWith(t =>
            {
                _registerViewModel.UpdateSafetyErrorStats();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void btnExportAllSafetyErrStats_Click(object sender, EventArgs e)
        {
            if (_registerViewModel == null)
            {
                return;
            }

            // Runs on the UI thread, unlike read and clear.
            _registerViewModel.ExportData();
        }

        private void btnClearAllSafetyErrStats_Click(object sender, EventArgs e)
        {
            if (_registerViewModel == null)
            {
                return;
            }

            // Clears in the background, then refreshes the lists with the same continuation
            // pattern.
            Task.Factory.StartNew(() =>
            {
                _registerViewModel.ClearSafetyErrorStats();
            }).ContinueWith(t =>
            {
                _registerViewModel.UpdateSafetyErrorStats();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}

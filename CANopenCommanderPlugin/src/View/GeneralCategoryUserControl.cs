/*
 * Shows general device data read-only and hands its text boxes, check boxes and error provider to
 * a GeneralViewModel. Initialize must be called first. It reads the category at once, and the Read
 * button repeats the same read. Each read runs ReadCategory on a background task, then UpdateView
 * on the UI thread.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class GeneralCategoryUserControl : UserControl
    {
        private GeneralViewModel _generalViewModel;

        public GeneralCategoryUserControl()
        {
            InitializeComponent();
            _generalViewModel = null;
        }

        public void Initialize(GeneralViewModel generalViewModel)
        {
            _generalViewModel = generalViewModel;
            _generalViewModel.PassGuiControls(errorProvider, tbxFirmwareVersion, tbxHardwareVersion,
                                                    tbxSafetyVersion, chbxSafetyVersionValid,
                                                    tbxEncoderVersion, chbxEncoderVersionValid, tbxEncoderBuild,
                                                    tbxCalrenorOpTimeTotal, tbxEazOpTimeTotal, tbxEazOpTime,tbxStatusWord);

            // The continuation's scheduler is captured from the calling thread, so Initialize must
            // be called on the UI thread for UpdateView to run there.
            Task.Factory.StartNew(() =>
            {   
                _generalViewModel.ReadCategory();                                
            }).ContinueWith(t =>
            {
                // This continuation runs whether or not ReadCategory completed normally.
                _generalViewModel.UpdateView();                                                
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // A click before Initialize throws instead of starting a read.
            if (_generalViewModel == null)
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");

            Task.Factory.StartNew(() =>
            {
                _generalViewModel.ReadCategory();
            }).ContinueWith(t =>
            {
                _generalViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}

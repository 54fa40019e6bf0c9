/*
 * Lets the user pick a motor type from a combo box with two fixed entries and read or write it
 * through MotorTypeViewModel. Each read or write runs the view model call on a thread-pool task.
 * UpdateView then runs on the UI thread through a continuation on the captured synchronization
 * context. The default ContinueWith still runs UpdateView when the task faults. Initialize must be
 * called on the UI thread before any event fires, because it captures that context and sets the
 * view model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    public partial class MotorTypeUserControl : UserControl
    {
        private MotorTypeViewModel _motorTypeViewModel;
        private ComboBox _motorTypeCobx;

        #region CTOR
        /// <summary>
        /// Called when an instance of this class is created.
        /// </summary>
        public MotorTypeUserControl()
        {
            InitializeComponent();
            // Null means the control is not initialized, so the button handlers throw until
            // Initialize is called.
            _motorTypeViewModel = null;
        }
        #endregion

        #region Initialization
        internal void Initialize(MotorTypeViewModel motorTypeViewModel)
        {
            _motorTypeViewModel = motorTypeViewModel;
            _motorTypeCobx = this.cobxMotorType;
            // The controls are passed to the view model before the first read starts, since that
            // read uses the view model.
            _motorTypeViewModel.PassGuiControls(errorProvider, _motorTypeCobx, buttonRead);

            Task.Factory.StartNew(() =>
            {
                _motorTypeViewModel.ReadCategory();
            }).ContinueWith(t =>
            {
                _motorTypeViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion
        #region Button Events
        /// <summary>
        /// Called when read button is pressed.
        /// </summary>
        /// <param name="sender">Invoker of the event</param>
        /// <param name="e">Empty event arguments.</param>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (_motorTypeViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
            }
            Task.Factory.StartNew(() =>
            {
                _motorTypeViewModel.ReadCategory();
            }).ContinueWith(t =>
            {
                _motorTypeViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion

        /// <summary>
        /// Reuses the read button path with null sender and arguments.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            buttonRead_Click(null, null);
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            if (_motorTypeViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
            }
            Task.Factory.StartNew(() =>
            {
                _motorTypeViewModel.WriteCategory();
            }).ContinueWith(t =>
            {
                _motorTypeViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void cobxMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 with items present is reset to 0. That assignment raises this handler
            // again, so SetMotorType(0) is called twice. With the two designer items, the value
            // passed is 0 or 1.
            if ((_motorTypeCobx.SelectedIndex < 0 || _motorTypeCobx.SelectedIndex >= _motorTypeCobx.Items.Count) && _motorTypeCobx.Items.Count > 0)
            {
                _motorTypeCobx.SelectedIndex = 0;
            }
            _motorTypeViewModel.SetMotorType((ushort)_motorTypeCobx.SelectedIndex);
        }
    }
}

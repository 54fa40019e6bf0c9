/*
 * Runs the motor page: Initialize hands the designer's controls to a MotorViewModel and starts one
 * read, after which each read or write runs the view model call on a worker task and then
 * refreshes the controls on the UI thread. Initialize must come before any button or timer event,
 * and the checkbox turns on a one-second timer that repeats the read.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
	public partial class MotorCategoryUserControl : UserControl
	{
		private MotorViewModel _motorViewModel;

		#region Constructor/Destructor
		public MotorCategoryUserControl()
		{
			InitializeComponent();
			_motorViewModel = null;
			timerUpdate.Interval = 1000;
		}
		#endregion

		#region Public Methods
		public void Initialize(MotorViewModel motorViewModel)
		{
			_motorViewModel = motorViewModel;
			_motorViewModel.PassGuiControls(
				errorProvider,
				textBoxFilteredSpeed,
				numericUpDownSpeedFilter,
				textBoxCurrentFiltered,
				numericUpDownCurrentFilter,
				textBoxOpeningSpeed,
				textBoxClosingSpeed,
				textBoxOpeningAccel,
				textBoxOpeningDecel,
				textBoxClosingAccel,
				textBoxClosingDecel,
				textBoxQuickHaltDecel,
				textBoxReversOpeningAccel,
				textBoxReversOpeningDecel,
				textBoxOutputFrequency,
				textBoxOutputVoltage,
				textBoxFrequencyCorrection);

			// The read runs off the UI thread, while the continuation is bound to the context
			// current here, so UpdateView touches the controls on the UI thread.
			Task.Factory.StartNew(() =>
			{
				_motorViewModel.ReadCategory();
			}).ContinueWith(t =>
			{
				_motorViewModel.UpdateView();
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}
		#endregion

		#region Event Handlers
		private void buttonRead_Click(object sender, EventArgs e)
		{
			// Reached before Initialize, the view model is still null, so the click throws here.
			if (_motorViewModel == null)
			{
				throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
			}

			Task.Factory.StartNew(() =>
			{
				_motorViewModel.ReadCategory();
			}).ContinueWith(t =>
			{
				_motorViewModel.UpdateView();
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void buttonWrite_Click(object sender, EventArgs e)
		{
			if (_motorViewModel == null)
			{
				throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize has to be called before firing any events");
			}

			Task.Factory.StartNew(() =>
			{
				_motorViewModel.WriteCategory();
			}).ContinueWith(t =>
			{
				_motorViewModel.UpdateView();
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void timerUpdate_Tick(object sender, EventArgs e)
		{
			// Each tick starts a new read task without waiting for the previous one to finish.
			buttonRead_Click(null, null);
		}

		private void checkBoxContinousUpdate_CheckedChanged(object sender, EventArgs e)
		{
			timerUpdate.Enabled = checkBoxContinousUpdate.Checked;
		}
		#endregion
	}
}

/*
 * Shows a drive's status on one tab and passes user actions to a MainTabViewModel, which does all
 * bus access and fills the controls itself. The constructor builds a list of the peripheral-status
 * checkboxes ordered by PerphStatus value. Initialize must run next: it stores the view model,
 * hands it the display controls, and starts the first read. Every read follows the same pattern:
 * ReadCategory runs on a background task, then UpdateView runs on the UI thread. A 1000 ms timer
 * repeats reads while "Continuous Update" is checked. Checkbox clicks and the switch and passcode
 * buttons each call one view-model method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CANopenCommanderPlugin.ViewModel;
using CANopenCommanderPlugin.Model.Enums;

namespace CANopenCommanderPlugin.View
{
    /// <summary>
    /// UserControl used to display the drive status and to trigger UI events on the drive
    /// </summary>
    public partial class MainTabUserControl : UserControl
    {
        /// <summary>
        /// Reference to ViewModel which is queried and updated.
        /// </summary>
        private MainTabViewModel _mainTabViewModel;

        /// <summary>
        /// Periphery status display items
        /// </summary>
        List<CheckBox> periphCheckboxes;

        #region Constructor and Initializaion

        /// <summary>
        /// Init GUI parts
        /// </summary>
        public MainTabUserControl()
        {
            // The designer-created controls must exist before the list below is filled, or every
            // inserted entry would be null.
            InitializeComponent();
            // Stays null until Initialize is called; the Read and Clear Error handlers check for
            // this.
            _mainTabViewModel = null;

            // Ticks come every second, but only after the continuous-update checkbox enables the
            // timer.
            timerUpdate.Interval = 1000;

            //initial checkbox list
            periphCheckboxes = new List<CheckBox>((int)Enum.GetValues(typeof(PerphStatus)).Cast<PerphStatus>().Last());
            // The constructor argument is only an initial capacity, so the list starts empty. Each
            // Insert needs an index no greater than the current count. This sequence therefore
            // works only when the PerphStatus values run 0, 1, 2, … in this order, making each
            // call an append; a gap would throw ArgumentOutOfRangeException.
            periphCheckboxes.Insert((int)PerphStatus.SS, checkBoxSS);
            periphCheckboxes.Insert((int)PerphStatus.DT, checkBoxDT);
            periphCheckboxes.Insert((int)PerphStatus.RAD, checkBoxRAD);
            periphCheckboxes.Insert((int)PerphStatus.NSS, checkBoxNSS);
            periphCheckboxes.Insert((int)PerphStatus.ZS, checkBoxZS);
            periphCheckboxes.Insert((int)PerphStatus.TO, checkBoxTO);
            periphCheckboxes.Insert((int)PerphStatus.BFS, checkBoxBFS);
            periphCheckboxes.Insert((int)PerphStatus.STS, checkBoxSTS);
            periphCheckboxes.Insert((int)PerphStatus.SLZ, checkBoxSLZ);
            periphCheckboxes.Insert((int)PerphStatus.SLA, checkBoxSLA);
            periphCheckboxes.Insert((int)PerphStatus.OSE1, checkBoxOSE1);
            periphCheckboxes.Insert((int)PerphStatus.OSE2, checkBoxOSE2);
            periphCheckboxes.Insert((int)PerphStatus.LS1, checkBoxLS1);
            periphCheckboxes.Insert((int)PerphStatus.LS2, checkBoxLS2);
            periphCheckboxes.Insert((int)PerphStatus.TSW1, checkBoxTsw1);
            periphCheckboxes.Insert((int)PerphStatus.TSW2, checkBoxTsw2);
            periphCheckboxes.Insert((int)PerphStatus.TSW3, checkBoxTsw3);
        }

        /// <summary>
        /// Initialize GUI with dependency to ViewModel.
        /// This has to be done before first use.
        /// Divided in other method to avoid problems in window design tools in IDEs (e.g. VisualStudio).
        /// </summary>
        /// <param name="mainTabViewModel">Reference to the ViewModel containing displayed data.</param>
        public void Initialize(MainTabViewModel mainTabViewModel)
        {
            // Set first, because the handlers and the read below both use this reference.
            _mainTabViewModel = mainTabViewModel;

            // pass textboxes for error indication
            _mainTabViewModel.PassGuiControls(
                errorProvider,
                textBoxPosition, 
                textBoxDriveTemprature, 
                textBoxErrorCode, 
                textBoxUdrvStatus,
                periphCheckboxes);

            // pass checkbox for status flags
            _mainTabViewModel.PassUdrvStatusControls(
                checkBoxDriveFault,
                checkBoxDriveOperationEnabled,
                checkBoxFmonCalibrationDataValid,
                checkBoxFmonForceError,
                checkBoxFmonFollowingError,
                checkBoxFmonErrorLatch,
                checkBoxEncPosOutOfSync,
                checkBoxMotDir,
                tbxStatusOpMode,
                checkBoxBFSIsActive,
                checkBoxSLZRepeatError,
                checkBoxSLARepeatError,
                checkBoxSelftestErr,
                checkBoxFmonErrDir,
                checkBoxCfgPrtOpenedPos,
                tbxUdrvMode,
                checkBoxBfsCouplingPending,
                checkBoxResetCpuReq,
                checkBoxCoCfgUpdate
                );

            // The read runs off the UI thread so bus traffic does not freeze the form.
            // FromCurrentSynchronizationContext makes UpdateView run on the calling UI thread,
            // where the controls may be touched. It throws InvalidOperationException if Initialize
            // is called from a thread without a synchronization context.
            Task.Factory.StartNew(() => {
                _mainTabViewModel.ReadCategory();
            }).ContinueWith(t => {
                        _mainTabViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        #endregion

        #region Methods about CANbus

        /// <summary>
        /// Reads the OD entries from the subscribed and displays them
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e) {

            // The NotImplementedException message names another class, but it is thrown here when
            // Initialize has not run yet.
            if ( _mainTabViewModel == null) {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize"
                  + " has to be called before firing any events");
            }

            // Both manual clicks and timer ticks arrive here, and each call starts its own
            // read-then-update pair.
            Task.Factory.StartNew(() =>
            {
                _mainTabViewModel.ReadCategory();
            }).ContinueWith(t => {
                _mainTabViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion

        #region Event methods for user activities


        private void checkBoxContinousUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box starts the 1000 ms timer and unchecking stops it, so no read is
            // started while it is cleared.
            timerUpdate.Enabled = checkBoxContinousUpdate.Checked;
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Reuses the Read handler, which ignores its arguments, so each tick gets the same
            // null check and background read. A WinForms timer ticks on the UI thread, which gives
            // the handler the synchronization context it needs.
            buttonRead_Click(null, null);
        }

        private void checkBoxSS_Click(object sender, EventArgs e)
        {
            // AutoCheck is off, so a click never toggles the box; it only passes a name to the
            // view model. The name is the PerphStatus member name, e.g. checkBoxTsw1 sends "TSW1",
            // not the control's casing.
            _mainTabViewModel.SearchEnumValue("SS");
        }
        private void checkBoxDT_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("DT");
        }
        private void checkBoxRAD_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("RAD");
        }
        private void checkBoxNSS_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("NSS");
        }
        private void checkBoxZS_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("ZS");
        }
        private void checkBoxTO_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("TO");
        }
        private void checkBoxBFS_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("BFS");
        }
        private void checkBoxSTS_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("STS");
        }
        private void checkBoxSLZ_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("SLZ");
        }
        private void checkBoxSLA_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("SLA");
        }
        private void checkBoxOSE1_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("OSE1");
        }
        private void checkBoxOSE2_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("OSE2");
        }
        private void checkBoxLS1_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("LS1");
        }
        private void checkBoxLS2_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("LS2");
        }
        private void checkBoxTsw1_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("TSW1");
        }
        private void checkBoxTsw2_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("TSW2");
        }
        private void checkBoxTsw3_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.SearchEnumValue("TSW3");
        }


        /// <summary>
        /// MouseDown asserts the switch and MouseUp releases it, so the switch stays asserted for
        /// as long as the pointer is held down on the button. The handler accepts any mouse button.
        /// </summary>
        private void buttonSwitch1_MouseDown(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch1Assert();
        }

        private void buttonSwitch1_MouseUp(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch1Release();
        }

        private void buttonSwitch2_MouseDown(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch2Assert();
        }

        private void buttonSwitch2_MouseUp(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch2Release();
        }

        private void buttonSwitch3_MouseDown(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch3Assert();
        }

        private void buttonSwitch3_MouseUp(object sender, MouseEventArgs e) {
            _mainTabViewModel.Switch3Release();
        }

        /// <summary>
        /// Only delegates; what the unlock sends is decided in the view model.
        /// </summary>
        private void buttonUnlockMenuPasscode_Click(object sender, EventArgs e)
        {
            _mainTabViewModel.UnlockMenuPasscode();
        }
        #endregion

        /// <summary>
        /// Uses the same null check and background/UI split as the Read handler.
        /// </summary>
        private void btnClearError_Click(object sender, EventArgs e)
        {
            if (_mainTabViewModel == null)
            {
                throw new NotImplementedException("After creating an instance of GeneralCategoryUserControl, Initialize"
                  + " has to be called before firing any events");
            }

            Task.Factory.StartNew(() =>
            {
                // The clear is done before the read on the same task, so the read-back shows the
                // drive's state after the clear and not before it.
                _mainTabViewModel.ClearErrCode();
                _mainTabViewModel.ReadCategory();
            }).ContinueWith(t =>
            {
                _mainTabViewModel.UpdateView();
            }, TaskScheduler.FromCurrentSynchronizationContext());

        }
    }
}

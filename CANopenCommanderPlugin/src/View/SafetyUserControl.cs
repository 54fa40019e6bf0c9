using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CANopenCommanderPlugin.Model.Enums;
using CANopenCommanderPlugin.ViewModel;

namespace CANopenCommanderPlugin.View
{
    /// <summary>
    /// Safety page: safety CPU info and register access, the 32-register dump and the safety
    /// commands. Device access runs on a pool thread, the view update on the UI context.
    /// </summary>
    public partial class SafetyUserControl : UserControl
    {
        private SafetyViewModel _safetyViewModel;

        public SafetyUserControl()
        {
            InitializeComponent();
        }

        public void Initialize(SafetyViewModel safetyViewModel)
        {
            _safetyViewModel = safetyViewModel;
            _safetyViewModel.PassGuiControls(errorProvider, tbxStatus, tbxErrLatchStatus, tbxSafetyCurrent,
                chbxRegAddrAutoIncr, numudRegAddr, numudRegData, tbxSafetyStatusRegisterInfo,
                chbxSafetyStatusFlag0, chbxSafetyStatusFlag1, chbxSafetyStatusFlag2, chbxSafetyStatusFlag3,
                chbxSafetyStatusFlag4, chbxSafetyStatusFlag5, chbxSafetyStatusFlag8, chbxSafetyStatusFlag9,
                chbxSafetyStatusFlag10, chbxSafetyStatusRegFlag0, chbxSafetyStatusRegFlag1, chbxSafetyStatusRegFlag7,
                chbxSafetyStatusRegFlag8, chbxSafetyStatusRegFlag9, chbxSafetyStatusRegFlag10, chbxSafetyStatusRegFlag12,
                chbxSafetyStatusRegFlag15, listviewSafetyRegs, btnSafetyLoadConfig);

            btnReadInfo_Click(null, null);
        }

        /// <summary>
        /// Runs the device access on a pool thread, then the update on the UI context, even when
        /// the access threw.
        /// </summary>
        private void runAndUpdate(Action access, Action update)
        {
            Task.Factory.StartNew(access).ContinueWith(t => update(), TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void btnReadInfo_Click(object sender, EventArgs e)
        {
            runAndUpdate(_safetyViewModel.ReadRawRegInfo, _safetyViewModel.UpdateRawRegView);
        }

        private void btnWriteInfo_Click(object sender, EventArgs e)
        {
            runAndUpdate(_safetyViewModel.WriteRawRegInfo, _safetyViewModel.UpdateRawRegView);
        }

        private void btnClearErrLatch_Click(object sender, EventArgs e)
        {
            runAndUpdate(_safetyViewModel.ClearSafetyErrLatchStatusReg, _safetyViewModel.UpdateRawRegView);
        }

        private void btnReadData_Click(object sender, EventArgs e)
        {
            runAndUpdate(_safetyViewModel.ReadRawRegData, _safetyViewModel.UpdateRawRegView);
        }

        private void btnWriteData_Click(object sender, EventArgs e)
        {
            runAndUpdate(_safetyViewModel.WriteRawRegData, _safetyViewModel.UpdateRawRegView);
        }

        private void btnReadAllRegs_Click(object sender, EventArgs e)
        {
            runAndUpdate(() => _safetyViewModel.ReadAllRegs(btnReadAllRegs), _safetyViewModel.UpdateAllRegs);
        }

        /// <summary>
        /// Each command button carries its SafetyCommand in Tag.
        /// </summary>
        private void btnSafetyCommand_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            runAndUpdate(() => _safetyViewModel.WriteCommand((SafetyCommand)button.Tag, button), _safetyViewModel.UpdateRawRegView);
        }
    }
}

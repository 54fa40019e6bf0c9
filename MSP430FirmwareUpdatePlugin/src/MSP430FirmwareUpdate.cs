/*
 * Hosts the MSP430 update panel as a CAN plugin. The constructor builds the designer layout and
 * names the plugin, and Load creates the GuiControl that all button handlers call into. The public
 * properties hand out the panel's status, button, flag and list controls. Choosing a firmware file
 * calls guiCtrl.InvalidateBinFw and shows the file's path, size and age; later actions read that
 * path back from txtbxFirmware. The two Stay In UA check boxes are mirrored, and the Manual tab is
 * guarded by a password dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using VelbeFen.CanPlugin;

namespace MSP430FirmwareUpdatePlugin
{
    public partial class MSP430FirmwareUpdate : CanPluginBase
    {
        /// <summary>
        /// Null until FirmwareUpdate_Load runs; every handler below dereferences it, so they all
        /// depend on Load having fired first.
        /// </summary>
        private GuiControl guiCtrl = null;

        public MSP430FirmwareUpdate()
        {
            // InitializeComponent must run first because it creates the controls that the
            // following lines write to and subscribe on.
            InitializeComponent();

            displayName = MSP430FirmwareUpdatePlugin.Resources.strings.DisplayName;
            displayImage = MSP430FirmwareUpdatePlugin.Resources.images.FwUpdate;
            labPluginVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // The designer code wires no CheckedChanged handler for either Stay In UA box, so the
            // two boxes are mirrored only because of these two lines.
            chbxStayInUagent.CheckedChanged += new EventHandler(chbxStayInUagent_CheckedChanged);
            chbxManStayInUagent.CheckedChanged += new EventHandler(chbxManStayInUagent_CheckedChanged);
        }

        /// <summary>
        /// Static, so the description can be read from the resources without creating an instance
        /// of the control.
        /// </summary>
        public static string Description
        {
            get { return MSP430FirmwareUpdatePlugin.Resources.strings.Description; }
        }

        #region Properties

        /// <summary>
        /// Each property hands out the designer field itself. A setter only replaces the field, so
        /// the old control stays on the form and stays wired to its designer handlers.
        /// </summary>
        public TextBox TbxOperation
        {
            get { return tbxOperation; }
            set { tbxOperation = value; }
        }

        public TextBox TbxStatus
        {
            get { return tbxStatus; }
            set { tbxStatus = value; }
        }

        public ProgressBar PbarStatus
        {
            get { return pbarStatus; }
            set { pbarStatus = value; }
        }

        public Button BtnAutoUpdate
        {
            get { return btnAutoUpdate; }
            set { btnAutoUpdate = value; }
        }

        public Button BtnInfo
        {
            get { return btnInfo; }
            set { btnInfo = value; }
        }

        public Button BtnRestoreResetVec
        {
            get { return btnRestoreResetVec; }
            set { btnRestoreResetVec = value; }
        }

        public Button BtnResetDevice
        {
            get { return btnResetDevice; }
            set { btnResetDevice = value; }
        }

        public Button BtnManBootUa
        {
            get { return btnManBootUa; }
            set { btnManBootUa = value; }
        }

        public Button BtnManCheckCanBusState
        {
            get { return btnManCheckCanBusState; }
            set { btnManCheckCanBusState = value; }
        }

        public Button BtnManUaInfo
        {
            get { return btnManUaInfo; }
            set { btnManUaInfo = value; }
        }

        public Button BtnManProcFwBin
        {
            get { return btnManProcFwBin; }
            set { btnManProcFwBin = value; }
        }

        public Button BtnManFwCompatibilityTest
        {
            get { return btnManFwCompatibilityTest; }
            set { btnManFwCompatibilityTest = value; }
        }

        public Button BtnManFlashFw
        {
            get { return btnManFlashFw; }
            set { btnManFlashFw = value; }
        }

        public Button BtnManSignFw
        {
            get { return btnManSignFw; }
            set { btnManSignFw = value; }
        }

        public Button BtnManUpdStatusFlags
        {
            get { return btnManUpdStatusFlags; }
            set { btnManUpdStatusFlags = value; }
        }

        public Button BtnManVerifyDevFw
        {
            get { return btnManVerifyDevFw; }
            set { btnManVerifyDevFw = value; }
        }

        public Button BtnManRestoreResetVec
        {
            get { return btnManRestoreResetVec; }
            set { btnManRestoreResetVec = value; }
        }

        public Button BtnManEraseFw
        {
            get { return btnManEraseFw; }
            set { btnManEraseFw = value; }
        }

        public Button BtnManResetDevice
        {
            get { return btnManResetDevice; }
            set { btnManResetDevice = value; }
        }

        public CheckBox ChbxUaStatusFlagsUaDescrValid
        {
            get { return chbxUaStatusFlagsUaDescrValid; }
            set { chbxUaStatusFlagsUaDescrValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsUaParamsValid
        {
            get { return chbxUaStatusFlagsUaParamsValid; }
            set { chbxUaStatusFlagsUaParamsValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsFwDescrValid
        {
            get { return chbxUaStatusFlagsFwDescrValid; }
            set { chbxUaStatusFlagsFwDescrValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsFwParamsValid
        {
            get { return chbxUaStatusFlagsFwParamsValid; }
            set { chbxUaStatusFlagsFwParamsValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsResetVecValid
        {
            get { return chbxUaStatusFlagsResetVecValid; }
            set { chbxUaStatusFlagsResetVecValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsHwInfoValid
        {
            get { return chbxUaStatusFlagsHwInfoValid; }
            set { chbxUaStatusFlagsHwInfoValid = value; }
        }

        public CheckBox ChbxUaStatusFlagsWdReset
        {
            get { return chbxUaStatusFlagsWdReset; }
            set { chbxUaStatusFlagsWdReset = value; }
        }

        public CheckBox ChbxUaStatusFlagsStayInUagent
        {
            get { return chbxUaStatusFlagsStayInUagent; }
            set { chbxUaStatusFlagsStayInUagent = value; }
        }

        public ListView ListviewMemMap
        {
            get { return listviewMemMap; }
            set { listviewMemMap = value; }
        }

        public ListView ListviewUaDescr
        {
            get { return listviewUaDescr; }
            set { listviewUaDescr = value; }
        }

        public ListView ListviewFwDescr
        {
            get { return listviewFwDescr; }
            set { listviewFwDescr = value; }
        }

        public ListView ListviewInfoA
        {
            get { return listviewInfoA; }
            set { listviewInfoA = value; }
        }

        public ListView ListviewInfoB
        {
            get { return listviewInfoB; }
            set { listviewInfoB = value; }
        }

        public ListView ListviewInfoC
        {
            get { return listviewInfoC; }
            set { listviewInfoC = value; }
        }

        public ListView ListviewInfoD
        {
            get { return listviewInfoD; }
            set { listviewInfoD = value; }
        }

        #endregion

        private void FirmwareUpdate_Load(object sender, EventArgs e)
        {
            // canOpen and canNode come from CanPluginBase and are read here at Load, not in the
            // constructor. Index 2 selects the FW Descr page, which is the third page added to
            // tabctrlInfo.
            guiCtrl = new GuiControl(this, canOpen, canNode.NodeId);
            // set a default tab
            tabctrlInfo.SelectedIndex = 2;
        }

        /// <summary>
        /// InvalidateBinFw runs before the dialog opens. A cancelled dialog or a vanished file
        /// therefore still drops the old binary state, while txtbxFirmware keeps showing the
        /// previous path.
        /// </summary>
        private void btnOpenFwFile_Click(object sender, EventArgs e)
        {
            // invalidate old data
            guiCtrl.InvalidateBinFw();

            // open file selection dialog
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // test if the file exists
            if (!System.IO.File.Exists(openFileDialog.FileName))
            {
                // A file removed between closing the dialog and this check leaves all the text
                // boxes unchanged.
                return;
            }

            // fill the text box
            txtbxFirmware.Text = openFileDialog.FileName;

            // get selected file info
            FileInfo pointerFileInfo = new FileInfo(openFileDialog.FileName);

            // get file size
            if (pointerFileInfo.Length < 1024)
            {
                tbxFileSize.Text = pointerFileInfo.Length.ToString() + " Byte";
            }

            else if (pointerFileInfo.Length < 1048576)
            {
                // Integer division truncates. For example, 1536 bytes shows as 1 kB, and 2621440
                // bytes shows as 2 MB.
                tbxFileSize.Text = (pointerFileInfo.Length / 1024).ToString() + " kB";
            }
            else
            {
                tbxFileSize.Text = (pointerFileInfo.Length / 1048576).ToString() + " MB";
            }

            // get the modification time
            tbxFileLastWriteTime.Text = pointerFileInfo.LastWriteTime.ToString();

            // calculate the time gap between the last modification and now
            System.TimeSpan duration = DateTime.Now.Subtract(pointerFileInfo.LastWriteTime);

            // Under one day the age shows hours, minutes and seconds, such as 3h 5m 9s. From one
            // day on, seconds are dropped, such as 1d 3h 5m. A write time in the future gives a
            // negative span whose parts print with minus signs.
            if (duration.Days == 0)
            {
                tbxFileAge.Text = duration.Hours.ToString() + "h " + duration.Minutes.ToString() + "m " + duration.Seconds.ToString() + "s";
            }
            else
            {
                tbxFileAge.Text = duration.Days.ToString() + "d " + duration.Hours.ToString() + "h " + duration.Minutes.ToString() + "m";
            }

        }

        private void chbxStayInUagent_CheckedChanged(object sender, EventArgs e)
        {
            // The other box's handler is removed before the state is copied, so the copy cannot
            // call back into this pair. Removal works with a new delegate because delegates
            // compare equal by target and method.
            chbxManStayInUagent.CheckedChanged -= new EventHandler(chbxManStayInUagent_CheckedChanged);
            chbxManStayInUagent.CheckState = chbxStayInUagent.CheckState;
            chbxManStayInUagent.CheckedChanged += new EventHandler(chbxManStayInUagent_CheckedChanged);
        }

        private void chbxManStayInUagent_CheckedChanged(object sender, EventArgs e)
        {
            chbxStayInUagent.CheckedChanged -= new EventHandler(chbxStayInUagent_CheckedChanged);
            chbxStayInUagent.CheckState = chbxManStayInUagent.CheckState;
            chbxStayInUagent.CheckedChanged += new EventHandler(chbxStayInUagent_CheckedChanged);
        }


        #region Button Actions

        private void btnAutoUpdate_Click(object sender, EventArgs e)
        {
            // On the Main tab chbxStayInUagent is hidden. Reading chbxManStayInUagent gives the
            // same value, because the two boxes are mirrored.
            guiCtrl.AutoUpdate(this.txtbxFirmware.Text, this.chbxManStayInUagent.CheckState == CheckState.Checked);
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            guiCtrl.UpdateAllInfo(txtbxFirmware.Text);
        }

        /// <summary>
        /// Shared by btnRestoreResetVec and btnManRestoreResetVec through the designer wiring.
        /// </summary>
        private void btnRestoreResetVec_Click(object sender, EventArgs e)
        {
            guiCtrl.RestoreResetVector();
        }

        /// <summary>
        /// Also wired to btnManResetDevice, so both reset buttons pass the same mirrored Stay In UA
        /// state.
        /// </summary>
        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            guiCtrl.ResetDevice(this.chbxManStayInUagent.CheckState == CheckState.Checked);
        }

        private void btnManBootUa_Click(object sender, EventArgs e)
        {
            guiCtrl.SwitchToUpdateAgent();
        }

        private void btnManCheckCanBusState_Click(object sender, EventArgs e)
        {
            guiCtrl.CheckCanBusState();
        }

        private void btnManUaInfo_Click(object sender, EventArgs e)
        {
            // read the update agent info
            guiCtrl.ReadUaInfo();
        }

        /// <summary>
        /// Only this handler, Info and Update pass the file path. The other manual steps take no
        /// arguments and act on whatever state guiCtrl already holds.
        /// </summary>
        private void btnManProcFwBin_Click(object sender, EventArgs e)
        {
            // process the firmware binary
            guiCtrl.ProcessFirmwareBinary(this.txtbxFirmware.Text);
        }

        private void btnManFwCompatibilityTest_Click(object sender, EventArgs e)
        {
            guiCtrl.FirmwareCompatibilityTest();
        }

        private void btnManFlashFw_Click(object sender, EventArgs e)
        {
            guiCtrl.FlashFirmware();
        }

        private void btnManVerifyDevFw_Click(object sender, EventArgs e)
        {
            guiCtrl.VerifyDeviceFirmware();
        }

        private void btnManUpdStatusFlags_Click(object sender, EventArgs e)
        {
            guiCtrl.UpdateStatusFlags();
        }

        private void btnManSignFw_Click(object sender, EventArgs e)
        {
            guiCtrl.SignFirmware();
        }

        private void btnManEraseFw_Click(object sender, EventArgs e)
        {
            guiCtrl.EraseFirmware();
        }

        #endregion

        /// <summary>
        /// Any tab other than the first asks for the password once guiCtrl.CalrenorLogin is false; a
        /// cancelled dialog or a failed TestCalrenorPassword sends the selection back to tab 0.
        /// </summary>
        private void tabctrlControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // check the behavior
            if (e.TabPageIndex == 0)
            {
                // main tab: do nothing
            }
            else
            {
                // This handler never sets CalrenorLogin, so whether later selections skip the
                // dialog depends on guiCtrl.
                if (guiCtrl.CalrenorLogin == false)
                {
                    MSP430FirmwareUpdatePlugin.View.CalrenorLogin pointerDialog = new View.CalrenorLogin();
                    System.Windows.Forms.DialogResult pointerResult = pointerDialog.ShowDialog();

                    if (pointerResult == System.Windows.Forms.DialogResult.OK)
                    {
                        if (guiCtrl.TestCalrenorPassword(pointerDialog.Password) == true)
                        {
                            // password ok
                        }
                        else
                        {
                            // password wrong
                            tabctrlControl.SelectedIndex = 0;
                            // Cancel stops the pending switch, and the SelectedIndex assignment
                            // above points the control back at the Main tab.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        tabctrlControl.SelectedIndex = 0;
                        e.Cancel = true;
                    }
                    pointerDialog.Close();
                }
            }
        }

    }
}

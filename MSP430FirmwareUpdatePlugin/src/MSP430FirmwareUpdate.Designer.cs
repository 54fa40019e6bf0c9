namespace MSP430FirmwareUpdatePlugin
{
    /// <summary>
    /// The CAN firmware update plugin.
    /// </summary>
    partial class MSP430FirmwareUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the plugin.
        /// </summary>
        /// <param name="disposing">Is <c>true</c>, if the plugin should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSP430FirmwareUpdate));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnRestoreResetVec = new System.Windows.Forms.Button();
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.chbxStayInUagent = new System.Windows.Forms.CheckBox();
            this.btnAutoUpdate = new System.Windows.Forms.Button();
            this.btnManBootUa = new System.Windows.Forms.Button();
            this.btnManFwCompatibilityTest = new System.Windows.Forms.Button();
            this.btnManCheckCanBusState = new System.Windows.Forms.Button();
            this.btnManResetDevice = new System.Windows.Forms.Button();
            this.chbxManStayInUagent = new System.Windows.Forms.CheckBox();
            this.btnManSignFw = new System.Windows.Forms.Button();
            this.btnManUpdStatusFlags = new System.Windows.Forms.Button();
            this.btnManVerifyDevFw = new System.Windows.Forms.Button();
            this.btnManRestoreResetVec = new System.Windows.Forms.Button();
            this.btnManFlashFw = new System.Windows.Forms.Button();
            this.btnManProcFwBin = new System.Windows.Forms.Button();
            this.btnManUaInfo = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnManEraseFw = new System.Windows.Forms.Button();
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.grbxInfo = new System.Windows.Forms.GroupBox();
            this.grbxUaStatusFlags = new System.Windows.Forms.GroupBox();
            this.chbxUaStatusFlagsStayInUagent = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsWdReset = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsHwInfoValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsResetVecValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwParamsValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsFwDescrValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsUaParamsValid = new System.Windows.Forms.CheckBox();
            this.chbxUaStatusFlagsUaDescrValid = new System.Windows.Forms.CheckBox();
            this.tabctrlInfo = new System.Windows.Forms.TabControl();
            this.tabpageMemMap = new System.Windows.Forms.TabPage();
            this.listviewMemMap = new System.Windows.Forms.ListView();
            this.colhdrMemMapParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrMemMapVal = new System.Windows.Forms.ColumnHeader();
            this.tabpageUaDescr = new System.Windows.Forms.TabPage();
            this.listviewUaDescr = new System.Windows.Forms.ListView();
            this.colhdrUaDescrParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrUaDescrVal = new System.Windows.Forms.ColumnHeader();
            this.tabpageFwDescr = new System.Windows.Forms.TabPage();
            this.listviewFwDescr = new System.Windows.Forms.ListView();
            this.colhdrFwDescrParam = new System.Windows.Forms.ColumnHeader();
            this.colhdrFwDescrVal = new System.Windows.Forms.ColumnHeader();
            this.colhdrFwDescrBinVal = new System.Windows.Forms.ColumnHeader();
            this.tabpageInfoA = new System.Windows.Forms.TabPage();
            this.listviewInfoA = new System.Windows.Forms.ListView();
            this.colhdrInfoAOffset = new System.Windows.Forms.ColumnHeader();
            this.colhdrInfoAData = new System.Windows.Forms.ColumnHeader();
            this.tabpageInfoB = new System.Windows.Forms.TabPage();
            this.listviewInfoB = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabpageInfoC = new System.Windows.Forms.TabPage();
            this.listviewInfoC = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabpageInfoD = new System.Windows.Forms.TabPage();
            this.listviewInfoD = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.grbxControl = new System.Windows.Forms.GroupBox();
            this.labOperation = new System.Windows.Forms.Label();
            this.tbxOperation = new System.Windows.Forms.TextBox();
            this.tabctrlControl = new System.Windows.Forms.TabControl();
            this.tabpageMain = new System.Windows.Forms.TabPage();
            this.tabpageManual = new System.Windows.Forms.TabPage();
            this.labStatus = new System.Windows.Forms.Label();
            this.pbarStatus = new System.Windows.Forms.ProgressBar();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.grpbxFirmwareBinary = new System.Windows.Forms.GroupBox();
            this.tbxFileAge = new System.Windows.Forms.TextBox();
            this.tbxFileLastWriteTime = new System.Windows.Forms.TextBox();
            this.tbxFileSize = new System.Windows.Forms.TextBox();
            this.txtbxFirmware = new System.Windows.Forms.TextBox();
            this.btnOpenFwFile = new System.Windows.Forms.Button();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.TextBox textBox6 = new System.Windows.Forms.TextBox();
            System.Windows.Forms.TextBox textBox8 = new System.Windows.Forms.TextBox();
            System.Windows.Forms.TextBox textBox9 = new System.Windows.Forms.TextBox();
            this.grbUpdate.SuspendLayout();
            this.grbxInfo.SuspendLayout();
            this.grbxUaStatusFlags.SuspendLayout();
            this.tabctrlInfo.SuspendLayout();
            this.tabpageMemMap.SuspendLayout();
            this.tabpageUaDescr.SuspendLayout();
            this.tabpageFwDescr.SuspendLayout();
            this.tabpageInfoA.SuspendLayout();
            this.tabpageInfoB.SuspendLayout();
            this.tabpageInfoC.SuspendLayout();
            this.tabpageInfoD.SuspendLayout();
            this.grbxControl.SuspendLayout();
            this.tabctrlControl.SuspendLayout();
            this.tabpageMain.SuspendLayout();
            this.tabpageManual.SuspendLayout();
            this.grpbxFirmwareBinary.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox6
            // 
            textBox6.Location = new System.Drawing.Point(38, 47);
            textBox6.Name = "textBox6";
            textBox6.ReadOnly = true;
            textBox6.Size = new System.Drawing.Size(60, 20);
            textBox6.TabIndex = 114;
            textBox6.TabStop = false;
            textBox6.Text = "File Size";
            // 
            // textBox8
            // 
            textBox8.Location = new System.Drawing.Point(190, 47);
            textBox8.Name = "textBox8";
            textBox8.ReadOnly = true;
            textBox8.Size = new System.Drawing.Size(70, 20);
            textBox8.TabIndex = 116;
            textBox8.TabStop = false;
            textBox8.Text = "Changed";
            // 
            // textBox9
            // 
            textBox9.Location = new System.Drawing.Point(430, 47);
            textBox9.Name = "textBox9";
            textBox9.ReadOnly = true;
            textBox9.Size = new System.Drawing.Size(70, 20);
            textBox9.TabIndex = 118;
            textBox9.TabStop = false;
            textBox9.Text = "Age";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Intel-HEX (*.hex)|*.hex";
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(258, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "MSP430 Firmware Update";
            // 
            // btnRestoreResetVec
            // 
            this.btnRestoreResetVec.Location = new System.Drawing.Point(92, 6);
            this.btnRestoreResetVec.Name = "btnRestoreResetVec";
            this.btnRestoreResetVec.Size = new System.Drawing.Size(80, 23);
            this.btnRestoreResetVec.TabIndex = 9;
            this.btnRestoreResetVec.Text = "Rest Vector";
            this.toolTip.SetToolTip(this.btnRestoreResetVec, "Restore RESET Vector");
            this.btnRestoreResetVec.UseVisualStyleBackColor = true;
            this.btnRestoreResetVec.Visible = false;
            this.btnRestoreResetVec.Click += new System.EventHandler(this.btnRestoreResetVec_Click);
            // 
            // btnResetDevice
            // 
            this.btnResetDevice.Location = new System.Drawing.Point(564, 6);
            this.btnResetDevice.Name = "btnResetDevice";
            this.btnResetDevice.Size = new System.Drawing.Size(80, 23);
            this.btnResetDevice.TabIndex = 11;
            this.btnResetDevice.Text = "Reset Device";
            this.toolTip.SetToolTip(this.btnResetDevice, "Reset Device");
            this.btnResetDevice.UseVisualStyleBackColor = true;
            this.btnResetDevice.Visible = false;
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // chbxStayInUagent
            // 
            this.chbxStayInUagent.AutoSize = true;
            this.chbxStayInUagent.Location = new System.Drawing.Point(567, 39);
            this.chbxStayInUagent.Name = "chbxStayInUagent";
            this.chbxStayInUagent.Size = new System.Drawing.Size(77, 17);
            this.chbxStayInUagent.TabIndex = 12;
            this.chbxStayInUagent.Text = "Stay In UA";
            this.toolTip.SetToolTip(this.chbxStayInUagent, "Stay in Update Agent Mode");
            this.chbxStayInUagent.UseVisualStyleBackColor = true;
            this.chbxStayInUagent.Visible = false;
            // 
            // btnAutoUpdate
            // 
            this.btnAutoUpdate.Location = new System.Drawing.Point(6, 6);
            this.btnAutoUpdate.Name = "btnAutoUpdate";
            this.btnAutoUpdate.Size = new System.Drawing.Size(80, 23);
            this.btnAutoUpdate.TabIndex = 1;
            this.btnAutoUpdate.Text = "Update";
            this.toolTip.SetToolTip(this.btnAutoUpdate, "Update Device");
            this.btnAutoUpdate.UseVisualStyleBackColor = true;
            this.btnAutoUpdate.Click += new System.EventHandler(this.btnAutoUpdate_Click);
            // 
            // btnManBootUa
            // 
            this.btnManBootUa.Location = new System.Drawing.Point(6, 6);
            this.btnManBootUa.Name = "btnManBootUa";
            this.btnManBootUa.Size = new System.Drawing.Size(80, 23);
            this.btnManBootUa.TabIndex = 1;
            this.btnManBootUa.Text = "Boot UA";
            this.toolTip.SetToolTip(this.btnManBootUa, "Boot Update Agent");
            this.btnManBootUa.UseVisualStyleBackColor = true;
            this.btnManBootUa.Click += new System.EventHandler(this.btnManBootUa_Click);
            // 
            // btnManFwCompatibilityTest
            // 
            this.btnManFwCompatibilityTest.Location = new System.Drawing.Point(178, 35);
            this.btnManFwCompatibilityTest.Name = "btnManFwCompatibilityTest";
            this.btnManFwCompatibilityTest.Size = new System.Drawing.Size(80, 23);
            this.btnManFwCompatibilityTest.TabIndex = 6;
            this.btnManFwCompatibilityTest.Text = "FW Cmp Chk";
            this.toolTip.SetToolTip(this.btnManFwCompatibilityTest, "Compatibility Check of the Device and the Firmware Binary");
            this.btnManFwCompatibilityTest.UseVisualStyleBackColor = true;
            this.btnManFwCompatibilityTest.Click += new System.EventHandler(this.btnManFwCompatibilityTest_Click);
            // 
            // btnManCheckCanBusState
            // 
            this.btnManCheckCanBusState.Location = new System.Drawing.Point(6, 35);
            this.btnManCheckCanBusState.Name = "btnManCheckCanBusState";
            this.btnManCheckCanBusState.Size = new System.Drawing.Size(80, 23);
            this.btnManCheckCanBusState.TabIndex = 2;
            this.btnManCheckCanBusState.Text = "Chk CAN Bus";
            this.toolTip.SetToolTip(this.btnManCheckCanBusState, "Check CAN Bus State");
            this.btnManCheckCanBusState.UseVisualStyleBackColor = true;
            this.btnManCheckCanBusState.Click += new System.EventHandler(this.btnManCheckCanBusState_Click);
            // 
            // btnManResetDevice
            // 
            this.btnManResetDevice.Location = new System.Drawing.Point(564, 6);
            this.btnManResetDevice.Name = "btnManResetDevice";
            this.btnManResetDevice.Size = new System.Drawing.Size(80, 23);
            this.btnManResetDevice.TabIndex = 11;
            this.btnManResetDevice.Text = "Reset Device";
            this.toolTip.SetToolTip(this.btnManResetDevice, "Reset Device");
            this.btnManResetDevice.UseVisualStyleBackColor = true;
            this.btnManResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // chbxManStayInUagent
            // 
            this.chbxManStayInUagent.AutoSize = true;
            this.chbxManStayInUagent.Location = new System.Drawing.Point(567, 39);
            this.chbxManStayInUagent.Name = "chbxManStayInUagent";
            this.chbxManStayInUagent.Size = new System.Drawing.Size(77, 17);
            this.chbxManStayInUagent.TabIndex = 12;
            this.chbxManStayInUagent.Text = "Stay In UA";
            this.toolTip.SetToolTip(this.chbxManStayInUagent, "Stay in Update Agent Mode");
            this.chbxManStayInUagent.UseVisualStyleBackColor = true;
            // 
            // btnManSignFw
            // 
            this.btnManSignFw.Location = new System.Drawing.Point(350, 35);
            this.btnManSignFw.Name = "btnManSignFw";
            this.btnManSignFw.Size = new System.Drawing.Size(80, 23);
            this.btnManSignFw.TabIndex = 10;
            this.btnManSignFw.Text = "Sign FW";
            this.toolTip.SetToolTip(this.btnManSignFw, "Sign the Firmware");
            this.btnManSignFw.UseVisualStyleBackColor = true;
            this.btnManSignFw.Click += new System.EventHandler(this.btnManSignFw_Click);
            // 
            // btnManUpdStatusFlags
            // 
            this.btnManUpdStatusFlags.Location = new System.Drawing.Point(92, 6);
            this.btnManUpdStatusFlags.Name = "btnManUpdStatusFlags";
            this.btnManUpdStatusFlags.Size = new System.Drawing.Size(80, 23);
            this.btnManUpdStatusFlags.TabIndex = 3;
            this.btnManUpdStatusFlags.Text = "Status";
            this.toolTip.SetToolTip(this.btnManUpdStatusFlags, "Read Update Agent Status Flags");
            this.btnManUpdStatusFlags.UseVisualStyleBackColor = true;
            this.btnManUpdStatusFlags.Click += new System.EventHandler(this.btnManUpdStatusFlags_Click);
            // 
            // btnManVerifyDevFw
            // 
            this.btnManVerifyDevFw.Location = new System.Drawing.Point(264, 35);
            this.btnManVerifyDevFw.Name = "btnManVerifyDevFw";
            this.btnManVerifyDevFw.Size = new System.Drawing.Size(80, 23);
            this.btnManVerifyDevFw.TabIndex = 8;
            this.btnManVerifyDevFw.Text = "Vrf Dev FW";
            this.toolTip.SetToolTip(this.btnManVerifyDevFw, "Verify the Device Firmware with the Firmware Binary");
            this.btnManVerifyDevFw.UseVisualStyleBackColor = true;
            this.btnManVerifyDevFw.Click += new System.EventHandler(this.btnManVerifyDevFw_Click);
            // 
            // btnManRestoreResetVec
            // 
            this.btnManRestoreResetVec.Location = new System.Drawing.Point(350, 6);
            this.btnManRestoreResetVec.Name = "btnManRestoreResetVec";
            this.btnManRestoreResetVec.Size = new System.Drawing.Size(80, 23);
            this.btnManRestoreResetVec.TabIndex = 9;
            this.btnManRestoreResetVec.Text = "Rest Vector";
            this.toolTip.SetToolTip(this.btnManRestoreResetVec, "Restore RESET Vector");
            this.btnManRestoreResetVec.UseVisualStyleBackColor = true;
            this.btnManRestoreResetVec.Click += new System.EventHandler(this.btnRestoreResetVec_Click);
            // 
            // btnManFlashFw
            // 
            this.btnManFlashFw.Location = new System.Drawing.Point(264, 6);
            this.btnManFlashFw.Name = "btnManFlashFw";
            this.btnManFlashFw.Size = new System.Drawing.Size(80, 23);
            this.btnManFlashFw.TabIndex = 7;
            this.btnManFlashFw.Text = "Flash FW";
            this.toolTip.SetToolTip(this.btnManFlashFw, "Flash the Firmware Binary");
            this.btnManFlashFw.UseVisualStyleBackColor = true;
            this.btnManFlashFw.Click += new System.EventHandler(this.btnManFlashFw_Click);
            // 
            // btnManProcFwBin
            // 
            this.btnManProcFwBin.Location = new System.Drawing.Point(178, 6);
            this.btnManProcFwBin.Name = "btnManProcFwBin";
            this.btnManProcFwBin.Size = new System.Drawing.Size(80, 23);
            this.btnManProcFwBin.TabIndex = 5;
            this.btnManProcFwBin.Text = "Proc FW Bin";
            this.toolTip.SetToolTip(this.btnManProcFwBin, "Process Firmware Binary File");
            this.btnManProcFwBin.UseVisualStyleBackColor = true;
            this.btnManProcFwBin.Click += new System.EventHandler(this.btnManProcFwBin_Click);
            // 
            // btnManUaInfo
            // 
            this.btnManUaInfo.Location = new System.Drawing.Point(92, 35);
            this.btnManUaInfo.Name = "btnManUaInfo";
            this.btnManUaInfo.Size = new System.Drawing.Size(80, 23);
            this.btnManUaInfo.TabIndex = 4;
            this.btnManUaInfo.Text = "Dev Info";
            this.toolTip.SetToolTip(this.btnManUaInfo, "Read Device Info");
            this.btnManUaInfo.UseVisualStyleBackColor = true;
            this.btnManUaInfo.Click += new System.EventHandler(this.btnManUaInfo_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(6, 35);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(80, 23);
            this.btnInfo.TabIndex = 13;
            this.btnInfo.Text = "Info";
            this.toolTip.SetToolTip(this.btnInfo, "Update the Info (Update Agent Status Flags, Device Info, Firmware Binary Info)");
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Visible = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnManEraseFw
            // 
            this.btnManEraseFw.Location = new System.Drawing.Point(436, 6);
            this.btnManEraseFw.Name = "btnManEraseFw";
            this.btnManEraseFw.Size = new System.Drawing.Size(80, 23);
            this.btnManEraseFw.TabIndex = 13;
            this.btnManEraseFw.Text = "Erase FW";
            this.toolTip.SetToolTip(this.btnManEraseFw, "Erase Firmware");
            this.btnManEraseFw.UseVisualStyleBackColor = true;
            this.btnManEraseFw.Click += new System.EventHandler(this.btnManEraseFw_Click);
            // 
            // grbUpdate
            // 
            this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.grbxInfo);
            this.grbUpdate.Controls.Add(this.grbxControl);
            this.grbUpdate.Controls.Add(this.grpbxFirmwareBinary);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(682, 549);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // grbxInfo
            // 
            this.grbxInfo.Controls.Add(this.grbxUaStatusFlags);
            this.grbxInfo.Controls.Add(this.tabctrlInfo);
            this.grbxInfo.Location = new System.Drawing.Point(6, 273);
            this.grbxInfo.Name = "grbxInfo";
            this.grbxInfo.Size = new System.Drawing.Size(670, 269);
            this.grbxInfo.TabIndex = 3;
            this.grbxInfo.TabStop = false;
            this.grbxInfo.Text = "Info";
            // 
            // grbxUaStatusFlags
            // 
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsStayInUagent);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsWdReset);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsHwInfoValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsResetVecValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwParamsValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsFwDescrValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsUaParamsValid);
            this.grbxUaStatusFlags.Controls.Add(this.chbxUaStatusFlagsUaDescrValid);
            this.grbxUaStatusFlags.Location = new System.Drawing.Point(6, 19);
            this.grbxUaStatusFlags.Name = "grbxUaStatusFlags";
            this.grbxUaStatusFlags.Size = new System.Drawing.Size(143, 244);
            this.grbxUaStatusFlags.TabIndex = 1;
            this.grbxUaStatusFlags.TabStop = false;
            this.grbxUaStatusFlags.Text = "UA Status Flags";
            // 
            // chbxUaStatusFlagsStayInUagent
            // 
            this.chbxUaStatusFlagsStayInUagent.AutoCheck = false;
            this.chbxUaStatusFlagsStayInUagent.AutoSize = true;
            this.chbxUaStatusFlagsStayInUagent.Location = new System.Drawing.Point(6, 180);
            this.chbxUaStatusFlagsStayInUagent.Name = "chbxUaStatusFlagsStayInUagent";
            this.chbxUaStatusFlagsStayInUagent.Size = new System.Drawing.Size(77, 17);
            this.chbxUaStatusFlagsStayInUagent.TabIndex = 7;
            this.chbxUaStatusFlagsStayInUagent.Text = "Stay In UA";
            this.chbxUaStatusFlagsStayInUagent.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsWdReset
            // 
            this.chbxUaStatusFlagsWdReset.AutoCheck = false;
            this.chbxUaStatusFlagsWdReset.AutoSize = true;
            this.chbxUaStatusFlagsWdReset.Location = new System.Drawing.Point(6, 157);
            this.chbxUaStatusFlagsWdReset.Name = "chbxUaStatusFlagsWdReset";
            this.chbxUaStatusFlagsWdReset.Size = new System.Drawing.Size(76, 17);
            this.chbxUaStatusFlagsWdReset.TabIndex = 5;
            this.chbxUaStatusFlagsWdReset.Text = "WD Reset";
            this.chbxUaStatusFlagsWdReset.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsHwInfoValid
            // 
            this.chbxUaStatusFlagsHwInfoValid.AutoCheck = false;
            this.chbxUaStatusFlagsHwInfoValid.AutoSize = true;
            this.chbxUaStatusFlagsHwInfoValid.Location = new System.Drawing.Point(6, 134);
            this.chbxUaStatusFlagsHwInfoValid.Name = "chbxUaStatusFlagsHwInfoValid";
            this.chbxUaStatusFlagsHwInfoValid.Size = new System.Drawing.Size(92, 17);
            this.chbxUaStatusFlagsHwInfoValid.TabIndex = 4;
            this.chbxUaStatusFlagsHwInfoValid.Text = "HW Info Valid";
            this.chbxUaStatusFlagsHwInfoValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsResetVecValid
            // 
            this.chbxUaStatusFlagsResetVecValid.AutoCheck = false;
            this.chbxUaStatusFlagsResetVecValid.AutoSize = true;
            this.chbxUaStatusFlagsResetVecValid.Location = new System.Drawing.Point(6, 111);
            this.chbxUaStatusFlagsResetVecValid.Name = "chbxUaStatusFlagsResetVecValid";
            this.chbxUaStatusFlagsResetVecValid.Size = new System.Drawing.Size(114, 17);
            this.chbxUaStatusFlagsResetVecValid.TabIndex = 3;
            this.chbxUaStatusFlagsResetVecValid.Text = "Reset Vector Valid";
            this.chbxUaStatusFlagsResetVecValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwParamsValid
            // 
            this.chbxUaStatusFlagsFwParamsValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwParamsValid.AutoSize = true;
            this.chbxUaStatusFlagsFwParamsValid.Location = new System.Drawing.Point(6, 88);
            this.chbxUaStatusFlagsFwParamsValid.Name = "chbxUaStatusFlagsFwParamsValid";
            this.chbxUaStatusFlagsFwParamsValid.Size = new System.Drawing.Size(107, 17);
            this.chbxUaStatusFlagsFwParamsValid.TabIndex = 2;
            this.chbxUaStatusFlagsFwParamsValid.Text = "FW Params Valid";
            this.chbxUaStatusFlagsFwParamsValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsFwDescrValid
            // 
            this.chbxUaStatusFlagsFwDescrValid.AutoCheck = false;
            this.chbxUaStatusFlagsFwDescrValid.AutoSize = true;
            this.chbxUaStatusFlagsFwDescrValid.Location = new System.Drawing.Point(6, 65);
            this.chbxUaStatusFlagsFwDescrValid.Name = "chbxUaStatusFlagsFwDescrValid";
            this.chbxUaStatusFlagsFwDescrValid.Size = new System.Drawing.Size(100, 17);
            this.chbxUaStatusFlagsFwDescrValid.TabIndex = 1;
            this.chbxUaStatusFlagsFwDescrValid.Text = "FW Descr Valid";
            this.chbxUaStatusFlagsFwDescrValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsUaParamsValid
            // 
            this.chbxUaStatusFlagsUaParamsValid.AutoCheck = false;
            this.chbxUaStatusFlagsUaParamsValid.AutoSize = true;
            this.chbxUaStatusFlagsUaParamsValid.Location = new System.Drawing.Point(6, 42);
            this.chbxUaStatusFlagsUaParamsValid.Name = "chbxUaStatusFlagsUaParamsValid";
            this.chbxUaStatusFlagsUaParamsValid.Size = new System.Drawing.Size(105, 17);
            this.chbxUaStatusFlagsUaParamsValid.TabIndex = 1;
            this.chbxUaStatusFlagsUaParamsValid.Text = "UA Params Valid";
            this.chbxUaStatusFlagsUaParamsValid.UseVisualStyleBackColor = true;
            // 
            // chbxUaStatusFlagsUaDescrValid
            // 
            this.chbxUaStatusFlagsUaDescrValid.AutoCheck = false;
            this.chbxUaStatusFlagsUaDescrValid.AutoSize = true;
            this.chbxUaStatusFlagsUaDescrValid.Location = new System.Drawing.Point(6, 19);
            this.chbxUaStatusFlagsUaDescrValid.Name = "chbxUaStatusFlagsUaDescrValid";
            this.chbxUaStatusFlagsUaDescrValid.Size = new System.Drawing.Size(98, 17);
            this.chbxUaStatusFlagsUaDescrValid.TabIndex = 0;
            this.chbxUaStatusFlagsUaDescrValid.Text = "UA Descr Valid";
            this.chbxUaStatusFlagsUaDescrValid.UseVisualStyleBackColor = true;
            // 
            // tabctrlInfo
            // 
            this.tabctrlInfo.Controls.Add(this.tabpageMemMap);
            this.tabctrlInfo.Controls.Add(this.tabpageUaDescr);
            this.tabctrlInfo.Controls.Add(this.tabpageFwDescr);
            this.tabctrlInfo.Controls.Add(this.tabpageInfoA);
            this.tabctrlInfo.Controls.Add(this.tabpageInfoB);
            this.tabctrlInfo.Controls.Add(this.tabpageInfoC);
            this.tabctrlInfo.Controls.Add(this.tabpageInfoD);
            this.tabctrlInfo.Location = new System.Drawing.Point(155, 19);
            this.tabctrlInfo.Name = "tabctrlInfo";
            this.tabctrlInfo.SelectedIndex = 0;
            this.tabctrlInfo.Size = new System.Drawing.Size(509, 245);
            this.tabctrlInfo.TabIndex = 2;
            // 
            // tabpageMemMap
            // 
            this.tabpageMemMap.Controls.Add(this.listviewMemMap);
            this.tabpageMemMap.Location = new System.Drawing.Point(4, 22);
            this.tabpageMemMap.Name = "tabpageMemMap";
            this.tabpageMemMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageMemMap.Size = new System.Drawing.Size(501, 219);
            this.tabpageMemMap.TabIndex = 0;
            this.tabpageMemMap.Text = "Mem Map";
            this.tabpageMemMap.UseVisualStyleBackColor = true;
            // 
            // listviewMemMap
            // 
            this.listviewMemMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewMemMap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listviewMemMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrMemMapParam,
            this.colhdrMemMapVal});
            this.listviewMemMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewMemMap.GridLines = true;
            this.listviewMemMap.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewMemMap.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("UA Addr"),
            new System.Windows.Forms.ListViewItem("UA Size"),
            new System.Windows.Forms.ListViewItem("UA Descr Addr"),
            new System.Windows.Forms.ListViewItem("UA Descr Size"),
            new System.Windows.Forms.ListViewItem("FW Addr"),
            new System.Windows.Forms.ListViewItem("FW Size"),
            new System.Windows.Forms.ListViewItem("FW Descr Addr"),
            new System.Windows.Forms.ListViewItem("FW Descr Size")});
            this.listviewMemMap.Location = new System.Drawing.Point(3, 3);
            this.listviewMemMap.Name = "listviewMemMap";
            this.listviewMemMap.Size = new System.Drawing.Size(495, 213);
            this.listviewMemMap.TabIndex = 1;
            this.listviewMemMap.UseCompatibleStateImageBehavior = false;
            this.listviewMemMap.View = System.Windows.Forms.View.Details;
            // 
            // colhdrMemMapParam
            // 
            this.colhdrMemMapParam.Text = "Parameter";
            this.colhdrMemMapParam.Width = 100;
            // 
            // colhdrMemMapVal
            // 
            this.colhdrMemMapVal.Text = "Device Value";
            this.colhdrMemMapVal.Width = 90;
            // 
            // tabpageUaDescr
            // 
            this.tabpageUaDescr.Controls.Add(this.listviewUaDescr);
            this.tabpageUaDescr.Location = new System.Drawing.Point(4, 22);
            this.tabpageUaDescr.Name = "tabpageUaDescr";
            this.tabpageUaDescr.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageUaDescr.Size = new System.Drawing.Size(501, 219);
            this.tabpageUaDescr.TabIndex = 1;
            this.tabpageUaDescr.Text = "UA Descr";
            this.tabpageUaDescr.UseVisualStyleBackColor = true;
            // 
            // listviewUaDescr
            // 
            this.listviewUaDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewUaDescr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrUaDescrParam,
            this.colhdrUaDescrVal});
            this.listviewUaDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewUaDescr.GridLines = true;
            this.listviewUaDescr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewUaDescr.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("UA Descr Marker"),
            new System.Windows.Forms.ListViewItem("UA Descr Vers"),
            new System.Windows.Forms.ListViewItem("UA Version"),
            new System.Windows.Forms.ListViewItem("UA Flags"),
            new System.Windows.Forms.ListViewItem("Reserved (0)"),
            new System.Windows.Forms.ListViewItem("Reserved (1)"),
            new System.Windows.Forms.ListViewItem("Reserved (2)"),
            new System.Windows.Forms.ListViewItem("Reserved (3)"),
            new System.Windows.Forms.ListViewItem("Reserved (4)"),
            new System.Windows.Forms.ListViewItem("Reserved (5)"),
            new System.Windows.Forms.ListViewItem("Reserved (6)"),
            new System.Windows.Forms.ListViewItem("Reserved (7)"),
            new System.Windows.Forms.ListViewItem("Reserved (8)")});
            this.listviewUaDescr.Location = new System.Drawing.Point(3, 3);
            this.listviewUaDescr.Name = "listviewUaDescr";
            this.listviewUaDescr.Size = new System.Drawing.Size(495, 213);
            this.listviewUaDescr.TabIndex = 1;
            this.listviewUaDescr.UseCompatibleStateImageBehavior = false;
            this.listviewUaDescr.View = System.Windows.Forms.View.Details;
            // 
            // colhdrUaDescrParam
            // 
            this.colhdrUaDescrParam.Text = "Parameter";
            this.colhdrUaDescrParam.Width = 100;
            // 
            // colhdrUaDescrVal
            // 
            this.colhdrUaDescrVal.Text = "Device Value";
            this.colhdrUaDescrVal.Width = 90;
            // 
            // tabpageFwDescr
            // 
            this.tabpageFwDescr.Controls.Add(this.listviewFwDescr);
            this.tabpageFwDescr.Location = new System.Drawing.Point(4, 22);
            this.tabpageFwDescr.Name = "tabpageFwDescr";
            this.tabpageFwDescr.Size = new System.Drawing.Size(501, 219);
            this.tabpageFwDescr.TabIndex = 2;
            this.tabpageFwDescr.Text = "FW Descr";
            this.tabpageFwDescr.UseVisualStyleBackColor = true;
            // 
            // listviewFwDescr
            // 
            this.listviewFwDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewFwDescr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrFwDescrParam,
            this.colhdrFwDescrVal,
            this.colhdrFwDescrBinVal});
            this.listviewFwDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewFwDescr.GridLines = true;
            this.listviewFwDescr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewFwDescr.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("FW Descr Marker"),
            new System.Windows.Forms.ListViewItem("FW Descr Vers"),
            new System.Windows.Forms.ListViewItem("FW Version"),
            new System.Windows.Forms.ListViewItem("Vendor ID"),
            new System.Windows.Forms.ListViewItem("Product Code"),
            new System.Windows.Forms.ListViewItem("Reserved (0)"),
            new System.Windows.Forms.ListViewItem("Reserved (1)"),
            new System.Windows.Forms.ListViewItem("Reserved (2)"),
            new System.Windows.Forms.ListViewItem("Reserved (3)"),
            new System.Windows.Forms.ListViewItem("UA Sign CRC")});
            this.listviewFwDescr.Location = new System.Drawing.Point(3, 3);
            this.listviewFwDescr.Name = "listviewFwDescr";
            this.listviewFwDescr.Size = new System.Drawing.Size(495, 213);
            this.listviewFwDescr.TabIndex = 1;
            this.listviewFwDescr.UseCompatibleStateImageBehavior = false;
            this.listviewFwDescr.View = System.Windows.Forms.View.Details;
            // 
            // colhdrFwDescrParam
            // 
            this.colhdrFwDescrParam.Text = "Parameter";
            this.colhdrFwDescrParam.Width = 100;
            // 
            // colhdrFwDescrVal
            // 
            this.colhdrFwDescrVal.Text = "Device Value";
            this.colhdrFwDescrVal.Width = 90;
            // 
            // colhdrFwDescrBinVal
            // 
            this.colhdrFwDescrBinVal.Text = "Binary Value";
            this.colhdrFwDescrBinVal.Width = 90;
            // 
            // tabpageInfoA
            // 
            this.tabpageInfoA.Controls.Add(this.listviewInfoA);
            this.tabpageInfoA.Location = new System.Drawing.Point(4, 22);
            this.tabpageInfoA.Name = "tabpageInfoA";
            this.tabpageInfoA.Size = new System.Drawing.Size(501, 219);
            this.tabpageInfoA.TabIndex = 3;
            this.tabpageInfoA.Text = "Info A";
            this.tabpageInfoA.UseVisualStyleBackColor = true;
            // 
            // listviewInfoA
            // 
            this.listviewInfoA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewInfoA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colhdrInfoAOffset,
            this.colhdrInfoAData});
            this.listviewInfoA.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewInfoA.GridLines = true;
            this.listviewInfoA.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewInfoA.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("0x0000"),
            new System.Windows.Forms.ListViewItem("0x0008"),
            new System.Windows.Forms.ListViewItem("0x0010"),
            new System.Windows.Forms.ListViewItem("0x0018"),
            new System.Windows.Forms.ListViewItem("0x0020"),
            new System.Windows.Forms.ListViewItem("0x0028"),
            new System.Windows.Forms.ListViewItem("0x0030"),
            new System.Windows.Forms.ListViewItem("0x0038")});
            this.listviewInfoA.Location = new System.Drawing.Point(3, 3);
            this.listviewInfoA.Name = "listviewInfoA";
            this.listviewInfoA.Size = new System.Drawing.Size(495, 213);
            this.listviewInfoA.TabIndex = 2;
            this.listviewInfoA.UseCompatibleStateImageBehavior = false;
            this.listviewInfoA.View = System.Windows.Forms.View.Details;
            // 
            // colhdrInfoAOffset
            // 
            this.colhdrInfoAOffset.Text = "Offset";
            // 
            // colhdrInfoAData
            // 
            this.colhdrInfoAData.Text = "Data";
            this.colhdrInfoAData.Width = 280;
            // 
            // tabpageInfoB
            // 
            this.tabpageInfoB.Controls.Add(this.listviewInfoB);
            this.tabpageInfoB.Location = new System.Drawing.Point(4, 22);
            this.tabpageInfoB.Name = "tabpageInfoB";
            this.tabpageInfoB.Size = new System.Drawing.Size(501, 219);
            this.tabpageInfoB.TabIndex = 4;
            this.tabpageInfoB.Text = "Info B";
            this.tabpageInfoB.UseVisualStyleBackColor = true;
            // 
            // listviewInfoB
            // 
            this.listviewInfoB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewInfoB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listviewInfoB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewInfoB.GridLines = true;
            this.listviewInfoB.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewInfoB.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("0x0000"),
            new System.Windows.Forms.ListViewItem("0x0008"),
            new System.Windows.Forms.ListViewItem("0x0010"),
            new System.Windows.Forms.ListViewItem("0x0018"),
            new System.Windows.Forms.ListViewItem("0x0020"),
            new System.Windows.Forms.ListViewItem("0x0028"),
            new System.Windows.Forms.ListViewItem("0x0030"),
            new System.Windows.Forms.ListViewItem("0x0038")});
            this.listviewInfoB.Location = new System.Drawing.Point(3, 3);
            this.listviewInfoB.Name = "listviewInfoB";
            this.listviewInfoB.Size = new System.Drawing.Size(495, 213);
            this.listviewInfoB.TabIndex = 3;
            this.listviewInfoB.UseCompatibleStateImageBehavior = false;
            this.listviewInfoB.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Offset";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Data";
            this.columnHeader4.Width = 280;
            // 
            // tabpageInfoC
            // 
            this.tabpageInfoC.Controls.Add(this.listviewInfoC);
            this.tabpageInfoC.Location = new System.Drawing.Point(4, 22);
            this.tabpageInfoC.Name = "tabpageInfoC";
            this.tabpageInfoC.Size = new System.Drawing.Size(501, 219);
            this.tabpageInfoC.TabIndex = 5;
            this.tabpageInfoC.Text = "Info C";
            this.tabpageInfoC.UseVisualStyleBackColor = true;
            // 
            // listviewInfoC
            // 
            this.listviewInfoC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewInfoC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.listviewInfoC.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewInfoC.GridLines = true;
            this.listviewInfoC.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewInfoC.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("0x0000"),
            new System.Windows.Forms.ListViewItem("0x0008"),
            new System.Windows.Forms.ListViewItem("0x0010"),
            new System.Windows.Forms.ListViewItem("0x0018"),
            new System.Windows.Forms.ListViewItem("0x0020"),
            new System.Windows.Forms.ListViewItem("0x0028"),
            new System.Windows.Forms.ListViewItem("0x0030"),
            new System.Windows.Forms.ListViewItem("0x0038")});
            this.listviewInfoC.Location = new System.Drawing.Point(3, 3);
            this.listviewInfoC.Name = "listviewInfoC";
            this.listviewInfoC.Size = new System.Drawing.Size(495, 213);
            this.listviewInfoC.TabIndex = 3;
            this.listviewInfoC.UseCompatibleStateImageBehavior = false;
            this.listviewInfoC.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Offset";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Data";
            this.columnHeader6.Width = 280;
            // 
            // tabpageInfoD
            // 
            this.tabpageInfoD.Controls.Add(this.listviewInfoD);
            this.tabpageInfoD.Location = new System.Drawing.Point(4, 22);
            this.tabpageInfoD.Name = "tabpageInfoD";
            this.tabpageInfoD.Size = new System.Drawing.Size(501, 219);
            this.tabpageInfoD.TabIndex = 6;
            this.tabpageInfoD.Text = "Info D";
            this.tabpageInfoD.UseVisualStyleBackColor = true;
            // 
            // listviewInfoD
            // 
            this.listviewInfoD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listviewInfoD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.listviewInfoD.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listviewInfoD.GridLines = true;
            this.listviewInfoD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewInfoD.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("0x0000"),
            new System.Windows.Forms.ListViewItem("0x0008"),
            new System.Windows.Forms.ListViewItem("0x0010"),
            new System.Windows.Forms.ListViewItem("0x0018"),
            new System.Windows.Forms.ListViewItem("0x0020"),
            new System.Windows.Forms.ListViewItem("0x0028"),
            new System.Windows.Forms.ListViewItem("0x0030"),
            new System.Windows.Forms.ListViewItem("0x0038")});
            this.listviewInfoD.Location = new System.Drawing.Point(3, 3);
            this.listviewInfoD.Name = "listviewInfoD";
            this.listviewInfoD.Size = new System.Drawing.Size(495, 213);
            this.listviewInfoD.TabIndex = 3;
            this.listviewInfoD.UseCompatibleStateImageBehavior = false;
            this.listviewInfoD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Offset";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Data";
            this.columnHeader8.Width = 280;
            // 
            // grbxControl
            // 
            this.grbxControl.Controls.Add(this.labOperation);
            this.grbxControl.Controls.Add(this.tbxOperation);
            this.grbxControl.Controls.Add(this.tabctrlControl);
            this.grbxControl.Controls.Add(this.labStatus);
            this.grbxControl.Controls.Add(this.pbarStatus);
            this.grbxControl.Controls.Add(this.tbxStatus);
            this.grbxControl.Location = new System.Drawing.Point(6, 98);
            this.grbxControl.Name = "grbxControl";
            this.grbxControl.Size = new System.Drawing.Size(670, 169);
            this.grbxControl.TabIndex = 2;
            this.grbxControl.TabStop = false;
            this.grbxControl.Text = "Control";
            // 
            // labOperation
            // 
            this.labOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labOperation.AutoSize = true;
            this.labOperation.Location = new System.Drawing.Point(6, 117);
            this.labOperation.Name = "labOperation";
            this.labOperation.Size = new System.Drawing.Size(53, 13);
            this.labOperation.TabIndex = 5;
            this.labOperation.Text = "Operation";
            // 
            // tbxOperation
            // 
            this.tbxOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOperation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxOperation.Location = new System.Drawing.Point(65, 115);
            this.tbxOperation.Name = "tbxOperation";
            this.tbxOperation.ReadOnly = true;
            this.tbxOperation.Size = new System.Drawing.Size(339, 20);
            this.tbxOperation.TabIndex = 10;
            this.tbxOperation.TabStop = false;
            // 
            // tabctrlControl
            // 
            this.tabctrlControl.Controls.Add(this.tabpageMain);
            this.tabctrlControl.Controls.Add(this.tabpageManual);
            this.tabctrlControl.Location = new System.Drawing.Point(6, 19);
            this.tabctrlControl.Name = "tabctrlControl";
            this.tabctrlControl.SelectedIndex = 0;
            this.tabctrlControl.Size = new System.Drawing.Size(658, 90);
            this.tabctrlControl.TabIndex = 1;
            this.tabctrlControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabctrlControl_Selecting);
            // 
            // tabpageMain
            // 
            this.tabpageMain.Controls.Add(this.btnInfo);
            this.tabpageMain.Controls.Add(this.btnRestoreResetVec);
            this.tabpageMain.Controls.Add(this.btnResetDevice);
            this.tabpageMain.Controls.Add(this.chbxStayInUagent);
            this.tabpageMain.Controls.Add(this.btnAutoUpdate);
            this.tabpageMain.Location = new System.Drawing.Point(4, 22);
            this.tabpageMain.Name = "tabpageMain";
            this.tabpageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageMain.Size = new System.Drawing.Size(650, 64);
            this.tabpageMain.TabIndex = 0;
            this.tabpageMain.Text = "Main";
            this.tabpageMain.UseVisualStyleBackColor = true;
            // 
            // tabpageManual
            // 
            this.tabpageManual.Controls.Add(this.btnManEraseFw);
            this.tabpageManual.Controls.Add(this.btnManBootUa);
            this.tabpageManual.Controls.Add(this.btnManFwCompatibilityTest);
            this.tabpageManual.Controls.Add(this.btnManCheckCanBusState);
            this.tabpageManual.Controls.Add(this.btnManResetDevice);
            this.tabpageManual.Controls.Add(this.chbxManStayInUagent);
            this.tabpageManual.Controls.Add(this.btnManSignFw);
            this.tabpageManual.Controls.Add(this.btnManUpdStatusFlags);
            this.tabpageManual.Controls.Add(this.btnManVerifyDevFw);
            this.tabpageManual.Controls.Add(this.btnManRestoreResetVec);
            this.tabpageManual.Controls.Add(this.btnManFlashFw);
            this.tabpageManual.Controls.Add(this.btnManProcFwBin);
            this.tabpageManual.Controls.Add(this.btnManUaInfo);
            this.tabpageManual.Location = new System.Drawing.Point(4, 22);
            this.tabpageManual.Name = "tabpageManual";
            this.tabpageManual.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageManual.Size = new System.Drawing.Size(650, 64);
            this.tabpageManual.TabIndex = 1;
            this.tabpageManual.Text = "Manual";
            this.tabpageManual.UseVisualStyleBackColor = true;
            // 
            // labStatus
            // 
            this.labStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(421, 117);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(37, 13);
            this.labStatus.TabIndex = 2;
            this.labStatus.Text = "Status";
            // 
            // pbarStatus
            // 
            this.pbarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarStatus.Location = new System.Drawing.Point(6, 140);
            this.pbarStatus.Name = "pbarStatus";
            this.pbarStatus.Size = new System.Drawing.Size(658, 23);
            this.pbarStatus.Step = 1;
            this.pbarStatus.TabIndex = 12;
            // 
            // tbxStatus
            // 
            this.tbxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxStatus.Location = new System.Drawing.Point(464, 114);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(200, 20);
            this.tbxStatus.TabIndex = 11;
            this.tbxStatus.TabStop = false;
            // 
            // grpbxFirmwareBinary
            // 
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileAge);
            this.grpbxFirmwareBinary.Controls.Add(textBox9);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileLastWriteTime);
            this.grpbxFirmwareBinary.Controls.Add(textBox8);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileSize);
            this.grpbxFirmwareBinary.Controls.Add(textBox6);
            this.grpbxFirmwareBinary.Controls.Add(this.txtbxFirmware);
            this.grpbxFirmwareBinary.Controls.Add(this.btnOpenFwFile);
            this.grpbxFirmwareBinary.Location = new System.Drawing.Point(6, 19);
            this.grpbxFirmwareBinary.Name = "grpbxFirmwareBinary";
            this.grpbxFirmwareBinary.Size = new System.Drawing.Size(670, 73);
            this.grpbxFirmwareBinary.TabIndex = 1;
            this.grpbxFirmwareBinary.TabStop = false;
            this.grpbxFirmwareBinary.Text = "Firmware Binary";
            // 
            // tbxFileAge
            // 
            this.tbxFileAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileAge.Location = new System.Drawing.Point(506, 47);
            this.tbxFileAge.Name = "tbxFileAge";
            this.tbxFileAge.ReadOnly = true;
            this.tbxFileAge.Size = new System.Drawing.Size(158, 20);
            this.tbxFileAge.TabIndex = 119;
            this.tbxFileAge.TabStop = false;
            // 
            // tbxFileLastWriteTime
            // 
            this.tbxFileLastWriteTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileLastWriteTime.Location = new System.Drawing.Point(266, 47);
            this.tbxFileLastWriteTime.Name = "tbxFileLastWriteTime";
            this.tbxFileLastWriteTime.ReadOnly = true;
            this.tbxFileLastWriteTime.Size = new System.Drawing.Size(158, 20);
            this.tbxFileLastWriteTime.TabIndex = 117;
            this.tbxFileLastWriteTime.TabStop = false;
            // 
            // tbxFileSize
            // 
            this.tbxFileSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileSize.Location = new System.Drawing.Point(104, 47);
            this.tbxFileSize.Name = "tbxFileSize";
            this.tbxFileSize.ReadOnly = true;
            this.tbxFileSize.Size = new System.Drawing.Size(80, 20);
            this.tbxFileSize.TabIndex = 115;
            this.tbxFileSize.TabStop = false;
            // 
            // txtbxFirmware
            // 
            this.txtbxFirmware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtbxFirmware.Location = new System.Drawing.Point(38, 21);
            this.txtbxFirmware.Name = "txtbxFirmware";
            this.txtbxFirmware.ReadOnly = true;
            this.txtbxFirmware.Size = new System.Drawing.Size(626, 20);
            this.txtbxFirmware.TabIndex = 113;
            this.txtbxFirmware.TabStop = false;
            // 
            // btnOpenFwFile
            // 
            this.btnOpenFwFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFwFile.Image")));
            this.btnOpenFwFile.Location = new System.Drawing.Point(6, 19);
            this.btnOpenFwFile.Name = "btnOpenFwFile";
            this.btnOpenFwFile.Size = new System.Drawing.Size(26, 23);
            this.btnOpenFwFile.TabIndex = 1;
            this.btnOpenFwFile.UseVisualStyleBackColor = true;
            this.btnOpenFwFile.Click += new System.EventHandler(this.btnOpenFwFile_Click);
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(272, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(74, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Tag = "";
            this.labPluginVersion.Text = "Plugin Version";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Offset";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Data";
            this.columnHeader2.Width = 280;
            // 
            // MSP430FirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "MSP430FirmwareUpdate";
            this.Size = new System.Drawing.Size(688, 588);
            this.Load += new System.EventHandler(this.FirmwareUpdate_Load);
            this.grbUpdate.ResumeLayout(false);
            this.grbxInfo.ResumeLayout(false);
            this.grbxUaStatusFlags.ResumeLayout(false);
            this.grbxUaStatusFlags.PerformLayout();
            this.tabctrlInfo.ResumeLayout(false);
            this.tabpageMemMap.ResumeLayout(false);
            this.tabpageUaDescr.ResumeLayout(false);
            this.tabpageFwDescr.ResumeLayout(false);
            this.tabpageInfoA.ResumeLayout(false);
            this.tabpageInfoB.ResumeLayout(false);
            this.tabpageInfoC.ResumeLayout(false);
            this.tabpageInfoD.ResumeLayout(false);
            this.grbxControl.ResumeLayout(false);
            this.grbxControl.PerformLayout();
            this.tabctrlControl.ResumeLayout(false);
            this.tabpageMain.ResumeLayout(false);
            this.tabpageMain.PerformLayout();
            this.tabpageManual.ResumeLayout(false);
            this.tabpageManual.PerformLayout();
            this.grpbxFirmwareBinary.ResumeLayout(false);
            this.grpbxFirmwareBinary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.GroupBox grpbxFirmwareBinary;
        private System.Windows.Forms.TextBox txtbxFirmware;
        private System.Windows.Forms.Button btnOpenFwFile;
        private System.Windows.Forms.TextBox tbxFileLastWriteTime;
        private System.Windows.Forms.TextBox tbxFileSize;
        private System.Windows.Forms.TextBox tbxFileAge;
        private System.Windows.Forms.GroupBox grbxControl;
        private System.Windows.Forms.ProgressBar pbarStatus;
        private System.Windows.Forms.TextBox tbxStatus;
        private System.Windows.Forms.TabControl tabctrlControl;
        private System.Windows.Forms.TabPage tabpageMain;
        private System.Windows.Forms.TabPage tabpageManual;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Button btnManResetDevice;
        private System.Windows.Forms.CheckBox chbxManStayInUagent;
        private System.Windows.Forms.Button btnManSignFw;
        private System.Windows.Forms.Button btnManUpdStatusFlags;
        private System.Windows.Forms.Button btnManVerifyDevFw;
        private System.Windows.Forms.Button btnManRestoreResetVec;
        private System.Windows.Forms.Button btnManFlashFw;
        private System.Windows.Forms.Button btnManProcFwBin;
        private System.Windows.Forms.Button btnManUaInfo;
        private System.Windows.Forms.GroupBox grbxInfo;
        private System.Windows.Forms.TabControl tabctrlInfo;
        private System.Windows.Forms.TabPage tabpageMemMap;
        private System.Windows.Forms.TabPage tabpageUaDescr;
        private System.Windows.Forms.ListView listviewMemMap;
        private System.Windows.Forms.ColumnHeader colhdrMemMapParam;
        private System.Windows.Forms.ColumnHeader colhdrMemMapVal;
        private System.Windows.Forms.ListView listviewUaDescr;
        private System.Windows.Forms.ColumnHeader colhdrUaDescrParam;
        private System.Windows.Forms.ColumnHeader colhdrUaDescrVal;
        private System.Windows.Forms.TabPage tabpageFwDescr;
        private System.Windows.Forms.ListView listviewFwDescr;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrParam;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrVal;
        private System.Windows.Forms.TabPage tabpageInfoA;
        private System.Windows.Forms.TabPage tabpageInfoB;
        private System.Windows.Forms.TabPage tabpageInfoC;
        private System.Windows.Forms.TabPage tabpageInfoD;
        private System.Windows.Forms.Label labOperation;
        private System.Windows.Forms.TextBox tbxOperation;
        private System.Windows.Forms.GroupBox grbxUaStatusFlags;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsUaDescrValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsUaParamsValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsStayInUagent;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsWdReset;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsHwInfoValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsResetVecValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwParamsValid;
        private System.Windows.Forms.CheckBox chbxUaStatusFlagsFwDescrValid;
        private System.Windows.Forms.ListView listviewInfoA;
        private System.Windows.Forms.ColumnHeader colhdrInfoAOffset;
        private System.Windows.Forms.ColumnHeader colhdrInfoAData;
        private System.Windows.Forms.ListView listviewInfoB;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listviewInfoC;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ListView listviewInfoD;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnResetDevice;
        private System.Windows.Forms.CheckBox chbxStayInUagent;
        private System.Windows.Forms.Button btnAutoUpdate;
        private System.Windows.Forms.Button btnRestoreResetVec;
        private System.Windows.Forms.ColumnHeader colhdrFwDescrBinVal;
        private System.Windows.Forms.Button btnManFwCompatibilityTest;
        private System.Windows.Forms.Button btnManCheckCanBusState;
        private System.Windows.Forms.Button btnManBootUa;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnManEraseFw;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace FirmwareUpdatePlugin {
    public partial class FirmwareUpdate {

        private Label labPluginTitle;

        /// <summary>
        /// component container
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ToolTip toolTip; // don't remove, used in designer.cs file

        private GroupBox grbUpdate;
        private Label labPluginVersion;
        private TabControl tabCtrlMain;
        private TabPage tabpUpdate;
        private TabPage tabpAdvanced;
        private GroupBox grpbxAdvFlash;
        private GroupBox grpbxAdvEeprom;
        private GroupBox grpbxAdvBinary;
        private Button btnAnalyseFile;
        private Button btnEepromFullErase;
        protected internal Button btnReformatEeprom;
        private Button btnReadEeprom;
        private Button btnEraseFwFlash;
        private GroupBox grpbxFirmwareBinary;
        private TextBox tbxFileName;
        private Button btnOpenFwFile;
        private Button btnScanBus;
        private GroupBox grpbxAdvUAgent;
        private Button btnEraseUagentAndVeeprom;
        private Button btnEraseFlashSectors;
        private TextBox tbxFileLastWriteTime;
        private TextBox tbxFileSize;
        private GroupBox grpbxUpdate;
        private Button btnUpdateDevice;
        private Button btnUpdateSameDevices;
        private GroupBox grpbxFactoryLogin;
        private TextBox tbxMnfLogin;
        private GroupBox grpbxBus;
        private TextBox tbxMnfLoginStatus;
        private TextBox tbxFileAge;
        private GroupBox grpbxProgress;
        private TextBox tbxProgrInfo;
        private TextBox tbxStatusInfo;
        private ProgressBar progrBarStatus;
        private GroupBox grpbxLogOut;
        private Button btnClearLog;
        private TextBox tbxLogOutput;
        private TabPage tabpSettings;
        private GroupBox grpbxFwUpdateSettings;
        private CheckBox chbxEraseAllFwSectors;
        private GroupBox grpbxUaSettings;
        private CheckBox chbxIgnoreUaFeatures;
        private GroupBox grpbxUpdateAgent;
        private Button btnGetUaVersion;
        private Button btnBootUpdateAgent;


        #region ________________________________________Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TextBox textBox6;
            System.Windows.Forms.TextBox textBox8;
            System.Windows.Forms.TextBox tbxFactoryLoginLab;
            System.Windows.Forms.TextBox textBox9;
            System.Windows.Forms.TextBox tbxProgressInfoLab;
            System.Windows.Forms.TextBox tbxStatusInfoLab;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdate));
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnScanBus = new System.Windows.Forms.Button();
            this.btnEraseFwFlash = new System.Windows.Forms.Button();
            this.btnEepromFullErase = new System.Windows.Forms.Button();
            this.btnReformatEeprom = new System.Windows.Forms.Button();
            this.btnReadEeprom = new System.Windows.Forms.Button();
            this.btnAnalyseFile = new System.Windows.Forms.Button();
            this.btnEraseUagentAndVeeprom = new System.Windows.Forms.Button();
            this.btnEraseFlashSectors = new System.Windows.Forms.Button();
            this.btnUpdateDevice = new System.Windows.Forms.Button();
            this.btnUpdateSameDevices = new System.Windows.Forms.Button();
            this.chbxEraseAllFwSectors = new System.Windows.Forms.CheckBox();
            this.chbxIgnoreUaFeatures = new System.Windows.Forms.CheckBox();
            this.btnGetUaVersion = new System.Windows.Forms.Button();
            this.btnBootUpdateAgent = new System.Windows.Forms.Button();
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.grpbxProgress = new System.Windows.Forms.GroupBox();
            this.tbxProgrInfo = new System.Windows.Forms.TextBox();
            this.tbxStatusInfo = new System.Windows.Forms.TextBox();
            this.progrBarStatus = new System.Windows.Forms.ProgressBar();
            this.grpbxLogOut = new System.Windows.Forms.GroupBox();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.tbxLogOutput = new System.Windows.Forms.TextBox();
            this.grpbxFirmwareBinary = new System.Windows.Forms.GroupBox();
            this.tbxFileAge = new System.Windows.Forms.TextBox();
            this.tbxFileLastWriteTime = new System.Windows.Forms.TextBox();
            this.tbxFileSize = new System.Windows.Forms.TextBox();
            this.tbxFileName = new System.Windows.Forms.TextBox();
            this.btnOpenFwFile = new System.Windows.Forms.Button();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabpUpdate = new System.Windows.Forms.TabPage();
            this.grpbxUpdateAgent = new System.Windows.Forms.GroupBox();
            this.grpbxBus = new System.Windows.Forms.GroupBox();
            this.grpbxFactoryLogin = new System.Windows.Forms.GroupBox();
            this.tbxMnfLoginStatus = new System.Windows.Forms.TextBox();
            this.tbxMnfLogin = new System.Windows.Forms.TextBox();
            this.grpbxUpdate = new System.Windows.Forms.GroupBox();
            this.tabpAdvanced = new System.Windows.Forms.TabPage();
            this.grpbxAdvUAgent = new System.Windows.Forms.GroupBox();
            this.grpbxAdvFlash = new System.Windows.Forms.GroupBox();
            this.grpbxAdvEeprom = new System.Windows.Forms.GroupBox();
            this.grpbxAdvBinary = new System.Windows.Forms.GroupBox();
            this.tabpSettings = new System.Windows.Forms.TabPage();
            this.grpbxUaSettings = new System.Windows.Forms.GroupBox();
            this.grpbxFwUpdateSettings = new System.Windows.Forms.GroupBox();
            this.labPluginVersion = new System.Windows.Forms.Label();
            textBox6 = new System.Windows.Forms.TextBox();
            textBox8 = new System.Windows.Forms.TextBox();
            tbxFactoryLoginLab = new System.Windows.Forms.TextBox();
            textBox9 = new System.Windows.Forms.TextBox();
            tbxProgressInfoLab = new System.Windows.Forms.TextBox();
            tbxStatusInfoLab = new System.Windows.Forms.TextBox();
            this.grbUpdate.SuspendLayout();
            this.grpbxProgress.SuspendLayout();
            this.grpbxLogOut.SuspendLayout();
            this.grpbxFirmwareBinary.SuspendLayout();
            this.tabCtrlMain.SuspendLayout();
            this.tabpUpdate.SuspendLayout();
            this.grpbxUpdateAgent.SuspendLayout();
            this.grpbxBus.SuspendLayout();
            this.grpbxFactoryLogin.SuspendLayout();
            this.grpbxUpdate.SuspendLayout();
            this.tabpAdvanced.SuspendLayout();
            this.grpbxAdvUAgent.SuspendLayout();
            this.grpbxAdvFlash.SuspendLayout();
            this.grpbxAdvEeprom.SuspendLayout();
            this.grpbxAdvBinary.SuspendLayout();
            this.tabpSettings.SuspendLayout();
            this.grpbxUaSettings.SuspendLayout();
            this.grpbxFwUpdateSettings.SuspendLayout();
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
            // tbxFactoryLoginLab
            // 
            tbxFactoryLoginLab.Location = new System.Drawing.Point(6, 48);
            tbxFactoryLoginLab.Name = "tbxFactoryLoginLab";
            tbxFactoryLoginLab.ReadOnly = true;
            tbxFactoryLoginLab.Size = new System.Drawing.Size(75, 20);
            tbxFactoryLoginLab.TabIndex = 122;
            tbxFactoryLoginLab.TabStop = false;
            tbxFactoryLoginLab.Text = "Status";
            // 
            // tbxProgressInfoLab
            // 
            tbxProgressInfoLab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            tbxProgressInfoLab.Location = new System.Drawing.Point(6, 45);
            tbxProgressInfoLab.Name = "tbxProgressInfoLab";
            tbxProgressInfoLab.ReadOnly = true;
            tbxProgressInfoLab.Size = new System.Drawing.Size(93, 20);
            tbxProgressInfoLab.TabIndex = 119;
            tbxProgressInfoLab.TabStop = false;
            tbxProgressInfoLab.Text = "Progress Info";
            tbxProgressInfoLab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxStatusInfoLab
            // 
            tbxStatusInfoLab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            tbxStatusInfoLab.Location = new System.Drawing.Point(6, 19);
            tbxStatusInfoLab.Name = "tbxStatusInfoLab";
            tbxStatusInfoLab.ReadOnly = true;
            tbxStatusInfoLab.Size = new System.Drawing.Size(93, 20);
            tbxStatusInfoLab.TabIndex = 118;
            tbxStatusInfoLab.TabStop = false;
            tbxStatusInfoLab.Text = "Status Info";
            tbxStatusInfoLab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(257, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "TMS320 Firmware Update";
            // 
            // btnScanBus
            // 
            this.btnScanBus.Location = new System.Drawing.Point(6, 19);
            this.btnScanBus.Name = "btnScanBus";
            this.btnScanBus.Size = new System.Drawing.Size(93, 24);
            this.btnScanBus.TabIndex = 3;
            this.btnScanBus.Text = "Scan Bus";
            this.toolTip.SetToolTip(this.btnScanBus, "Scan bus for devices");
            this.btnScanBus.UseVisualStyleBackColor = true;
            this.btnScanBus.Click += new System.EventHandler(this.btnScanBus_Click);
            // 
            // btnEraseFwFlash
            // 
            this.btnEraseFwFlash.Location = new System.Drawing.Point(6, 19);
            this.btnEraseFwFlash.Name = "btnEraseFwFlash";
            this.btnEraseFwFlash.Size = new System.Drawing.Size(93, 24);
            this.btnEraseFwFlash.TabIndex = 1;
            this.btnEraseFwFlash.Text = "Erase Firmware";
            this.toolTip.SetToolTip(this.btnEraseFwFlash, "Erase whole Firmware");
            this.btnEraseFwFlash.UseVisualStyleBackColor = true;
            this.btnEraseFwFlash.Click += new System.EventHandler(this.btnEraseFwFlash_Click);
            // 
            // btnEepromFullErase
            // 
            this.btnEepromFullErase.Location = new System.Drawing.Point(105, 19);
            this.btnEepromFullErase.Name = "btnEepromFullErase";
            this.btnEepromFullErase.Size = new System.Drawing.Size(93, 24);
            this.btnEepromFullErase.TabIndex = 4;
            this.btnEepromFullErase.Text = "Full Erase";
            this.toolTip.SetToolTip(this.btnEepromFullErase, "Fully erase EEPROM");
            this.btnEepromFullErase.UseVisualStyleBackColor = true;
            this.btnEepromFullErase.Click += new System.EventHandler(this.btnEepromFullErase_Click);
            // 
            // btnReformatEeprom
            // 
            this.btnReformatEeprom.Location = new System.Drawing.Point(6, 47);
            this.btnReformatEeprom.Name = "btnReformatEeprom";
            this.btnReformatEeprom.Size = new System.Drawing.Size(93, 24);
            this.btnReformatEeprom.TabIndex = 2;
            this.btnReformatEeprom.Text = "Reformat";
            this.toolTip.SetToolTip(this.btnReformatEeprom, "Reformat EEPROM");
            this.btnReformatEeprom.UseVisualStyleBackColor = true;
            this.btnReformatEeprom.Click += new System.EventHandler(this.btnReformatEeprom_Click);
            // 
            // btnReadEeprom
            // 
            this.btnReadEeprom.Location = new System.Drawing.Point(6, 19);
            this.btnReadEeprom.Name = "btnReadEeprom";
            this.btnReadEeprom.Size = new System.Drawing.Size(93, 24);
            this.btnReadEeprom.TabIndex = 1;
            this.btnReadEeprom.Text = "Read";
            this.toolTip.SetToolTip(this.btnReadEeprom, "Read EEPROM");
            this.btnReadEeprom.UseVisualStyleBackColor = true;
            this.btnReadEeprom.Click += new System.EventHandler(this.btnReadEeprom_Click);
            // 
            // btnAnalyseFile
            // 
            this.btnAnalyseFile.Location = new System.Drawing.Point(6, 19);
            this.btnAnalyseFile.Name = "btnAnalyseFile";
            this.btnAnalyseFile.Size = new System.Drawing.Size(93, 24);
            this.btnAnalyseFile.TabIndex = 1;
            this.btnAnalyseFile.Text = "Analyse Binary";
            this.toolTip.SetToolTip(this.btnAnalyseFile, "Analyse Binary File");
            this.btnAnalyseFile.UseVisualStyleBackColor = true;
            this.btnAnalyseFile.Click += new System.EventHandler(this.btnAnalyseFile_Click);
            // 
            // btnEraseUagentAndVeeprom
            // 
            this.btnEraseUagentAndVeeprom.Location = new System.Drawing.Point(6, 19);
            this.btnEraseUagentAndVeeprom.Name = "btnEraseUagentAndVeeprom";
            this.btnEraseUagentAndVeeprom.Size = new System.Drawing.Size(93, 24);
            this.btnEraseUagentAndVeeprom.TabIndex = 1;
            this.btnEraseUagentAndVeeprom.Text = "Erase UA+VE2P";
            this.toolTip.SetToolTip(this.btnEraseUagentAndVeeprom, "Erase Update Agent + Virtual EEPROM");
            this.btnEraseUagentAndVeeprom.UseVisualStyleBackColor = true;
            this.btnEraseUagentAndVeeprom.Click += new System.EventHandler(this.btnEraseUagentAndVeeprom_Click);
            // 
            // btnEraseFlashSectors
            // 
            this.btnEraseFlashSectors.Location = new System.Drawing.Point(6, 47);
            this.btnEraseFlashSectors.Name = "btnEraseFlashSectors";
            this.btnEraseFlashSectors.Size = new System.Drawing.Size(93, 24);
            this.btnEraseFlashSectors.TabIndex = 2;
            this.btnEraseFlashSectors.Text = "Erase Sectors";
            this.toolTip.SetToolTip(this.btnEraseFlashSectors, "Erase selective Firmware Sectors");
            this.btnEraseFlashSectors.UseVisualStyleBackColor = true;
            this.btnEraseFlashSectors.Click += new System.EventHandler(this.btnEraseFlashSectors_Click);
            // 
            // btnUpdateDevice
            // 
            this.btnUpdateDevice.Location = new System.Drawing.Point(6, 19);
            this.btnUpdateDevice.Name = "btnUpdateDevice";
            this.btnUpdateDevice.Size = new System.Drawing.Size(93, 24);
            this.btnUpdateDevice.TabIndex = 3;
            this.btnUpdateDevice.Text = "Update";
            this.toolTip.SetToolTip(this.btnUpdateDevice, "Update this device");
            this.btnUpdateDevice.UseVisualStyleBackColor = true;
            this.btnUpdateDevice.Click += new System.EventHandler(this.btnUpdateDevice_Click);
            // 
            // btnUpdateSameDevices
            // 
            this.btnUpdateSameDevices.Location = new System.Drawing.Point(6, 47);
            this.btnUpdateSameDevices.Name = "btnUpdateSameDevices";
            this.btnUpdateSameDevices.Size = new System.Drawing.Size(93, 24);
            this.btnUpdateSameDevices.TabIndex = 4;
            this.btnUpdateSameDevices.Text = "Update All";
            this.toolTip.SetToolTip(this.btnUpdateSameDevices, "Update all devices with the same device type and product code");
            this.btnUpdateSameDevices.UseVisualStyleBackColor = true;
            this.btnUpdateSameDevices.Click += new System.EventHandler(this.btnUpdateSameDevices_Click);
            // 
            // chbxEraseAllFwSectors
            // 
            this.chbxEraseAllFwSectors.AutoSize = true;
            this.chbxEraseAllFwSectors.Location = new System.Drawing.Point(6, 24);
            this.chbxEraseAllFwSectors.Name = "chbxEraseAllFwSectors";
            this.chbxEraseAllFwSectors.Size = new System.Drawing.Size(126, 17);
            this.chbxEraseAllFwSectors.TabIndex = 0;
            this.chbxEraseAllFwSectors.Text = "Erase All FW Sectors";
            this.toolTip.SetToolTip(this.chbxEraseAllFwSectors, "Erase all firmware flash sectors instead of only the used sectors.");
            this.chbxEraseAllFwSectors.UseVisualStyleBackColor = true;
            // 
            // chbxIgnoreUaFeatures
            // 
            this.chbxIgnoreUaFeatures.AutoSize = true;
            this.chbxIgnoreUaFeatures.Location = new System.Drawing.Point(6, 24);
            this.chbxIgnoreUaFeatures.Name = "chbxIgnoreUaFeatures";
            this.chbxIgnoreUaFeatures.Size = new System.Drawing.Size(118, 17);
            this.chbxIgnoreUaFeatures.TabIndex = 0;
            this.chbxIgnoreUaFeatures.Text = "Ignore UA Features";
            this.toolTip.SetToolTip(this.chbxIgnoreUaFeatures, "Erase all firmware flash sectors instead of only the used sectors.");
            this.chbxIgnoreUaFeatures.UseVisualStyleBackColor = true;
            // 
            // btnGetUaVersion
            // 
            this.btnGetUaVersion.Location = new System.Drawing.Point(6, 47);
            this.btnGetUaVersion.Name = "btnGetUaVersion";
            this.btnGetUaVersion.Size = new System.Drawing.Size(93, 24);
            this.btnGetUaVersion.TabIndex = 3;
            this.btnGetUaVersion.Text = "Read Version";
            this.toolTip.SetToolTip(this.btnGetUaVersion, "Update this device");
            this.btnGetUaVersion.UseVisualStyleBackColor = true;
            this.btnGetUaVersion.Click += new System.EventHandler(this.btnGetUaVersion_Click);
            // 
            // btnBootUpdateAgent
            // 
            this.btnBootUpdateAgent.Location = new System.Drawing.Point(6, 19);
            this.btnBootUpdateAgent.Name = "btnBootUpdateAgent";
            this.btnBootUpdateAgent.Size = new System.Drawing.Size(93, 24);
            this.btnBootUpdateAgent.TabIndex = 4;
            this.btnBootUpdateAgent.Text = "Boot UA";
            this.toolTip.SetToolTip(this.btnBootUpdateAgent, "Update this device");
            this.btnBootUpdateAgent.UseVisualStyleBackColor = true;
            this.btnBootUpdateAgent.Click += new System.EventHandler(this.btnBootUpdateAgent_Click);
            // 
            // grbUpdate
            // 
            this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.grpbxProgress);
            this.grbUpdate.Controls.Add(this.grpbxLogOut);
            this.grbUpdate.Controls.Add(this.grpbxFirmwareBinary);
            this.grbUpdate.Controls.Add(this.tabCtrlMain);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(682, 573);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            // 
            // grpbxProgress
            // 
            this.grpbxProgress.Controls.Add(this.tbxProgrInfo);
            this.grpbxProgress.Controls.Add(this.tbxStatusInfo);
            this.grpbxProgress.Controls.Add(tbxProgressInfoLab);
            this.grpbxProgress.Controls.Add(tbxStatusInfoLab);
            this.grpbxProgress.Controls.Add(this.progrBarStatus);
            this.grpbxProgress.Location = new System.Drawing.Point(6, 219);
            this.grpbxProgress.Name = "grpbxProgress";
            this.grpbxProgress.Size = new System.Drawing.Size(670, 95);
            this.grpbxProgress.TabIndex = 128;
            this.grpbxProgress.TabStop = false;
            this.grpbxProgress.Text = "Progress";
            // 
            // tbxProgrInfo
            // 
            this.tbxProgrInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxProgrInfo.Location = new System.Drawing.Point(105, 45);
            this.tbxProgrInfo.Name = "tbxProgrInfo";
            this.tbxProgrInfo.ReadOnly = true;
            this.tbxProgrInfo.Size = new System.Drawing.Size(559, 20);
            this.tbxProgrInfo.TabIndex = 121;
            this.tbxProgrInfo.TabStop = false;
            // 
            // tbxStatusInfo
            // 
            this.tbxStatusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxStatusInfo.Location = new System.Drawing.Point(105, 19);
            this.tbxStatusInfo.Name = "tbxStatusInfo";
            this.tbxStatusInfo.ReadOnly = true;
            this.tbxStatusInfo.Size = new System.Drawing.Size(559, 20);
            this.tbxStatusInfo.TabIndex = 120;
            this.tbxStatusInfo.TabStop = false;
            // 
            // progrBarStatus
            // 
            this.progrBarStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progrBarStatus.Location = new System.Drawing.Point(7, 71);
            this.progrBarStatus.Name = "progrBarStatus";
            this.progrBarStatus.Size = new System.Drawing.Size(657, 18);
            this.progrBarStatus.TabIndex = 108;
            // 
            // grpbxLogOut
            // 
            this.grpbxLogOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxLogOut.Controls.Add(this.btnClearLog);
            this.grpbxLogOut.Controls.Add(this.tbxLogOutput);
            this.grpbxLogOut.Location = new System.Drawing.Point(6, 320);
            this.grpbxLogOut.Name = "grpbxLogOut";
            this.grpbxLogOut.Size = new System.Drawing.Size(670, 247);
            this.grpbxLogOut.TabIndex = 127;
            this.grpbxLogOut.TabStop = false;
            this.grpbxLogOut.Text = "Log";
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(6, 19);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(93, 22);
            this.btnClearLog.TabIndex = 1;
            this.btnClearLog.Text = "Clear Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // tbxLogOutput
            // 
            this.tbxLogOutput.AllowDrop = true;
            this.tbxLogOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxLogOutput.BackColor = System.Drawing.SystemColors.Control;
            this.tbxLogOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLogOutput.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLogOutput.Location = new System.Drawing.Point(6, 47);
            this.tbxLogOutput.MinimumSize = new System.Drawing.Size(613, 100);
            this.tbxLogOutput.Multiline = true;
            this.tbxLogOutput.Name = "tbxLogOutput";
            this.tbxLogOutput.ReadOnly = true;
            this.tbxLogOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxLogOutput.Size = new System.Drawing.Size(658, 194);
            this.tbxLogOutput.TabIndex = 2;
            this.tbxLogOutput.TabStop = false;
            this.tbxLogOutput.TextChanged += new System.EventHandler(this.tbxLogOutput_TextChanged);
            // 
            // grpbxFirmwareBinary
            // 
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileAge);
            this.grpbxFirmwareBinary.Controls.Add(textBox9);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileLastWriteTime);
            this.grpbxFirmwareBinary.Controls.Add(textBox8);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileSize);
            this.grpbxFirmwareBinary.Controls.Add(textBox6);
            this.grpbxFirmwareBinary.Controls.Add(this.tbxFileName);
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
            // tbxFileName
            // 
            this.tbxFileName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxFileName.Location = new System.Drawing.Point(38, 21);
            this.tbxFileName.Name = "tbxFileName";
            this.tbxFileName.ReadOnly = true;
            this.tbxFileName.Size = new System.Drawing.Size(626, 20);
            this.tbxFileName.TabIndex = 113;
            this.tbxFileName.TabStop = false;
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
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabpUpdate);
            this.tabCtrlMain.Controls.Add(this.tabpAdvanced);
            this.tabCtrlMain.Controls.Add(this.tabpSettings);
            this.tabCtrlMain.Location = new System.Drawing.Point(6, 98);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(670, 115);
            this.tabCtrlMain.TabIndex = 2;
            // 
            // tabpUpdate
            // 
            this.tabpUpdate.Controls.Add(this.grpbxUpdateAgent);
            this.tabpUpdate.Controls.Add(this.grpbxBus);
            this.tabpUpdate.Controls.Add(this.grpbxFactoryLogin);
            this.tabpUpdate.Controls.Add(this.grpbxUpdate);
            this.tabpUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabpUpdate.Name = "tabpUpdate";
            this.tabpUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUpdate.Size = new System.Drawing.Size(662, 89);
            this.tabpUpdate.TabIndex = 0;
            this.tabpUpdate.Text = "Update";
            this.tabpUpdate.UseVisualStyleBackColor = true;
            // 
            // grpbxUpdateAgent
            // 
            this.grpbxUpdateAgent.Controls.Add(this.btnBootUpdateAgent);
            this.grpbxUpdateAgent.Controls.Add(this.btnGetUaVersion);
            this.grpbxUpdateAgent.Location = new System.Drawing.Point(228, 6);
            this.grpbxUpdateAgent.Name = "grpbxUpdateAgent";
            this.grpbxUpdateAgent.Size = new System.Drawing.Size(105, 77);
            this.grpbxUpdateAgent.TabIndex = 122;
            this.grpbxUpdateAgent.TabStop = false;
            this.grpbxUpdateAgent.Text = "Update Agent";
            // 
            // grpbxBus
            // 
            this.grpbxBus.Controls.Add(this.btnScanBus);
            this.grpbxBus.Location = new System.Drawing.Point(117, 6);
            this.grpbxBus.Name = "grpbxBus";
            this.grpbxBus.Size = new System.Drawing.Size(105, 77);
            this.grpbxBus.TabIndex = 122;
            this.grpbxBus.TabStop = false;
            this.grpbxBus.Text = "Bus";
            // 
            // grpbxFactoryLogin
            // 
            this.grpbxFactoryLogin.Controls.Add(this.tbxMnfLoginStatus);
            this.grpbxFactoryLogin.Controls.Add(tbxFactoryLoginLab);
            this.grpbxFactoryLogin.Controls.Add(this.tbxMnfLogin);
            this.grpbxFactoryLogin.Location = new System.Drawing.Point(456, 6);
            this.grpbxFactoryLogin.Name = "grpbxFactoryLogin";
            this.grpbxFactoryLogin.Size = new System.Drawing.Size(200, 77);
            this.grpbxFactoryLogin.TabIndex = 123;
            this.grpbxFactoryLogin.TabStop = false;
            this.grpbxFactoryLogin.Text = "Factory Login";
            // 
            // tbxMnfLoginStatus
            // 
            this.tbxMnfLoginStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxMnfLoginStatus.Location = new System.Drawing.Point(87, 48);
            this.tbxMnfLoginStatus.Name = "tbxMnfLoginStatus";
            this.tbxMnfLoginStatus.ReadOnly = true;
            this.tbxMnfLoginStatus.Size = new System.Drawing.Size(107, 20);
            this.tbxMnfLoginStatus.TabIndex = 123;
            this.tbxMnfLoginStatus.TabStop = false;
            // 
            // tbxMnfLogin
            // 
            this.tbxMnfLogin.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbxMnfLogin.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbxMnfLogin.Location = new System.Drawing.Point(6, 22);
            this.tbxMnfLogin.Name = "tbxMnfLogin";
            this.tbxMnfLogin.PasswordChar = ' ';
            this.tbxMnfLogin.Size = new System.Drawing.Size(188, 20);
            this.tbxMnfLogin.TabIndex = 121;
            this.tbxMnfLogin.TabStop = false;
            this.tbxMnfLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxMnfLogin_KeyDown);
            // 
            // grpbxUpdate
            // 
            this.grpbxUpdate.Controls.Add(this.btnUpdateDevice);
            this.grpbxUpdate.Controls.Add(this.btnUpdateSameDevices);
            this.grpbxUpdate.Location = new System.Drawing.Point(6, 6);
            this.grpbxUpdate.Name = "grpbxUpdate";
            this.grpbxUpdate.Size = new System.Drawing.Size(105, 77);
            this.grpbxUpdate.TabIndex = 121;
            this.grpbxUpdate.TabStop = false;
            this.grpbxUpdate.Text = "Update";
            // 
            // tabpAdvanced
            // 
            this.tabpAdvanced.Controls.Add(this.grpbxAdvUAgent);
            this.tabpAdvanced.Controls.Add(this.grpbxAdvFlash);
            this.tabpAdvanced.Controls.Add(this.grpbxAdvEeprom);
            this.tabpAdvanced.Controls.Add(this.grpbxAdvBinary);
            this.tabpAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabpAdvanced.Name = "tabpAdvanced";
            this.tabpAdvanced.Size = new System.Drawing.Size(662, 89);
            this.tabpAdvanced.TabIndex = 2;
            this.tabpAdvanced.Text = "Advanced Features";
            this.tabpAdvanced.UseVisualStyleBackColor = true;
            // 
            // grpbxAdvUAgent
            // 
            this.grpbxAdvUAgent.Controls.Add(this.btnEraseUagentAndVeeprom);
            this.grpbxAdvUAgent.Location = new System.Drawing.Point(228, 6);
            this.grpbxAdvUAgent.Name = "grpbxAdvUAgent";
            this.grpbxAdvUAgent.Size = new System.Drawing.Size(105, 77);
            this.grpbxAdvUAgent.TabIndex = 3;
            this.grpbxAdvUAgent.TabStop = false;
            this.grpbxAdvUAgent.Text = "Update Agent";
            // 
            // grpbxAdvFlash
            // 
            this.grpbxAdvFlash.Controls.Add(this.btnEraseFlashSectors);
            this.grpbxAdvFlash.Controls.Add(this.btnEraseFwFlash);
            this.grpbxAdvFlash.Location = new System.Drawing.Point(117, 6);
            this.grpbxAdvFlash.Name = "grpbxAdvFlash";
            this.grpbxAdvFlash.Size = new System.Drawing.Size(105, 77);
            this.grpbxAdvFlash.TabIndex = 2;
            this.grpbxAdvFlash.TabStop = false;
            this.grpbxAdvFlash.Text = "Firmware";
            // 
            // grpbxAdvEeprom
            // 
            this.grpbxAdvEeprom.Controls.Add(this.btnEepromFullErase);
            this.grpbxAdvEeprom.Controls.Add(this.btnReformatEeprom);
            this.grpbxAdvEeprom.Controls.Add(this.btnReadEeprom);
            this.grpbxAdvEeprom.Location = new System.Drawing.Point(339, 6);
            this.grpbxAdvEeprom.Name = "grpbxAdvEeprom";
            this.grpbxAdvEeprom.Size = new System.Drawing.Size(204, 77);
            this.grpbxAdvEeprom.TabIndex = 4;
            this.grpbxAdvEeprom.TabStop = false;
            this.grpbxAdvEeprom.Text = "EEPROM";
            // 
            // grpbxAdvBinary
            // 
            this.grpbxAdvBinary.Controls.Add(this.btnAnalyseFile);
            this.grpbxAdvBinary.Location = new System.Drawing.Point(6, 6);
            this.grpbxAdvBinary.Name = "grpbxAdvBinary";
            this.grpbxAdvBinary.Size = new System.Drawing.Size(105, 77);
            this.grpbxAdvBinary.TabIndex = 1;
            this.grpbxAdvBinary.TabStop = false;
            this.grpbxAdvBinary.Text = "Binary";
            // 
            // tabpSettings
            // 
            this.tabpSettings.Controls.Add(this.grpbxUaSettings);
            this.tabpSettings.Controls.Add(this.grpbxFwUpdateSettings);
            this.tabpSettings.Location = new System.Drawing.Point(4, 22);
            this.tabpSettings.Name = "tabpSettings";
            this.tabpSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSettings.Size = new System.Drawing.Size(662, 89);
            this.tabpSettings.TabIndex = 3;
            this.tabpSettings.Text = "Settings";
            this.tabpSettings.UseVisualStyleBackColor = true;
            // 
            // grpbxUaSettings
            // 
            this.grpbxUaSettings.Controls.Add(this.chbxIgnoreUaFeatures);
            this.grpbxUaSettings.Location = new System.Drawing.Point(162, 6);
            this.grpbxUaSettings.Name = "grpbxUaSettings";
            this.grpbxUaSettings.Size = new System.Drawing.Size(150, 77);
            this.grpbxUaSettings.TabIndex = 127;
            this.grpbxUaSettings.TabStop = false;
            this.grpbxUaSettings.Text = "Update Agent Settings";
            // 
            // grpbxFwUpdateSettings
            // 
            this.grpbxFwUpdateSettings.Controls.Add(this.chbxEraseAllFwSectors);
            this.grpbxFwUpdateSettings.Location = new System.Drawing.Point(6, 6);
            this.grpbxFwUpdateSettings.Name = "grpbxFwUpdateSettings";
            this.grpbxFwUpdateSettings.Size = new System.Drawing.Size(150, 77);
            this.grpbxFwUpdateSettings.TabIndex = 126;
            this.grpbxFwUpdateSettings.TabStop = false;
            this.grpbxFwUpdateSettings.Text = "Firmware Update Settings";
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(274, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(41, 13);
            this.labPluginVersion.TabIndex = 24;
            this.labPluginVersion.Text = "version";
            // 
            // FirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "FirmwareUpdate";
            this.Size = new System.Drawing.Size(688, 612);
            this.Load += new System.EventHandler(this.FirmwareUpdate_Load);
            this.grbUpdate.ResumeLayout(false);
            this.grpbxProgress.ResumeLayout(false);
            this.grpbxProgress.PerformLayout();
            this.grpbxLogOut.ResumeLayout(false);
            this.grpbxLogOut.PerformLayout();
            this.grpbxFirmwareBinary.ResumeLayout(false);
            this.grpbxFirmwareBinary.PerformLayout();
            this.tabCtrlMain.ResumeLayout(false);
            this.tabpUpdate.ResumeLayout(false);
            this.grpbxUpdateAgent.ResumeLayout(false);
            this.grpbxBus.ResumeLayout(false);
            this.grpbxFactoryLogin.ResumeLayout(false);
            this.grpbxFactoryLogin.PerformLayout();
            this.grpbxUpdate.ResumeLayout(false);
            this.tabpAdvanced.ResumeLayout(false);
            this.grpbxAdvUAgent.ResumeLayout(false);
            this.grpbxAdvFlash.ResumeLayout(false);
            this.grpbxAdvEeprom.ResumeLayout(false);
            this.grpbxAdvBinary.ResumeLayout(false);
            this.tabpSettings.ResumeLayout(false);
            this.grpbxUaSettings.ResumeLayout(false);
            this.grpbxUaSettings.PerformLayout();
            this.grpbxFwUpdateSettings.ResumeLayout(false);
            this.grpbxFwUpdateSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion ___________________________Windows Form Designer generated code

    }
}

using System.Windows.Forms;

namespace E2CanGatewayPlugin
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGateway = new System.Windows.Forms.TabPage();
            this.tabControlGateway = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.grbxLicense = new System.Windows.Forms.GroupBox();
            this.labCanTunnelLicense = new System.Windows.Forms.Label();
            this.labCanTunnelLicenseStatus = new System.Windows.Forms.Label();
            this.labelE2canLicense = new System.Windows.Forms.Label();
            this.labCanTunnelLicensed = new System.Windows.Forms.Label();
            this.labStatus = new System.Windows.Forms.Label();
            this.tbxCanTunnelLicenseKey = new System.Windows.Forms.TextBox();
            this.labCanTunnelKey = new System.Windows.Forms.Label();
            this.labLicensed = new System.Windows.Forms.Label();
            this.btnWriteCanTunnelLicenseKey = new System.Windows.Forms.Button();
            this.btnReadLicenseUid = new System.Windows.Forms.Button();
            this.tbxLicenseUid = new System.Windows.Forms.TextBox();
            this.tbxLicenseKey = new System.Windows.Forms.TextBox();
            this.labLicenseKey = new System.Windows.Forms.Label();
            this.labUid = new System.Windows.Forms.Label();
            this.btnWriteLicenseKey = new System.Windows.Forms.Button();
            this.grpOperationTime = new System.Windows.Forms.GroupBox();
            this.btnReadOperationTime = new System.Windows.Forms.Button();
            this.btnResetOperationTime = new System.Windows.Forms.Button();
            this.tbOperationTime = new System.Windows.Forms.TextBox();
            this.grpCommands = new System.Windows.Forms.GroupBox();
            this.btnResetGateway = new System.Windows.Forms.Button();
            this.btnLoadDefaults = new System.Windows.Forms.Button();
            this.btnResetStats = new System.Windows.Forms.Button();
            this.grpCanOpenPdoFilterCounter = new System.Windows.Forms.GroupBox();
            this.numCanOpenPdoFilterCounter = new System.Windows.Forms.NumericUpDown();
            this.btnReadCanOpenPdoFilterCounter = new System.Windows.Forms.Button();
            this.btnWriteCanOpenPdoFilterCounter = new System.Windows.Forms.Button();
            this.grpCanOpenPdoFilter = new System.Windows.Forms.GroupBox();
            this.btnAcceptAllNodes = new System.Windows.Forms.Button();
            this.btnNotAcceptAllNodes = new System.Windows.Forms.Button();
            this.btnExtendedFilterView = new System.Windows.Forms.Button();
            this.labNotAcceptedNodes = new System.Windows.Forms.Label();
            this.labAcceptedNodes = new System.Windows.Forms.Label();
            this.btnWriteCanOpenPdoFilter = new System.Windows.Forms.Button();
            this.btnReadCanOpenPdoFilter = new System.Windows.Forms.Button();
            this.btnNotAcceptNode = new System.Windows.Forms.Button();
            this.btnAcceptNode = new System.Windows.Forms.Button();
            this.lbNotAcceptedNodes = new System.Windows.Forms.ListBox();
            this.lbAcceptedNodes = new System.Windows.Forms.ListBox();
            this.grpCanBaudrate = new System.Windows.Forms.GroupBox();
            this.btnReadCanBaudrate = new System.Windows.Forms.Button();
            this.btnWriteCanBaudrate = new System.Windows.Forms.Button();
            this.rbCanBaudrate250 = new System.Windows.Forms.RadioButton();
            this.rbCanBaudrate500 = new System.Windows.Forms.RadioButton();
            this.rbCanBaudrate1000 = new System.Windows.Forms.RadioButton();
            this.rbCanBaudrate125 = new System.Windows.Forms.RadioButton();
            this.grpPerformanceMonitor = new System.Windows.Forms.GroupBox();
            this.cbAutoRefreshPerformanceData = new System.Windows.Forms.CheckBox();
            this.btnReadPerformanceData = new System.Windows.Forms.Button();
            this.btnResetTotalSendCanPackets = new System.Windows.Forms.Button();
            this.btnResetTotalReceivedCanPackets = new System.Windows.Forms.Button();
            this.tbTotalReceivedCanPackets = new System.Windows.Forms.TextBox();
            this.tbTotalSendCanPackets = new System.Windows.Forms.TextBox();
            this.tbTotalSendCanPacketsPerSecond = new System.Windows.Forms.TextBox();
            this.tbTotalSendSdoPacketsPerSecond = new System.Windows.Forms.TextBox();
            this.tbTotalSendAsyncPacketsPerSecond = new System.Windows.Forms.TextBox();
            this.labTotalSendSdoPacketsPerSecond = new System.Windows.Forms.Label();
            this.labTotalSendAsyncPacketsPerSecond = new System.Windows.Forms.Label();
            this.labTotalSendCanPackets = new System.Windows.Forms.Label();
            this.labTotalSendCanPacketsPerSecond = new System.Windows.Forms.Label();
            this.labTotalReceivedCanPackets = new System.Windows.Forms.Label();
            this.grpEthernetSettings = new System.Windows.Forms.GroupBox();
            this.tbStandardgateway = new System.Windows.Forms.TextBox();
            this.tbSubnetmask = new System.Windows.Forms.TextBox();
            this.tbDefaultIpAddress = new System.Windows.Forms.TextBox();
            this.btnWriteEthernetSettings = new System.Windows.Forms.Button();
            this.btnReadEthernetSettings = new System.Windows.Forms.Button();
            this.grpOther = new System.Windows.Forms.GroupBox();
            this.cbAddTxCrc = new System.Windows.Forms.CheckBox();
            this.cbPromiscuousMode = new System.Windows.Forms.CheckBox();
            this.cbAutoNegotiate = new System.Windows.Forms.CheckBox();
            this.cbStripRxCrc = new System.Windows.Forms.CheckBox();
            this.cbRxAllMulticast = new System.Windows.Forms.CheckBox();
            this.grpDuplex = new System.Windows.Forms.GroupBox();
            this.cbHalfDuplex = new System.Windows.Forms.CheckBox();
            this.cbFullDuplex = new System.Windows.Forms.CheckBox();
            this.cbSwitchFullDuplex = new System.Windows.Forms.CheckBox();
            this.grpSpeed = new System.Windows.Forms.GroupBox();
            this.cb10Mbps = new System.Windows.Forms.CheckBox();
            this.cb100Mbps = new System.Windows.Forms.CheckBox();
            this.numWatchdog2 = new System.Windows.Forms.NumericUpDown();
            this.labWatchdog2 = new System.Windows.Forms.Label();
            this.numWatchdog1 = new System.Windows.Forms.NumericUpDown();
            this.labWatchdog1 = new System.Windows.Forms.Label();
            this.numUdpDestinationPort = new System.Windows.Forms.NumericUpDown();
            this.numUdpSourcePort = new System.Windows.Forms.NumericUpDown();
            this.labUdpDestinationPort = new System.Windows.Forms.Label();
            this.labUdpSourcePort = new System.Windows.Forms.Label();
            this.numTcpPort = new System.Windows.Forms.NumericUpDown();
            this.labTcpPort = new System.Windows.Forms.Label();
            this.cbDhcp = new System.Windows.Forms.CheckBox();
            this.labDhcp = new System.Windows.Forms.Label();
            this.labStandardgateway = new System.Windows.Forms.Label();
            this.labSubnetmask = new System.Windows.Forms.Label();
            this.labDefaultIPAddress = new System.Windows.Forms.Label();
            this.tbMacAddressI = new System.Windows.Forms.MaskedTextBox();
            this.labMacAdressRo = new System.Windows.Forms.Label();
            this.tabPageDeviceErrors = new System.Windows.Forms.TabPage();
            this.btnReadDeviceErrors = new System.Windows.Forms.Button();
            this.listViewDeviceErrors = new System.Windows.Forms.ListView();
            this.columnHeaderNr = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderErrorCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderErrorDescription = new System.Windows.Forms.ColumnHeader();
            this.tabPageFactorySettings = new System.Windows.Forms.TabPage();
            this.grpbxFactoryCommands = new System.Windows.Forms.GroupBox();
            this.grbxFram = new System.Windows.Forms.GroupBox();
            this.btnEraseFram = new System.Windows.Forms.Button();
            this.grbxHwLock = new System.Windows.Forms.GroupBox();
            this.btnHwLock = new System.Windows.Forms.Button();
            this.btnHwUnlock = new System.Windows.Forms.Button();
            this.grpLogMsg = new System.Windows.Forms.GroupBox();
            this.btnClearMacLog = new System.Windows.Forms.Button();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.grpMacConfiguration = new System.Windows.Forms.GroupBox();
            this.btnReadMacAddr = new System.Windows.Forms.Button();
            this.btnGetNextFree = new System.Windows.Forms.Button();
            this.btnAutoAssignMacAddr = new System.Windows.Forms.Button();
            this.btnManualWriteMacAddress = new System.Windows.Forms.Button();
            this.btnWriteSerialNr = new System.Windows.Forms.Button();
            this.btnReadSerialNr = new System.Windows.Forms.Button();
            this.tbTime = new System.Windows.Forms.TextBox();
            this.labTime = new System.Windows.Forms.Label();
            this.tbDate = new System.Windows.Forms.TextBox();
            this.labDate = new System.Windows.Forms.Label();
            this.tbMacAddressII = new System.Windows.Forms.MaskedTextBox();
            this.labMacAddress = new System.Windows.Forms.Label();
            this.tbMacLogFilePath = new System.Windows.Forms.TextBox();
            this.labMacLogFilePath = new System.Windows.Forms.Label();
            this.labUsername = new System.Windows.Forms.Label();
            this.tbSerialNr = new System.Windows.Forms.TextBox();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.labSerialNr = new System.Windows.Forms.Label();
            this.panMenuStrip = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownBtnLogin = new System.Windows.Forms.ToolStripDropDownButton();
            this.logInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabelFactoryMode = new System.Windows.Forms.ToolStripLabel();
            this.timerPerformanceData = new System.Windows.Forms.Timer(this.components);
            this.openMacLogFile = new System.Windows.Forms.OpenFileDialog();
            this.tabControlMain.SuspendLayout();
            this.tabPageGateway.SuspendLayout();
            this.tabControlGateway.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.grbxLicense.SuspendLayout();
            this.grpOperationTime.SuspendLayout();
            this.grpCommands.SuspendLayout();
            this.grpCanOpenPdoFilterCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCanOpenPdoFilterCounter)).BeginInit();
            this.grpCanOpenPdoFilter.SuspendLayout();
            this.grpCanBaudrate.SuspendLayout();
            this.grpPerformanceMonitor.SuspendLayout();
            this.grpEthernetSettings.SuspendLayout();
            this.grpOther.SuspendLayout();
            this.grpDuplex.SuspendLayout();
            this.grpSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWatchdog2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatchdog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdpDestinationPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdpSourcePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTcpPort)).BeginInit();
            this.tabPageDeviceErrors.SuspendLayout();
            this.tabPageFactorySettings.SuspendLayout();
            this.grpbxFactoryCommands.SuspendLayout();
            this.grbxFram.SuspendLayout();
            this.grbxHwLock.SuspendLayout();
            this.grpLogMsg.SuspendLayout();
            this.grpMacConfiguration.SuspendLayout();
            this.panMenuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.BackColor = System.Drawing.Color.Transparent;
            this.labPluginTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(214, 25);
            this.labPluginTitle.TabIndex = 1;
            this.labPluginTitle.Text = "E2Can Gateway Plugin";
            // 
            // labPluginVersion
            // 
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(253, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(65, 13);
            this.labPluginVersion.TabIndex = 2;
            this.labPluginVersion.Text = "Version N/A";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGateway);
            this.tabControlMain.Location = new System.Drawing.Point(17, 77);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(709, 729);
            this.tabControlMain.TabIndex = 3;
            // 
            // tabPageGateway
            // 
            this.tabPageGateway.Controls.Add(this.tabControlGateway);
            this.tabPageGateway.Location = new System.Drawing.Point(4, 22);
            this.tabPageGateway.Name = "tabPageGateway";
            this.tabPageGateway.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGateway.Size = new System.Drawing.Size(701, 703);
            this.tabPageGateway.TabIndex = 0;
            this.tabPageGateway.Text = "Gateway";
            this.tabPageGateway.UseVisualStyleBackColor = true;
            // 
            // tabControlGateway
            // 
            this.tabControlGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlGateway.Controls.Add(this.tabPageSettings);
            this.tabControlGateway.Controls.Add(this.tabPageDeviceErrors);
            this.tabControlGateway.Controls.Add(this.tabPageFactorySettings);
            this.tabControlGateway.Location = new System.Drawing.Point(0, 0);
            this.tabControlGateway.Name = "tabControlGateway";
            this.tabControlGateway.SelectedIndex = 0;
            this.tabControlGateway.Size = new System.Drawing.Size(700, 702);
            this.tabControlGateway.TabIndex = 2;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.grbxLicense);
            this.tabPageSettings.Controls.Add(this.grpOperationTime);
            this.tabPageSettings.Controls.Add(this.grpCommands);
            this.tabPageSettings.Controls.Add(this.grpCanOpenPdoFilterCounter);
            this.tabPageSettings.Controls.Add(this.grpCanOpenPdoFilter);
            this.tabPageSettings.Controls.Add(this.grpCanBaudrate);
            this.tabPageSettings.Controls.Add(this.grpPerformanceMonitor);
            this.tabPageSettings.Controls.Add(this.grpEthernetSettings);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(692, 676);
            this.tabPageSettings.TabIndex = 0;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // grbxLicense
            // 
            this.grbxLicense.Controls.Add(this.labCanTunnelLicense);
            this.grbxLicense.Controls.Add(this.labCanTunnelLicenseStatus);
            this.grbxLicense.Controls.Add(this.labelE2canLicense);
            this.grbxLicense.Controls.Add(this.labCanTunnelLicensed);
            this.grbxLicense.Controls.Add(this.labStatus);
            this.grbxLicense.Controls.Add(this.tbxCanTunnelLicenseKey);
            this.grbxLicense.Controls.Add(this.labCanTunnelKey);
            this.grbxLicense.Controls.Add(this.labLicensed);
            this.grbxLicense.Controls.Add(this.btnWriteCanTunnelLicenseKey);
            this.grbxLicense.Controls.Add(this.btnReadLicenseUid);
            this.grbxLicense.Controls.Add(this.tbxLicenseUid);
            this.grbxLicense.Controls.Add(this.tbxLicenseKey);
            this.grbxLicense.Controls.Add(this.labLicenseKey);
            this.grbxLicense.Controls.Add(this.labUid);
            this.grbxLicense.Controls.Add(this.btnWriteLicenseKey);
            this.grbxLicense.Location = new System.Drawing.Point(393, 357);
            this.grbxLicense.Name = "grbxLicense";
            this.grbxLicense.Size = new System.Drawing.Size(288, 194);
            this.grbxLicense.TabIndex = 7;
            this.grbxLicense.TabStop = false;
            this.grbxLicense.Text = "License";
            // 
            // labCanTunnelLicense
            // 
            this.labCanTunnelLicense.AutoSize = true;
            this.labCanTunnelLicense.ForeColor = System.Drawing.Color.DarkBlue;
            this.labCanTunnelLicense.Location = new System.Drawing.Point(6, 121);
            this.labCanTunnelLicense.Name = "labCanTunnelLicense";
            this.labCanTunnelLicense.Size = new System.Drawing.Size(105, 13);
            this.labCanTunnelLicense.TabIndex = 54;
            this.labCanTunnelLicense.Text = "CAN Tunnel License";
            // 
            // labCanTunnelLicenseStatus
            // 
            this.labCanTunnelLicenseStatus.AutoSize = true;
            this.labCanTunnelLicenseStatus.Location = new System.Drawing.Point(6, 171);
            this.labCanTunnelLicenseStatus.Name = "labCanTunnelLicenseStatus";
            this.labCanTunnelLicenseStatus.Size = new System.Drawing.Size(37, 13);
            this.labCanTunnelLicenseStatus.TabIndex = 52;
            this.labCanTunnelLicenseStatus.Text = "Status";
            // 
            // labelE2canLicense
            // 
            this.labelE2canLicense.AutoSize = true;
            this.labelE2canLicense.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelE2canLicense.Location = new System.Drawing.Point(6, 46);
            this.labelE2canLicense.Name = "labelE2canLicense";
            this.labelE2canLicense.Size = new System.Drawing.Size(82, 13);
            this.labelE2canLicense.TabIndex = 53;
            this.labelE2canLicense.Text = "E2CAN License";
            // 
            // labCanTunnelLicensed
            // 
            this.labCanTunnelLicensed.AutoSize = true;
            this.labCanTunnelLicensed.Location = new System.Drawing.Point(62, 171);
            this.labCanTunnelLicensed.Name = "labCanTunnelLicensed";
            this.labCanTunnelLicensed.Size = new System.Drawing.Size(10, 13);
            this.labCanTunnelLicensed.TabIndex = 51;
            this.labCanTunnelLicensed.Text = " ";
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(6, 96);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(37, 13);
            this.labStatus.TabIndex = 52;
            this.labStatus.Text = "Status";
            // 
            // tbxCanTunnelLicenseKey
            // 
            this.tbxCanTunnelLicenseKey.Location = new System.Drawing.Point(65, 141);
            this.tbxCanTunnelLicenseKey.Name = "tbxCanTunnelLicenseKey";
            this.tbxCanTunnelLicenseKey.Size = new System.Drawing.Size(138, 20);
            this.tbxCanTunnelLicenseKey.TabIndex = 48;
            // 
            // labCanTunnelKey
            // 
            this.labCanTunnelKey.AutoSize = true;
            this.labCanTunnelKey.Location = new System.Drawing.Point(6, 144);
            this.labCanTunnelKey.Name = "labCanTunnelKey";
            this.labCanTunnelKey.Size = new System.Drawing.Size(25, 13);
            this.labCanTunnelKey.TabIndex = 47;
            this.labCanTunnelKey.Text = "Key";
            // 
            // labLicensed
            // 
            this.labLicensed.AutoSize = true;
            this.labLicensed.Location = new System.Drawing.Point(62, 95);
            this.labLicensed.Name = "labLicensed";
            this.labLicensed.Size = new System.Drawing.Size(10, 13);
            this.labLicensed.TabIndex = 51;
            this.labLicensed.Text = " ";
            // 
            // btnWriteCanTunnelLicenseKey
            // 
            this.btnWriteCanTunnelLicenseKey.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteCanTunnelLicenseKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteCanTunnelLicenseKey.Location = new System.Drawing.Point(209, 139);
            this.btnWriteCanTunnelLicenseKey.Name = "btnWriteCanTunnelLicenseKey";
            this.btnWriteCanTunnelLicenseKey.Size = new System.Drawing.Size(73, 23);
            this.btnWriteCanTunnelLicenseKey.TabIndex = 45;
            this.btnWriteCanTunnelLicenseKey.Text = "Write";
            this.btnWriteCanTunnelLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteCanTunnelLicenseKey.UseVisualStyleBackColor = true;
            this.btnWriteCanTunnelLicenseKey.Click += new System.EventHandler(this.btnWriteCanTunnelLicenseKey_Click);
            // 
            // btnReadLicenseUid
            // 
            this.btnReadLicenseUid.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadLicenseUid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadLicenseUid.Location = new System.Drawing.Point(209, 14);
            this.btnReadLicenseUid.Name = "btnReadLicenseUid";
            this.btnReadLicenseUid.Size = new System.Drawing.Size(73, 23);
            this.btnReadLicenseUid.TabIndex = 50;
            this.btnReadLicenseUid.Text = "Read";
            this.btnReadLicenseUid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadLicenseUid.UseVisualStyleBackColor = true;
            this.btnReadLicenseUid.Click += new System.EventHandler(this.btnReadLicenseUid_Click);
            // 
            // tbxLicenseUid
            // 
            this.tbxLicenseUid.Location = new System.Drawing.Point(65, 16);
            this.tbxLicenseUid.Name = "tbxLicenseUid";
            this.tbxLicenseUid.ReadOnly = true;
            this.tbxLicenseUid.Size = new System.Drawing.Size(138, 20);
            this.tbxLicenseUid.TabIndex = 49;
            // 
            // tbxLicenseKey
            // 
            this.tbxLicenseKey.Location = new System.Drawing.Point(65, 66);
            this.tbxLicenseKey.Name = "tbxLicenseKey";
            this.tbxLicenseKey.Size = new System.Drawing.Size(138, 20);
            this.tbxLicenseKey.TabIndex = 48;
            // 
            // labLicenseKey
            // 
            this.labLicenseKey.AutoSize = true;
            this.labLicenseKey.Location = new System.Drawing.Point(6, 69);
            this.labLicenseKey.Name = "labLicenseKey";
            this.labLicenseKey.Size = new System.Drawing.Size(25, 13);
            this.labLicenseKey.TabIndex = 47;
            this.labLicenseKey.Text = "Key";
            // 
            // labUid
            // 
            this.labUid.AutoSize = true;
            this.labUid.Location = new System.Drawing.Point(6, 20);
            this.labUid.Name = "labUid";
            this.labUid.Size = new System.Drawing.Size(26, 13);
            this.labUid.TabIndex = 46;
            this.labUid.Text = "UID";
            // 
            // btnWriteLicenseKey
            // 
            this.btnWriteLicenseKey.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteLicenseKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteLicenseKey.Location = new System.Drawing.Point(209, 64);
            this.btnWriteLicenseKey.Name = "btnWriteLicenseKey";
            this.btnWriteLicenseKey.Size = new System.Drawing.Size(73, 23);
            this.btnWriteLicenseKey.TabIndex = 45;
            this.btnWriteLicenseKey.Text = "Write";
            this.btnWriteLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteLicenseKey.UseVisualStyleBackColor = true;
            this.btnWriteLicenseKey.Click += new System.EventHandler(this.btnWriteLicenseKey_Click);
            // 
            // grpOperationTime
            // 
            this.grpOperationTime.Controls.Add(this.btnReadOperationTime);
            this.grpOperationTime.Controls.Add(this.btnResetOperationTime);
            this.grpOperationTime.Controls.Add(this.tbOperationTime);
            this.grpOperationTime.Location = new System.Drawing.Point(556, 557);
            this.grpOperationTime.Name = "grpOperationTime";
            this.grpOperationTime.Size = new System.Drawing.Size(125, 112);
            this.grpOperationTime.TabIndex = 6;
            this.grpOperationTime.TabStop = false;
            this.grpOperationTime.Text = "Total Operation Time";
            // 
            // btnReadOperationTime
            // 
            this.btnReadOperationTime.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadOperationTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadOperationTime.Location = new System.Drawing.Point(6, 83);
            this.btnReadOperationTime.Name = "btnReadOperationTime";
            this.btnReadOperationTime.Size = new System.Drawing.Size(66, 23);
            this.btnReadOperationTime.TabIndex = 47;
            this.btnReadOperationTime.Text = "Read";
            this.btnReadOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadOperationTime.UseVisualStyleBackColor = true;
            this.btnReadOperationTime.Click += new System.EventHandler(this.btnReadOperationTime_Click);
            // 
            // btnResetOperationTime
            // 
            this.btnResetOperationTime.Image = global::E2CanGatewayPlugin.Images.Reset;
            this.btnResetOperationTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetOperationTime.Location = new System.Drawing.Point(6, 54);
            this.btnResetOperationTime.Name = "btnResetOperationTime";
            this.btnResetOperationTime.Size = new System.Drawing.Size(66, 23);
            this.btnResetOperationTime.TabIndex = 46;
            this.btnResetOperationTime.Text = "Reset";
            this.btnResetOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetOperationTime.UseVisualStyleBackColor = true;
            this.btnResetOperationTime.Click += new System.EventHandler(this.btnResetOperationTime_Click);
            // 
            // tbOperationTime
            // 
            this.tbOperationTime.Location = new System.Drawing.Point(6, 21);
            this.tbOperationTime.Name = "tbOperationTime";
            this.tbOperationTime.ReadOnly = true;
            this.tbOperationTime.Size = new System.Drawing.Size(113, 20);
            this.tbOperationTime.TabIndex = 0;
            this.tbOperationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpCommands
            // 
            this.grpCommands.Controls.Add(this.btnResetGateway);
            this.grpCommands.Controls.Add(this.btnLoadDefaults);
            this.grpCommands.Controls.Add(this.btnResetStats);
            this.grpCommands.Location = new System.Drawing.Point(556, 202);
            this.grpCommands.Name = "grpCommands";
            this.grpCommands.Size = new System.Drawing.Size(125, 149);
            this.grpCommands.TabIndex = 5;
            this.grpCommands.TabStop = false;
            this.grpCommands.Text = "Commands";
            // 
            // btnResetGateway
            // 
            this.btnResetGateway.Location = new System.Drawing.Point(6, 80);
            this.btnResetGateway.Name = "btnResetGateway";
            this.btnResetGateway.Size = new System.Drawing.Size(113, 23);
            this.btnResetGateway.TabIndex = 2;
            this.btnResetGateway.Text = "Reset Gateway";
            this.btnResetGateway.UseVisualStyleBackColor = true;
            this.btnResetGateway.Click += new System.EventHandler(this.btnResetGateway_Click);
            // 
            // btnLoadDefaults
            // 
            this.btnLoadDefaults.Location = new System.Drawing.Point(6, 51);
            this.btnLoadDefaults.Name = "btnLoadDefaults";
            this.btnLoadDefaults.Size = new System.Drawing.Size(113, 23);
            this.btnLoadDefaults.TabIndex = 1;
            this.btnLoadDefaults.Text = "Load Defaults";
            this.btnLoadDefaults.UseVisualStyleBackColor = true;
            this.btnLoadDefaults.Click += new System.EventHandler(this.btnLoadDefaults_Click);
            // 
            // btnResetStats
            // 
            this.btnResetStats.Location = new System.Drawing.Point(6, 19);
            this.btnResetStats.Name = "btnResetStats";
            this.btnResetStats.Size = new System.Drawing.Size(113, 23);
            this.btnResetStats.TabIndex = 0;
            this.btnResetStats.Text = "Reset Stats";
            this.btnResetStats.UseVisualStyleBackColor = true;
            this.btnResetStats.Click += new System.EventHandler(this.btnResetStats_Click);
            // 
            // grpCanOpenPdoFilterCounter
            // 
            this.grpCanOpenPdoFilterCounter.Controls.Add(this.numCanOpenPdoFilterCounter);
            this.grpCanOpenPdoFilterCounter.Controls.Add(this.btnReadCanOpenPdoFilterCounter);
            this.grpCanOpenPdoFilterCounter.Controls.Add(this.btnWriteCanOpenPdoFilterCounter);
            this.grpCanOpenPdoFilterCounter.Location = new System.Drawing.Point(393, 557);
            this.grpCanOpenPdoFilterCounter.Name = "grpCanOpenPdoFilterCounter";
            this.grpCanOpenPdoFilterCounter.Size = new System.Drawing.Size(150, 112);
            this.grpCanOpenPdoFilterCounter.TabIndex = 4;
            this.grpCanOpenPdoFilterCounter.TabStop = false;
            this.grpCanOpenPdoFilterCounter.Text = "PDO Filter Counter";
            // 
            // numCanOpenPdoFilterCounter
            // 
            this.numCanOpenPdoFilterCounter.Location = new System.Drawing.Point(6, 21);
            this.numCanOpenPdoFilterCounter.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.numCanOpenPdoFilterCounter.Name = "numCanOpenPdoFilterCounter";
            this.numCanOpenPdoFilterCounter.Size = new System.Drawing.Size(138, 20);
            this.numCanOpenPdoFilterCounter.TabIndex = 46;
            // 
            // btnReadCanOpenPdoFilterCounter
            // 
            this.btnReadCanOpenPdoFilterCounter.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadCanOpenPdoFilterCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadCanOpenPdoFilterCounter.Location = new System.Drawing.Point(6, 83);
            this.btnReadCanOpenPdoFilterCounter.Name = "btnReadCanOpenPdoFilterCounter";
            this.btnReadCanOpenPdoFilterCounter.Size = new System.Drawing.Size(66, 23);
            this.btnReadCanOpenPdoFilterCounter.TabIndex = 45;
            this.btnReadCanOpenPdoFilterCounter.Text = "Read";
            this.btnReadCanOpenPdoFilterCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadCanOpenPdoFilterCounter.UseVisualStyleBackColor = true;
            this.btnReadCanOpenPdoFilterCounter.Click += new System.EventHandler(this.btnReadCanOpenPdoFilterCounter_Click);
            // 
            // btnWriteCanOpenPdoFilterCounter
            // 
            this.btnWriteCanOpenPdoFilterCounter.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteCanOpenPdoFilterCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteCanOpenPdoFilterCounter.Location = new System.Drawing.Point(78, 83);
            this.btnWriteCanOpenPdoFilterCounter.Name = "btnWriteCanOpenPdoFilterCounter";
            this.btnWriteCanOpenPdoFilterCounter.Size = new System.Drawing.Size(66, 23);
            this.btnWriteCanOpenPdoFilterCounter.TabIndex = 44;
            this.btnWriteCanOpenPdoFilterCounter.Text = "Write";
            this.btnWriteCanOpenPdoFilterCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteCanOpenPdoFilterCounter.UseVisualStyleBackColor = true;
            this.btnWriteCanOpenPdoFilterCounter.Click += new System.EventHandler(this.btnWriteCanOpenPdoFilterCounter_Click);
            // 
            // grpCanOpenPdoFilter
            // 
            this.grpCanOpenPdoFilter.Controls.Add(this.btnAcceptAllNodes);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnNotAcceptAllNodes);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnExtendedFilterView);
            this.grpCanOpenPdoFilter.Controls.Add(this.labNotAcceptedNodes);
            this.grpCanOpenPdoFilter.Controls.Add(this.labAcceptedNodes);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnWriteCanOpenPdoFilter);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnReadCanOpenPdoFilter);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnNotAcceptNode);
            this.grpCanOpenPdoFilter.Controls.Add(this.btnAcceptNode);
            this.grpCanOpenPdoFilter.Controls.Add(this.lbNotAcceptedNodes);
            this.grpCanOpenPdoFilter.Controls.Add(this.lbAcceptedNodes);
            this.grpCanOpenPdoFilter.Location = new System.Drawing.Point(393, 10);
            this.grpCanOpenPdoFilter.Name = "grpCanOpenPdoFilter";
            this.grpCanOpenPdoFilter.Size = new System.Drawing.Size(288, 186);
            this.grpCanOpenPdoFilter.TabIndex = 3;
            this.grpCanOpenPdoFilter.TabStop = false;
            this.grpCanOpenPdoFilter.Text = "CANopen PDO Filter";
            // 
            // btnAcceptAllNodes
            // 
            this.btnAcceptAllNodes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAcceptAllNodes.Image = global::E2CanGatewayPlugin.Images.DoubleLeftArrowHS;
            this.btnAcceptAllNodes.Location = new System.Drawing.Point(133, 121);
            this.btnAcceptAllNodes.Name = "btnAcceptAllNodes";
            this.btnAcceptAllNodes.Size = new System.Drawing.Size(24, 23);
            this.btnAcceptAllNodes.TabIndex = 50;
            this.btnAcceptAllNodes.UseVisualStyleBackColor = true;
            this.btnAcceptAllNodes.Click += new System.EventHandler(this.btnAcceptAllNodes_Click);
            // 
            // btnNotAcceptAllNodes
            // 
            this.btnNotAcceptAllNodes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNotAcceptAllNodes.Image = global::E2CanGatewayPlugin.Images.DoubleRightArrowHS;
            this.btnNotAcceptAllNodes.Location = new System.Drawing.Point(133, 34);
            this.btnNotAcceptAllNodes.Name = "btnNotAcceptAllNodes";
            this.btnNotAcceptAllNodes.Size = new System.Drawing.Size(24, 23);
            this.btnNotAcceptAllNodes.TabIndex = 49;
            this.btnNotAcceptAllNodes.UseVisualStyleBackColor = true;
            this.btnNotAcceptAllNodes.Click += new System.EventHandler(this.btnNotAcceptAllNodes_Click);
            // 
            // btnExtendedFilterView
            // 
            this.btnExtendedFilterView.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExtendedFilterView.Image = global::E2CanGatewayPlugin.Images.ExtendedFilterView_icon;
            this.btnExtendedFilterView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtendedFilterView.Location = new System.Drawing.Point(6, 157);
            this.btnExtendedFilterView.Name = "btnExtendedFilterView";
            this.btnExtendedFilterView.Size = new System.Drawing.Size(132, 23);
            this.btnExtendedFilterView.TabIndex = 48;
            this.btnExtendedFilterView.Text = "Extended View";
            this.btnExtendedFilterView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExtendedFilterView.UseVisualStyleBackColor = true;
            this.btnExtendedFilterView.Click += new System.EventHandler(this.btnExtendedView_Click);
            // 
            // labNotAcceptedNodes
            // 
            this.labNotAcceptedNodes.AutoSize = true;
            this.labNotAcceptedNodes.Location = new System.Drawing.Point(166, 20);
            this.labNotAcceptedNodes.Name = "labNotAcceptedNodes";
            this.labNotAcceptedNodes.Size = new System.Drawing.Size(107, 13);
            this.labNotAcceptedNodes.TabIndex = 47;
            this.labNotAcceptedNodes.Text = "Not Accepted Nodes";
            // 
            // labAcceptedNodes
            // 
            this.labAcceptedNodes.AutoSize = true;
            this.labAcceptedNodes.Location = new System.Drawing.Point(6, 20);
            this.labAcceptedNodes.Name = "labAcceptedNodes";
            this.labAcceptedNodes.Size = new System.Drawing.Size(87, 13);
            this.labAcceptedNodes.TabIndex = 46;
            this.labAcceptedNodes.Text = "Accepted Nodes";
            // 
            // btnWriteCanOpenPdoFilter
            // 
            this.btnWriteCanOpenPdoFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnWriteCanOpenPdoFilter.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteCanOpenPdoFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteCanOpenPdoFilter.Location = new System.Drawing.Point(216, 157);
            this.btnWriteCanOpenPdoFilter.Name = "btnWriteCanOpenPdoFilter";
            this.btnWriteCanOpenPdoFilter.Size = new System.Drawing.Size(66, 23);
            this.btnWriteCanOpenPdoFilter.TabIndex = 45;
            this.btnWriteCanOpenPdoFilter.Text = "Write";
            this.btnWriteCanOpenPdoFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteCanOpenPdoFilter.UseVisualStyleBackColor = true;
            this.btnWriteCanOpenPdoFilter.Click += new System.EventHandler(this.btnWriteCanOpenPdoFilter_Click);
            // 
            // btnReadCanOpenPdoFilter
            // 
            this.btnReadCanOpenPdoFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReadCanOpenPdoFilter.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadCanOpenPdoFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadCanOpenPdoFilter.Location = new System.Drawing.Point(144, 157);
            this.btnReadCanOpenPdoFilter.Name = "btnReadCanOpenPdoFilter";
            this.btnReadCanOpenPdoFilter.Size = new System.Drawing.Size(66, 23);
            this.btnReadCanOpenPdoFilter.TabIndex = 44;
            this.btnReadCanOpenPdoFilter.Text = "Read";
            this.btnReadCanOpenPdoFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadCanOpenPdoFilter.UseVisualStyleBackColor = true;
            this.btnReadCanOpenPdoFilter.Click += new System.EventHandler(this.btnReadCanOpenPdoFilter_Click);
            // 
            // btnNotAcceptNode
            // 
            this.btnNotAcceptNode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNotAcceptNode.Image = global::E2CanGatewayPlugin.Images.RightArrow;
            this.btnNotAcceptNode.Location = new System.Drawing.Point(133, 63);
            this.btnNotAcceptNode.Name = "btnNotAcceptNode";
            this.btnNotAcceptNode.Size = new System.Drawing.Size(24, 23);
            this.btnNotAcceptNode.TabIndex = 3;
            this.btnNotAcceptNode.UseVisualStyleBackColor = true;
            this.btnNotAcceptNode.Click += new System.EventHandler(this.btnNotAcceptNode_Click);
            // 
            // btnAcceptNode
            // 
            this.btnAcceptNode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAcceptNode.Image = global::E2CanGatewayPlugin.Images.LeftArrow;
            this.btnAcceptNode.Location = new System.Drawing.Point(133, 92);
            this.btnAcceptNode.Name = "btnAcceptNode";
            this.btnAcceptNode.Size = new System.Drawing.Size(24, 23);
            this.btnAcceptNode.TabIndex = 2;
            this.btnAcceptNode.UseVisualStyleBackColor = true;
            this.btnAcceptNode.Click += new System.EventHandler(this.btnAcceptNode_Click);
            // 
            // lbNotAcceptedNodes
            // 
            this.lbNotAcceptedNodes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbNotAcceptedNodes.FormattingEnabled = true;
            this.lbNotAcceptedNodes.Location = new System.Drawing.Point(165, 36);
            this.lbNotAcceptedNodes.Name = "lbNotAcceptedNodes";
            this.lbNotAcceptedNodes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbNotAcceptedNodes.Size = new System.Drawing.Size(117, 108);
            this.lbNotAcceptedNodes.Sorted = true;
            this.lbNotAcceptedNodes.TabIndex = 1;
            // 
            // lbAcceptedNodes
            // 
            this.lbAcceptedNodes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbAcceptedNodes.FormattingEnabled = true;
            this.lbAcceptedNodes.Location = new System.Drawing.Point(6, 36);
            this.lbAcceptedNodes.Name = "lbAcceptedNodes";
            this.lbAcceptedNodes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbAcceptedNodes.Size = new System.Drawing.Size(119, 108);
            this.lbAcceptedNodes.Sorted = true;
            this.lbAcceptedNodes.TabIndex = 0;
            // 
            // grpCanBaudrate
            // 
            this.grpCanBaudrate.Controls.Add(this.btnReadCanBaudrate);
            this.grpCanBaudrate.Controls.Add(this.btnWriteCanBaudrate);
            this.grpCanBaudrate.Controls.Add(this.rbCanBaudrate250);
            this.grpCanBaudrate.Controls.Add(this.rbCanBaudrate500);
            this.grpCanBaudrate.Controls.Add(this.rbCanBaudrate1000);
            this.grpCanBaudrate.Controls.Add(this.rbCanBaudrate125);
            this.grpCanBaudrate.Location = new System.Drawing.Point(393, 202);
            this.grpCanBaudrate.Name = "grpCanBaudrate";
            this.grpCanBaudrate.Size = new System.Drawing.Size(150, 149);
            this.grpCanBaudrate.TabIndex = 2;
            this.grpCanBaudrate.TabStop = false;
            this.grpCanBaudrate.Text = "CAN Baudrate";
            // 
            // btnReadCanBaudrate
            // 
            this.btnReadCanBaudrate.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadCanBaudrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadCanBaudrate.Location = new System.Drawing.Point(6, 120);
            this.btnReadCanBaudrate.Name = "btnReadCanBaudrate";
            this.btnReadCanBaudrate.Size = new System.Drawing.Size(66, 23);
            this.btnReadCanBaudrate.TabIndex = 45;
            this.btnReadCanBaudrate.Text = "Read";
            this.btnReadCanBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadCanBaudrate.UseVisualStyleBackColor = true;
            this.btnReadCanBaudrate.Click += new System.EventHandler(this.btnReadCanBaudrate_Click);
            // 
            // btnWriteCanBaudrate
            // 
            this.btnWriteCanBaudrate.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteCanBaudrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteCanBaudrate.Location = new System.Drawing.Point(78, 120);
            this.btnWriteCanBaudrate.Name = "btnWriteCanBaudrate";
            this.btnWriteCanBaudrate.Size = new System.Drawing.Size(66, 23);
            this.btnWriteCanBaudrate.TabIndex = 44;
            this.btnWriteCanBaudrate.Text = "Write";
            this.btnWriteCanBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteCanBaudrate.UseVisualStyleBackColor = true;
            this.btnWriteCanBaudrate.Click += new System.EventHandler(this.btnWriteCanBaudrate_Click);
            // 
            // rbCanBaudrate250
            // 
            this.rbCanBaudrate250.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbCanBaudrate250.AutoSize = true;
            this.rbCanBaudrate250.Location = new System.Drawing.Point(9, 44);
            this.rbCanBaudrate250.Name = "rbCanBaudrate250";
            this.rbCanBaudrate250.Size = new System.Drawing.Size(63, 17);
            this.rbCanBaudrate250.TabIndex = 3;
            this.rbCanBaudrate250.TabStop = true;
            this.rbCanBaudrate250.Tag = E2CanGatewayPlugin.Enums.CanBaudrate.Baudrate250kbit;
            this.rbCanBaudrate250.Text = "250 kbit";
            this.rbCanBaudrate250.UseVisualStyleBackColor = true;
            // 
            // rbCanBaudrate500
            // 
            this.rbCanBaudrate500.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbCanBaudrate500.AutoSize = true;
            this.rbCanBaudrate500.Location = new System.Drawing.Point(9, 69);
            this.rbCanBaudrate500.Name = "rbCanBaudrate500";
            this.rbCanBaudrate500.Size = new System.Drawing.Size(63, 17);
            this.rbCanBaudrate500.TabIndex = 2;
            this.rbCanBaudrate500.TabStop = true;
            this.rbCanBaudrate500.Tag = E2CanGatewayPlugin.Enums.CanBaudrate.Baudrate500kbit;
            this.rbCanBaudrate500.Text = "500 kbit";
            this.rbCanBaudrate500.UseVisualStyleBackColor = true;
            // 
            // rbCanBaudrate1000
            // 
            this.rbCanBaudrate1000.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbCanBaudrate1000.AutoSize = true;
            this.rbCanBaudrate1000.Location = new System.Drawing.Point(9, 94);
            this.rbCanBaudrate1000.Name = "rbCanBaudrate1000";
            this.rbCanBaudrate1000.Size = new System.Drawing.Size(69, 17);
            this.rbCanBaudrate1000.TabIndex = 1;
            this.rbCanBaudrate1000.TabStop = true;
            this.rbCanBaudrate1000.Tag = E2CanGatewayPlugin.Enums.CanBaudrate.Baudrate1000kbit;
            this.rbCanBaudrate1000.Text = "1000 kbit";
            this.rbCanBaudrate1000.UseVisualStyleBackColor = true;
            // 
            // rbCanBaudrate125
            // 
            this.rbCanBaudrate125.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbCanBaudrate125.AutoSize = true;
            this.rbCanBaudrate125.Location = new System.Drawing.Point(9, 19);
            this.rbCanBaudrate125.Name = "rbCanBaudrate125";
            this.rbCanBaudrate125.Size = new System.Drawing.Size(63, 17);
            this.rbCanBaudrate125.TabIndex = 0;
            this.rbCanBaudrate125.TabStop = true;
            this.rbCanBaudrate125.Tag = E2CanGatewayPlugin.Enums.CanBaudrate.Baudrate125kbit;
            this.rbCanBaudrate125.Text = "125 kbit";
            this.rbCanBaudrate125.UseVisualStyleBackColor = true;
            // 
            // grpPerformanceMonitor
            // 
            this.grpPerformanceMonitor.Controls.Add(this.cbAutoRefreshPerformanceData);
            this.grpPerformanceMonitor.Controls.Add(this.btnReadPerformanceData);
            this.grpPerformanceMonitor.Controls.Add(this.btnResetTotalSendCanPackets);
            this.grpPerformanceMonitor.Controls.Add(this.btnResetTotalReceivedCanPackets);
            this.grpPerformanceMonitor.Controls.Add(this.tbTotalReceivedCanPackets);
            this.grpPerformanceMonitor.Controls.Add(this.tbTotalSendCanPackets);
            this.grpPerformanceMonitor.Controls.Add(this.tbTotalSendCanPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.tbTotalSendSdoPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.tbTotalSendAsyncPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.labTotalSendSdoPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.labTotalSendAsyncPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.labTotalSendCanPackets);
            this.grpPerformanceMonitor.Controls.Add(this.labTotalSendCanPacketsPerSecond);
            this.grpPerformanceMonitor.Controls.Add(this.labTotalReceivedCanPackets);
            this.grpPerformanceMonitor.Location = new System.Drawing.Point(10, 369);
            this.grpPerformanceMonitor.Name = "grpPerformanceMonitor";
            this.grpPerformanceMonitor.Size = new System.Drawing.Size(370, 205);
            this.grpPerformanceMonitor.TabIndex = 1;
            this.grpPerformanceMonitor.TabStop = false;
            this.grpPerformanceMonitor.Text = "Performance Monitor";
            // 
            // cbAutoRefreshPerformanceData
            // 
            this.cbAutoRefreshPerformanceData.AutoSize = true;
            this.cbAutoRefreshPerformanceData.Location = new System.Drawing.Point(195, 180);
            this.cbAutoRefreshPerformanceData.Name = "cbAutoRefreshPerformanceData";
            this.cbAutoRefreshPerformanceData.Size = new System.Drawing.Size(88, 17);
            this.cbAutoRefreshPerformanceData.TabIndex = 50;
            this.cbAutoRefreshPerformanceData.Text = "Auto Refresh";
            this.cbAutoRefreshPerformanceData.UseVisualStyleBackColor = true;
            this.cbAutoRefreshPerformanceData.CheckedChanged += new System.EventHandler(this.cbAutoRefreshPerformanceData_CheckedChanged);
            // 
            // btnReadPerformanceData
            // 
            this.btnReadPerformanceData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReadPerformanceData.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadPerformanceData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadPerformanceData.Location = new System.Drawing.Point(292, 176);
            this.btnReadPerformanceData.Name = "btnReadPerformanceData";
            this.btnReadPerformanceData.Size = new System.Drawing.Size(66, 23);
            this.btnReadPerformanceData.TabIndex = 49;
            this.btnReadPerformanceData.Text = "Read";
            this.btnReadPerformanceData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadPerformanceData.UseVisualStyleBackColor = true;
            this.btnReadPerformanceData.Click += new System.EventHandler(this.btnReadPerformanceData_Click);
            // 
            // btnResetTotalSendCanPackets
            // 
            this.btnResetTotalSendCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnResetTotalSendCanPackets.Image = global::E2CanGatewayPlugin.Images.Reset;
            this.btnResetTotalSendCanPackets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetTotalSendCanPackets.Location = new System.Drawing.Point(292, 51);
            this.btnResetTotalSendCanPackets.Name = "btnResetTotalSendCanPackets";
            this.btnResetTotalSendCanPackets.Size = new System.Drawing.Size(66, 23);
            this.btnResetTotalSendCanPackets.TabIndex = 45;
            this.btnResetTotalSendCanPackets.Text = "Reset";
            this.btnResetTotalSendCanPackets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTotalSendCanPackets.UseVisualStyleBackColor = true;
            this.btnResetTotalSendCanPackets.Click += new System.EventHandler(this.btnResetTotalSendCanPackets_Click);
            // 
            // btnResetTotalReceivedCanPackets
            // 
            this.btnResetTotalReceivedCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnResetTotalReceivedCanPackets.Image = global::E2CanGatewayPlugin.Images.Reset;
            this.btnResetTotalReceivedCanPackets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetTotalReceivedCanPackets.Location = new System.Drawing.Point(292, 26);
            this.btnResetTotalReceivedCanPackets.Name = "btnResetTotalReceivedCanPackets";
            this.btnResetTotalReceivedCanPackets.Size = new System.Drawing.Size(66, 23);
            this.btnResetTotalReceivedCanPackets.TabIndex = 44;
            this.btnResetTotalReceivedCanPackets.Text = "Reset";
            this.btnResetTotalReceivedCanPackets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTotalReceivedCanPackets.UseVisualStyleBackColor = true;
            this.btnResetTotalReceivedCanPackets.Click += new System.EventHandler(this.btnResetTotalReceivedCanPackets_Click);
            // 
            // tbTotalReceivedCanPackets
            // 
            this.tbTotalReceivedCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbTotalReceivedCanPackets.Location = new System.Drawing.Point(191, 28);
            this.tbTotalReceivedCanPackets.Name = "tbTotalReceivedCanPackets";
            this.tbTotalReceivedCanPackets.ReadOnly = true;
            this.tbTotalReceivedCanPackets.Size = new System.Drawing.Size(95, 20);
            this.tbTotalReceivedCanPackets.TabIndex = 9;
            // 
            // tbTotalSendCanPackets
            // 
            this.tbTotalSendCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbTotalSendCanPackets.Location = new System.Drawing.Point(191, 53);
            this.tbTotalSendCanPackets.Name = "tbTotalSendCanPackets";
            this.tbTotalSendCanPackets.ReadOnly = true;
            this.tbTotalSendCanPackets.Size = new System.Drawing.Size(95, 20);
            this.tbTotalSendCanPackets.TabIndex = 8;
            // 
            // tbTotalSendCanPacketsPerSecond
            // 
            this.tbTotalSendCanPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbTotalSendCanPacketsPerSecond.Location = new System.Drawing.Point(191, 78);
            this.tbTotalSendCanPacketsPerSecond.Name = "tbTotalSendCanPacketsPerSecond";
            this.tbTotalSendCanPacketsPerSecond.ReadOnly = true;
            this.tbTotalSendCanPacketsPerSecond.Size = new System.Drawing.Size(95, 20);
            this.tbTotalSendCanPacketsPerSecond.TabIndex = 7;
            // 
            // tbTotalSendSdoPacketsPerSecond
            // 
            this.tbTotalSendSdoPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbTotalSendSdoPacketsPerSecond.Location = new System.Drawing.Point(191, 103);
            this.tbTotalSendSdoPacketsPerSecond.Name = "tbTotalSendSdoPacketsPerSecond";
            this.tbTotalSendSdoPacketsPerSecond.ReadOnly = true;
            this.tbTotalSendSdoPacketsPerSecond.Size = new System.Drawing.Size(95, 20);
            this.tbTotalSendSdoPacketsPerSecond.TabIndex = 6;
            // 
            // tbTotalSendAsyncPacketsPerSecond
            // 
            this.tbTotalSendAsyncPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbTotalSendAsyncPacketsPerSecond.Location = new System.Drawing.Point(191, 128);
            this.tbTotalSendAsyncPacketsPerSecond.Name = "tbTotalSendAsyncPacketsPerSecond";
            this.tbTotalSendAsyncPacketsPerSecond.ReadOnly = true;
            this.tbTotalSendAsyncPacketsPerSecond.Size = new System.Drawing.Size(95, 20);
            this.tbTotalSendAsyncPacketsPerSecond.TabIndex = 5;
            // 
            // labTotalSendSdoPacketsPerSecond
            // 
            this.labTotalSendSdoPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labTotalSendSdoPacketsPerSecond.AutoSize = true;
            this.labTotalSendSdoPacketsPerSecond.Location = new System.Drawing.Point(6, 106);
            this.labTotalSendSdoPacketsPerSecond.Name = "labTotalSendSdoPacketsPerSecond";
            this.labTotalSendSdoPacketsPerSecond.Size = new System.Drawing.Size(175, 13);
            this.labTotalSendSdoPacketsPerSecond.TabIndex = 4;
            this.labTotalSendSdoPacketsPerSecond.Text = "Total Send SDO Packets / Second";
            // 
            // labTotalSendAsyncPacketsPerSecond
            // 
            this.labTotalSendAsyncPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labTotalSendAsyncPacketsPerSecond.AutoSize = true;
            this.labTotalSendAsyncPacketsPerSecond.Location = new System.Drawing.Point(6, 131);
            this.labTotalSendAsyncPacketsPerSecond.Name = "labTotalSendAsyncPacketsPerSecond";
            this.labTotalSendAsyncPacketsPerSecond.Size = new System.Drawing.Size(181, 13);
            this.labTotalSendAsyncPacketsPerSecond.TabIndex = 3;
            this.labTotalSendAsyncPacketsPerSecond.Text = "Total Send Async Packets / Second";
            // 
            // labTotalSendCanPackets
            // 
            this.labTotalSendCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labTotalSendCanPackets.AutoSize = true;
            this.labTotalSendCanPackets.Location = new System.Drawing.Point(6, 56);
            this.labTotalSendCanPackets.Name = "labTotalSendCanPackets";
            this.labTotalSendCanPackets.Size = new System.Drawing.Size(126, 13);
            this.labTotalSendCanPackets.TabIndex = 2;
            this.labTotalSendCanPackets.Text = "Total Send CAN Packets";
            // 
            // labTotalSendCanPacketsPerSecond
            // 
            this.labTotalSendCanPacketsPerSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labTotalSendCanPacketsPerSecond.AutoSize = true;
            this.labTotalSendCanPacketsPerSecond.Location = new System.Drawing.Point(6, 81);
            this.labTotalSendCanPacketsPerSecond.Name = "labTotalSendCanPacketsPerSecond";
            this.labTotalSendCanPacketsPerSecond.Size = new System.Drawing.Size(174, 13);
            this.labTotalSendCanPacketsPerSecond.TabIndex = 1;
            this.labTotalSendCanPacketsPerSecond.Text = "Total Send CAN Packets / Second";
            // 
            // labTotalReceivedCanPackets
            // 
            this.labTotalReceivedCanPackets.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labTotalReceivedCanPackets.AutoSize = true;
            this.labTotalReceivedCanPackets.Location = new System.Drawing.Point(6, 31);
            this.labTotalReceivedCanPackets.Name = "labTotalReceivedCanPackets";
            this.labTotalReceivedCanPackets.Size = new System.Drawing.Size(147, 13);
            this.labTotalReceivedCanPackets.TabIndex = 0;
            this.labTotalReceivedCanPackets.Text = "Total Received CAN Packets";
            // 
            // grpEthernetSettings
            // 
            this.grpEthernetSettings.Controls.Add(this.tbStandardgateway);
            this.grpEthernetSettings.Controls.Add(this.tbSubnetmask);
            this.grpEthernetSettings.Controls.Add(this.tbDefaultIpAddress);
            this.grpEthernetSettings.Controls.Add(this.btnWriteEthernetSettings);
            this.grpEthernetSettings.Controls.Add(this.btnReadEthernetSettings);
            this.grpEthernetSettings.Controls.Add(this.grpOther);
            this.grpEthernetSettings.Controls.Add(this.grpDuplex);
            this.grpEthernetSettings.Controls.Add(this.grpSpeed);
            this.grpEthernetSettings.Controls.Add(this.numWatchdog2);
            this.grpEthernetSettings.Controls.Add(this.labWatchdog2);
            this.grpEthernetSettings.Controls.Add(this.numWatchdog1);
            this.grpEthernetSettings.Controls.Add(this.labWatchdog1);
            this.grpEthernetSettings.Controls.Add(this.numUdpDestinationPort);
            this.grpEthernetSettings.Controls.Add(this.numUdpSourcePort);
            this.grpEthernetSettings.Controls.Add(this.labUdpDestinationPort);
            this.grpEthernetSettings.Controls.Add(this.labUdpSourcePort);
            this.grpEthernetSettings.Controls.Add(this.numTcpPort);
            this.grpEthernetSettings.Controls.Add(this.labTcpPort);
            this.grpEthernetSettings.Controls.Add(this.cbDhcp);
            this.grpEthernetSettings.Controls.Add(this.labDhcp);
            this.grpEthernetSettings.Controls.Add(this.labStandardgateway);
            this.grpEthernetSettings.Controls.Add(this.labSubnetmask);
            this.grpEthernetSettings.Controls.Add(this.labDefaultIPAddress);
            this.grpEthernetSettings.Controls.Add(this.tbMacAddressI);
            this.grpEthernetSettings.Controls.Add(this.labMacAdressRo);
            this.grpEthernetSettings.Location = new System.Drawing.Point(10, 10);
            this.grpEthernetSettings.Name = "grpEthernetSettings";
            this.grpEthernetSettings.Size = new System.Drawing.Size(370, 353);
            this.grpEthernetSettings.TabIndex = 0;
            this.grpEthernetSettings.TabStop = false;
            this.grpEthernetSettings.Text = "Ethernet Settings";
            // 
            // tbStandardgateway
            // 
            this.tbStandardgateway.BackColor = System.Drawing.Color.White;
            this.tbStandardgateway.Location = new System.Drawing.Point(121, 111);
            this.tbStandardgateway.MaxLength = 15;
            this.tbStandardgateway.Name = "tbStandardgateway";
            this.tbStandardgateway.Size = new System.Drawing.Size(94, 20);
            this.tbStandardgateway.TabIndex = 44;
            this.tbStandardgateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbStandardgateway.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressTextbox_KeyDown);
            // 
            // tbSubnetmask
            // 
            this.tbSubnetmask.BackColor = System.Drawing.Color.White;
            this.tbSubnetmask.Location = new System.Drawing.Point(121, 80);
            this.tbSubnetmask.MaxLength = 15;
            this.tbSubnetmask.Name = "tbSubnetmask";
            this.tbSubnetmask.Size = new System.Drawing.Size(94, 20);
            this.tbSubnetmask.TabIndex = 2;
            this.tbSubnetmask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSubnetmask.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressTextbox_KeyDown);
            // 
            // tbDefaultIpAddress
            // 
            this.tbDefaultIpAddress.BackColor = System.Drawing.Color.White;
            this.tbDefaultIpAddress.Location = new System.Drawing.Point(121, 49);
            this.tbDefaultIpAddress.MaxLength = 15;
            this.tbDefaultIpAddress.Name = "tbDefaultIpAddress";
            this.tbDefaultIpAddress.Size = new System.Drawing.Size(94, 20);
            this.tbDefaultIpAddress.TabIndex = 1;
            this.tbDefaultIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDefaultIpAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressTextbox_KeyDown);
            // 
            // btnWriteEthernetSettings
            // 
            this.btnWriteEthernetSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnWriteEthernetSettings.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteEthernetSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteEthernetSettings.Location = new System.Drawing.Point(292, 324);
            this.btnWriteEthernetSettings.Name = "btnWriteEthernetSettings";
            this.btnWriteEthernetSettings.Size = new System.Drawing.Size(66, 23);
            this.btnWriteEthernetSettings.TabIndex = 43;
            this.btnWriteEthernetSettings.Text = "Write";
            this.btnWriteEthernetSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteEthernetSettings.UseVisualStyleBackColor = true;
            this.btnWriteEthernetSettings.Click += new System.EventHandler(this.btnWriteEthernetSettings_Click);
            // 
            // btnReadEthernetSettings
            // 
            this.btnReadEthernetSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReadEthernetSettings.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadEthernetSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadEthernetSettings.Location = new System.Drawing.Point(220, 324);
            this.btnReadEthernetSettings.Name = "btnReadEthernetSettings";
            this.btnReadEthernetSettings.Size = new System.Drawing.Size(66, 23);
            this.btnReadEthernetSettings.TabIndex = 42;
            this.btnReadEthernetSettings.Text = "Read";
            this.btnReadEthernetSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadEthernetSettings.UseVisualStyleBackColor = true;
            this.btnReadEthernetSettings.Click += new System.EventHandler(this.btnReadEthernetSettings_Click);
            // 
            // grpOther
            // 
            this.grpOther.Controls.Add(this.cbAddTxCrc);
            this.grpOther.Controls.Add(this.cbPromiscuousMode);
            this.grpOther.Controls.Add(this.cbAutoNegotiate);
            this.grpOther.Controls.Add(this.cbStripRxCrc);
            this.grpOther.Controls.Add(this.cbRxAllMulticast);
            this.grpOther.Location = new System.Drawing.Point(238, 181);
            this.grpOther.Name = "grpOther";
            this.grpOther.Size = new System.Drawing.Size(122, 132);
            this.grpOther.TabIndex = 41;
            this.grpOther.TabStop = false;
            this.grpOther.Text = "Other";
            // 
            // cbAddTxCrc
            // 
            this.cbAddTxCrc.AutoSize = true;
            this.cbAddTxCrc.Location = new System.Drawing.Point(9, 17);
            this.cbAddTxCrc.Name = "cbAddTxCrc";
            this.cbAddTxCrc.Size = new System.Drawing.Size(85, 17);
            this.cbAddTxCrc.TabIndex = 34;
            this.cbAddTxCrc.Text = "Add Tx CRC";
            this.cbAddTxCrc.UseVisualStyleBackColor = true;
            // 
            // cbPromiscuousMode
            // 
            this.cbPromiscuousMode.AutoSize = true;
            this.cbPromiscuousMode.Location = new System.Drawing.Point(9, 39);
            this.cbPromiscuousMode.Name = "cbPromiscuousMode";
            this.cbPromiscuousMode.Size = new System.Drawing.Size(116, 17);
            this.cbPromiscuousMode.TabIndex = 35;
            this.cbPromiscuousMode.Text = "Promiscuous Mode";
            this.cbPromiscuousMode.UseVisualStyleBackColor = true;
            // 
            // cbAutoNegotiate
            // 
            this.cbAutoNegotiate.AutoSize = true;
            this.cbAutoNegotiate.Location = new System.Drawing.Point(9, 62);
            this.cbAutoNegotiate.Name = "cbAutoNegotiate";
            this.cbAutoNegotiate.Size = new System.Drawing.Size(97, 17);
            this.cbAutoNegotiate.TabIndex = 36;
            this.cbAutoNegotiate.Text = "Auto Negotiate";
            this.cbAutoNegotiate.UseVisualStyleBackColor = true;
            // 
            // cbStripRxCrc
            // 
            this.cbStripRxCrc.AutoSize = true;
            this.cbStripRxCrc.Location = new System.Drawing.Point(9, 108);
            this.cbStripRxCrc.Name = "cbStripRxCrc";
            this.cbStripRxCrc.Size = new System.Drawing.Size(88, 17);
            this.cbStripRxCrc.TabIndex = 38;
            this.cbStripRxCrc.Text = "Strip Rx CRC";
            this.cbStripRxCrc.UseVisualStyleBackColor = true;
            // 
            // cbRxAllMulticast
            // 
            this.cbRxAllMulticast.AutoSize = true;
            this.cbRxAllMulticast.Location = new System.Drawing.Point(9, 85);
            this.cbRxAllMulticast.Name = "cbRxAllMulticast";
            this.cbRxAllMulticast.Size = new System.Drawing.Size(98, 17);
            this.cbRxAllMulticast.TabIndex = 37;
            this.cbRxAllMulticast.Text = "Rx All Multicast";
            this.cbRxAllMulticast.UseVisualStyleBackColor = true;
            // 
            // grpDuplex
            // 
            this.grpDuplex.Controls.Add(this.cbHalfDuplex);
            this.grpDuplex.Controls.Add(this.cbFullDuplex);
            this.grpDuplex.Controls.Add(this.cbSwitchFullDuplex);
            this.grpDuplex.Location = new System.Drawing.Point(238, 88);
            this.grpDuplex.Name = "grpDuplex";
            this.grpDuplex.Size = new System.Drawing.Size(122, 87);
            this.grpDuplex.TabIndex = 40;
            this.grpDuplex.TabStop = false;
            this.grpDuplex.Text = "Duplex";
            // 
            // cbHalfDuplex
            // 
            this.cbHalfDuplex.AutoSize = true;
            this.cbHalfDuplex.Location = new System.Drawing.Point(9, 19);
            this.cbHalfDuplex.Name = "cbHalfDuplex";
            this.cbHalfDuplex.Size = new System.Drawing.Size(81, 17);
            this.cbHalfDuplex.TabIndex = 31;
            this.cbHalfDuplex.Text = "Half Duplex";
            this.cbHalfDuplex.UseVisualStyleBackColor = true;
            this.cbHalfDuplex.CheckedChanged += new System.EventHandler(this.cbHalfDuplex_CheckedChanged);
            // 
            // cbFullDuplex
            // 
            this.cbFullDuplex.AutoSize = true;
            this.cbFullDuplex.Location = new System.Drawing.Point(9, 42);
            this.cbFullDuplex.Name = "cbFullDuplex";
            this.cbFullDuplex.Size = new System.Drawing.Size(78, 17);
            this.cbFullDuplex.TabIndex = 32;
            this.cbFullDuplex.Text = "Full Duplex";
            this.cbFullDuplex.UseVisualStyleBackColor = true;
            this.cbFullDuplex.CheckedChanged += new System.EventHandler(this.cbFullDuplex_CheckedChanged);
            // 
            // cbSwitchFullDuplex
            // 
            this.cbSwitchFullDuplex.AutoSize = true;
            this.cbSwitchFullDuplex.Enabled = false;
            this.cbSwitchFullDuplex.Location = new System.Drawing.Point(9, 65);
            this.cbSwitchFullDuplex.Name = "cbSwitchFullDuplex";
            this.cbSwitchFullDuplex.Size = new System.Drawing.Size(113, 17);
            this.cbSwitchFullDuplex.TabIndex = 33;
            this.cbSwitchFullDuplex.Text = "Switch Full Duplex";
            this.cbSwitchFullDuplex.UseVisualStyleBackColor = true;
            // 
            // grpSpeed
            // 
            this.grpSpeed.Controls.Add(this.cb10Mbps);
            this.grpSpeed.Controls.Add(this.cb100Mbps);
            this.grpSpeed.Location = new System.Drawing.Point(238, 18);
            this.grpSpeed.Name = "grpSpeed";
            this.grpSpeed.Size = new System.Drawing.Size(122, 64);
            this.grpSpeed.TabIndex = 39;
            this.grpSpeed.TabStop = false;
            this.grpSpeed.Text = "Speed";
            // 
            // cb10Mbps
            // 
            this.cb10Mbps.AutoSize = true;
            this.cb10Mbps.Location = new System.Drawing.Point(9, 18);
            this.cb10Mbps.Name = "cb10Mbps";
            this.cb10Mbps.Size = new System.Drawing.Size(72, 17);
            this.cb10Mbps.TabIndex = 29;
            this.cb10Mbps.Text = "10 MBit/s";
            this.cb10Mbps.UseVisualStyleBackColor = true;
            // 
            // cb100Mbps
            // 
            this.cb100Mbps.AutoSize = true;
            this.cb100Mbps.Location = new System.Drawing.Point(9, 41);
            this.cb100Mbps.Name = "cb100Mbps";
            this.cb100Mbps.Size = new System.Drawing.Size(78, 17);
            this.cb100Mbps.TabIndex = 30;
            this.cb100Mbps.Text = "100 MBit/s";
            this.cb100Mbps.UseVisualStyleBackColor = true;
            // 
            // numWatchdog2
            // 
            this.numWatchdog2.BackColor = System.Drawing.Color.White;
            this.numWatchdog2.Location = new System.Drawing.Point(121, 293);
            this.numWatchdog2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numWatchdog2.Name = "numWatchdog2";
            this.numWatchdog2.Size = new System.Drawing.Size(94, 20);
            this.numWatchdog2.TabIndex = 28;
            // 
            // labWatchdog2
            // 
            this.labWatchdog2.AutoSize = true;
            this.labWatchdog2.Location = new System.Drawing.Point(6, 295);
            this.labWatchdog2.Name = "labWatchdog2";
            this.labWatchdog2.Size = new System.Drawing.Size(106, 13);
            this.labWatchdog2.TabIndex = 27;
            this.labWatchdog2.Text = "Watchdog 2 [100ms]";
            // 
            // numWatchdog1
            // 
            this.numWatchdog1.BackColor = System.Drawing.Color.White;
            this.numWatchdog1.Location = new System.Drawing.Point(121, 263);
            this.numWatchdog1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numWatchdog1.Name = "numWatchdog1";
            this.numWatchdog1.Size = new System.Drawing.Size(94, 20);
            this.numWatchdog1.TabIndex = 26;
            // 
            // labWatchdog1
            // 
            this.labWatchdog1.AutoSize = true;
            this.labWatchdog1.Location = new System.Drawing.Point(6, 265);
            this.labWatchdog1.Name = "labWatchdog1";
            this.labWatchdog1.Size = new System.Drawing.Size(106, 13);
            this.labWatchdog1.TabIndex = 25;
            this.labWatchdog1.Text = "Watchdog 1 [100ms]";
            // 
            // numUdpDestinationPort
            // 
            this.numUdpDestinationPort.BackColor = System.Drawing.Color.White;
            this.numUdpDestinationPort.Location = new System.Drawing.Point(121, 232);
            this.numUdpDestinationPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUdpDestinationPort.Name = "numUdpDestinationPort";
            this.numUdpDestinationPort.Size = new System.Drawing.Size(94, 20);
            this.numUdpDestinationPort.TabIndex = 24;
            // 
            // numUdpSourcePort
            // 
            this.numUdpSourcePort.BackColor = System.Drawing.Color.White;
            this.numUdpSourcePort.Location = new System.Drawing.Point(121, 202);
            this.numUdpSourcePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUdpSourcePort.Name = "numUdpSourcePort";
            this.numUdpSourcePort.Size = new System.Drawing.Size(94, 20);
            this.numUdpSourcePort.TabIndex = 23;
            // 
            // labUdpDestinationPort
            // 
            this.labUdpDestinationPort.AutoSize = true;
            this.labUdpDestinationPort.Location = new System.Drawing.Point(6, 234);
            this.labUdpDestinationPort.Name = "labUdpDestinationPort";
            this.labUdpDestinationPort.Size = new System.Drawing.Size(108, 13);
            this.labUdpDestinationPort.TabIndex = 22;
            this.labUdpDestinationPort.Text = "UDP Destination Port";
            // 
            // labUdpSourcePort
            // 
            this.labUdpSourcePort.AutoSize = true;
            this.labUdpSourcePort.Location = new System.Drawing.Point(6, 204);
            this.labUdpSourcePort.Name = "labUdpSourcePort";
            this.labUdpSourcePort.Size = new System.Drawing.Size(89, 13);
            this.labUdpSourcePort.TabIndex = 21;
            this.labUdpSourcePort.Text = "UDP Source Port";
            // 
            // numTcpPort
            // 
            this.numTcpPort.BackColor = System.Drawing.Color.White;
            this.numTcpPort.Location = new System.Drawing.Point(121, 171);
            this.numTcpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numTcpPort.Name = "numTcpPort";
            this.numTcpPort.Size = new System.Drawing.Size(94, 20);
            this.numTcpPort.TabIndex = 20;
            // 
            // labTcpPort
            // 
            this.labTcpPort.AutoSize = true;
            this.labTcpPort.Location = new System.Drawing.Point(6, 173);
            this.labTcpPort.Name = "labTcpPort";
            this.labTcpPort.Size = new System.Drawing.Size(50, 13);
            this.labTcpPort.TabIndex = 19;
            this.labTcpPort.Text = "TCP Port";
            // 
            // cbDhcp
            // 
            this.cbDhcp.AutoSize = true;
            this.cbDhcp.Location = new System.Drawing.Point(121, 145);
            this.cbDhcp.Name = "cbDhcp";
            this.cbDhcp.Size = new System.Drawing.Size(15, 14);
            this.cbDhcp.TabIndex = 18;
            this.cbDhcp.UseVisualStyleBackColor = true;
            // 
            // labDhcp
            // 
            this.labDhcp.AutoSize = true;
            this.labDhcp.Location = new System.Drawing.Point(6, 145);
            this.labDhcp.Name = "labDhcp";
            this.labDhcp.Size = new System.Drawing.Size(79, 13);
            this.labDhcp.TabIndex = 17;
            this.labDhcp.Text = "DHCP (On/Off)";
            // 
            // labStandardgateway
            // 
            this.labStandardgateway.AutoSize = true;
            this.labStandardgateway.Location = new System.Drawing.Point(6, 114);
            this.labStandardgateway.Name = "labStandardgateway";
            this.labStandardgateway.Size = new System.Drawing.Size(90, 13);
            this.labStandardgateway.TabIndex = 15;
            this.labStandardgateway.Text = "Standardgateway";
            // 
            // labSubnetmask
            // 
            this.labSubnetmask.AutoSize = true;
            this.labSubnetmask.Location = new System.Drawing.Point(6, 83);
            this.labSubnetmask.Name = "labSubnetmask";
            this.labSubnetmask.Size = new System.Drawing.Size(66, 13);
            this.labSubnetmask.TabIndex = 13;
            this.labSubnetmask.Text = "Subnetmask";
            // 
            // labDefaultIPAddress
            // 
            this.labDefaultIPAddress.AutoSize = true;
            this.labDefaultIPAddress.Location = new System.Drawing.Point(6, 52);
            this.labDefaultIPAddress.Name = "labDefaultIPAddress";
            this.labDefaultIPAddress.Size = new System.Drawing.Size(95, 13);
            this.labDefaultIPAddress.TabIndex = 11;
            this.labDefaultIPAddress.Text = "Default IP-Address";
            // 
            // tbMacAddressI
            // 
            this.tbMacAddressI.Location = new System.Drawing.Point(121, 18);
            this.tbMacAddressI.Mask = ">&&\\:&&\\:&&\\:&&\\:&&\\:&&";
            this.tbMacAddressI.Name = "tbMacAddressI";
            this.tbMacAddressI.PromptChar = '0';
            this.tbMacAddressI.ReadOnly = true;
            this.tbMacAddressI.ResetOnPrompt = false;
            this.tbMacAddressI.Size = new System.Drawing.Size(94, 20);
            this.tbMacAddressI.TabIndex = 10;
            this.tbMacAddressI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labMacAdressRo
            // 
            this.labMacAdressRo.AutoSize = true;
            this.labMacAdressRo.Location = new System.Drawing.Point(6, 21);
            this.labMacAdressRo.Name = "labMacAdressRo";
            this.labMacAdressRo.Size = new System.Drawing.Size(77, 13);
            this.labMacAdressRo.TabIndex = 0;
            this.labMacAdressRo.Text = "MAC Address: ";
            // 
            // tabPageDeviceErrors
            // 
            this.tabPageDeviceErrors.Controls.Add(this.btnReadDeviceErrors);
            this.tabPageDeviceErrors.Controls.Add(this.listViewDeviceErrors);
            this.tabPageDeviceErrors.Location = new System.Drawing.Point(4, 22);
            this.tabPageDeviceErrors.Name = "tabPageDeviceErrors";
            this.tabPageDeviceErrors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeviceErrors.Size = new System.Drawing.Size(692, 676);
            this.tabPageDeviceErrors.TabIndex = 1;
            this.tabPageDeviceErrors.Text = "Device Errors";
            this.tabPageDeviceErrors.UseVisualStyleBackColor = true;
            // 
            // btnReadDeviceErrors
            // 
            this.btnReadDeviceErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadDeviceErrors.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadDeviceErrors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadDeviceErrors.Location = new System.Drawing.Point(620, 245);
            this.btnReadDeviceErrors.Name = "btnReadDeviceErrors";
            this.btnReadDeviceErrors.Size = new System.Drawing.Size(66, 23);
            this.btnReadDeviceErrors.TabIndex = 45;
            this.btnReadDeviceErrors.Text = "Read";
            this.btnReadDeviceErrors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadDeviceErrors.UseVisualStyleBackColor = true;
            this.btnReadDeviceErrors.Click += new System.EventHandler(this.btnReadDeviceErrors_Click);
            // 
            // listViewDeviceErrors
            // 
            this.listViewDeviceErrors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDeviceErrors.BackColor = System.Drawing.SystemColors.Window;
            this.listViewDeviceErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNr,
            this.columnHeaderErrorCode,
            this.columnHeaderErrorDescription});
            this.listViewDeviceErrors.FullRowSelect = true;
            this.listViewDeviceErrors.GridLines = true;
            this.listViewDeviceErrors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDeviceErrors.HideSelection = false;
            this.listViewDeviceErrors.Location = new System.Drawing.Point(6, 6);
            this.listViewDeviceErrors.MultiSelect = false;
            this.listViewDeviceErrors.Name = "listViewDeviceErrors";
            this.listViewDeviceErrors.Size = new System.Drawing.Size(680, 233);
            this.listViewDeviceErrors.TabIndex = 0;
            this.listViewDeviceErrors.UseCompatibleStateImageBehavior = false;
            this.listViewDeviceErrors.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderNr
            // 
            this.columnHeaderNr.Text = "Nr.";
            this.columnHeaderNr.Width = 29;
            // 
            // columnHeaderErrorCode
            // 
            this.columnHeaderErrorCode.Text = "Error Code";
            this.columnHeaderErrorCode.Width = 65;
            // 
            // columnHeaderErrorDescription
            // 
            this.columnHeaderErrorDescription.Text = "Error Description";
            this.columnHeaderErrorDescription.Width = 651;
            // 
            // tabPageFactorySettings
            // 
            this.tabPageFactorySettings.Controls.Add(this.grpbxFactoryCommands);
            this.tabPageFactorySettings.Controls.Add(this.grpLogMsg);
            this.tabPageFactorySettings.Controls.Add(this.grpMacConfiguration);
            this.tabPageFactorySettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageFactorySettings.Name = "tabPageFactorySettings";
            this.tabPageFactorySettings.Size = new System.Drawing.Size(692, 676);
            this.tabPageFactorySettings.TabIndex = 2;
            this.tabPageFactorySettings.Text = "Factory Settings";
            this.tabPageFactorySettings.UseVisualStyleBackColor = true;
            // 
            // grpbxFactoryCommands
            // 
            this.grpbxFactoryCommands.Controls.Add(this.grbxFram);
            this.grpbxFactoryCommands.Controls.Add(this.grbxHwLock);
            this.grpbxFactoryCommands.Location = new System.Drawing.Point(3, 3);
            this.grpbxFactoryCommands.Name = "grpbxFactoryCommands";
            this.grpbxFactoryCommands.Size = new System.Drawing.Size(686, 106);
            this.grpbxFactoryCommands.TabIndex = 55;
            this.grpbxFactoryCommands.TabStop = false;
            this.grpbxFactoryCommands.Text = "Factory Commands";
            // 
            // grbxFram
            // 
            this.grbxFram.Controls.Add(this.btnEraseFram);
            this.grbxFram.Location = new System.Drawing.Point(99, 20);
            this.grbxFram.Name = "grbxFram";
            this.grbxFram.Size = new System.Drawing.Size(87, 80);
            this.grbxFram.TabIndex = 4;
            this.grbxFram.TabStop = false;
            this.grbxFram.Text = "FRAM";
            // 
            // btnEraseFram
            // 
            this.btnEraseFram.Enabled = false;
            this.btnEraseFram.Image = global::E2CanGatewayPlugin.Images.DeleteHS;
            this.btnEraseFram.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEraseFram.Location = new System.Drawing.Point(6, 19);
            this.btnEraseFram.Name = "btnEraseFram";
            this.btnEraseFram.Size = new System.Drawing.Size(75, 23);
            this.btnEraseFram.TabIndex = 3;
            this.btnEraseFram.Text = "Erase";
            this.btnEraseFram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEraseFram.UseVisualStyleBackColor = true;
            this.btnEraseFram.Click += new System.EventHandler(this.btnEraseFram_Click);
            // 
            // grbxHwLock
            // 
            this.grbxHwLock.Controls.Add(this.btnHwLock);
            this.grbxHwLock.Controls.Add(this.btnHwUnlock);
            this.grbxHwLock.Location = new System.Drawing.Point(6, 19);
            this.grbxHwLock.Name = "grbxHwLock";
            this.grbxHwLock.Size = new System.Drawing.Size(87, 80);
            this.grbxHwLock.TabIndex = 3;
            this.grbxHwLock.TabStop = false;
            this.grbxHwLock.Text = "HW Lock";
            // 
            // btnHwLock
            // 
            this.btnHwLock.Image = global::E2CanGatewayPlugin.Images.ProtectFormHS;
            this.btnHwLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHwLock.Location = new System.Drawing.Point(6, 48);
            this.btnHwLock.Name = "btnHwLock";
            this.btnHwLock.Size = new System.Drawing.Size(75, 23);
            this.btnHwLock.TabIndex = 3;
            this.btnHwLock.Text = "Lock";
            this.btnHwLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHwLock.UseVisualStyleBackColor = true;
            this.btnHwLock.Click += new System.EventHandler(this.btnHwLock_Click);
            // 
            // btnHwUnlock
            // 
            this.btnHwUnlock.Image = global::E2CanGatewayPlugin.Images.PrimaryKeyHS;
            this.btnHwUnlock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHwUnlock.Location = new System.Drawing.Point(6, 19);
            this.btnHwUnlock.Name = "btnHwUnlock";
            this.btnHwUnlock.Size = new System.Drawing.Size(75, 23);
            this.btnHwUnlock.TabIndex = 2;
            this.btnHwUnlock.Text = "Unlock";
            this.btnHwUnlock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHwUnlock.UseVisualStyleBackColor = true;
            this.btnHwUnlock.Click += new System.EventHandler(this.btnHwUnlock_Click);
            // 
            // grpLogMsg
            // 
            this.grpLogMsg.Controls.Add(this.btnClearMacLog);
            this.grpLogMsg.Controls.Add(this.rtbLog);
            this.grpLogMsg.Location = new System.Drawing.Point(3, 297);
            this.grpLogMsg.Name = "grpLogMsg";
            this.grpLogMsg.Size = new System.Drawing.Size(686, 289);
            this.grpLogMsg.TabIndex = 54;
            this.grpLogMsg.TabStop = false;
            this.grpLogMsg.Text = "Log Messages";
            // 
            // btnClearMacLog
            // 
            this.btnClearMacLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearMacLog.Location = new System.Drawing.Point(605, 260);
            this.btnClearMacLog.Name = "btnClearMacLog";
            this.btnClearMacLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearMacLog.TabIndex = 1;
            this.btnClearMacLog.Text = "Clear";
            this.btnClearMacLog.UseVisualStyleBackColor = true;
            this.btnClearMacLog.Click += new System.EventHandler(this.btnClearMacLog_Click);
            // 
            // rtbLog
            // 
            this.rtbLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rtbLog.DetectUrls = false;
            this.rtbLog.Location = new System.Drawing.Point(6, 19);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(674, 235);
            this.rtbLog.TabIndex = 0;
            this.rtbLog.Text = "";
            // 
            // grpMacConfiguration
            // 
            this.grpMacConfiguration.Controls.Add(this.btnReadMacAddr);
            this.grpMacConfiguration.Controls.Add(this.btnGetNextFree);
            this.grpMacConfiguration.Controls.Add(this.btnAutoAssignMacAddr);
            this.grpMacConfiguration.Controls.Add(this.btnManualWriteMacAddress);
            this.grpMacConfiguration.Controls.Add(this.btnWriteSerialNr);
            this.grpMacConfiguration.Controls.Add(this.btnReadSerialNr);
            this.grpMacConfiguration.Controls.Add(this.tbTime);
            this.grpMacConfiguration.Controls.Add(this.labTime);
            this.grpMacConfiguration.Controls.Add(this.tbDate);
            this.grpMacConfiguration.Controls.Add(this.labDate);
            this.grpMacConfiguration.Controls.Add(this.tbMacAddressII);
            this.grpMacConfiguration.Controls.Add(this.labMacAddress);
            this.grpMacConfiguration.Controls.Add(this.tbMacLogFilePath);
            this.grpMacConfiguration.Controls.Add(this.labMacLogFilePath);
            this.grpMacConfiguration.Controls.Add(this.labUsername);
            this.grpMacConfiguration.Controls.Add(this.tbSerialNr);
            this.grpMacConfiguration.Controls.Add(this.tbUsername);
            this.grpMacConfiguration.Controls.Add(this.labSerialNr);
            this.grpMacConfiguration.Location = new System.Drawing.Point(3, 115);
            this.grpMacConfiguration.Name = "grpMacConfiguration";
            this.grpMacConfiguration.Size = new System.Drawing.Size(686, 176);
            this.grpMacConfiguration.TabIndex = 53;
            this.grpMacConfiguration.TabStop = false;
            this.grpMacConfiguration.Text = "Configuration";
            // 
            // btnReadMacAddr
            // 
            this.btnReadMacAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnReadMacAddr.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadMacAddr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadMacAddr.Location = new System.Drawing.Point(205, 44);
            this.btnReadMacAddr.Name = "btnReadMacAddr";
            this.btnReadMacAddr.Size = new System.Drawing.Size(66, 23);
            this.btnReadMacAddr.TabIndex = 63;
            this.btnReadMacAddr.Text = "Read";
            this.btnReadMacAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadMacAddr.UseVisualStyleBackColor = true;
            this.btnReadMacAddr.Click += new System.EventHandler(this.btnReadMacAddr_Click);
            // 
            // btnGetNextFree
            // 
            this.btnGetNextFree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnGetNextFree.Location = new System.Drawing.Point(489, 44);
            this.btnGetNextFree.Name = "btnGetNextFree";
            this.btnGetNextFree.Size = new System.Drawing.Size(100, 23);
            this.btnGetNextFree.TabIndex = 64;
            this.btnGetNextFree.Text = "Get next free";
            this.btnGetNextFree.UseVisualStyleBackColor = true;
            this.btnGetNextFree.Click += new System.EventHandler(this.btnGetNextFree_Click);
            // 
            // btnAutoAssignMacAddr
            // 
            this.btnAutoAssignMacAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnAutoAssignMacAddr.Enabled = false;
            this.btnAutoAssignMacAddr.Image = global::E2CanGatewayPlugin.Images.TaskHS;
            this.btnAutoAssignMacAddr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutoAssignMacAddr.Location = new System.Drawing.Point(277, 44);
            this.btnAutoAssignMacAddr.Name = "btnAutoAssignMacAddr";
            this.btnAutoAssignMacAddr.Size = new System.Drawing.Size(100, 23);
            this.btnAutoAssignMacAddr.TabIndex = 62;
            this.btnAutoAssignMacAddr.Text = "Auto Assign";
            this.btnAutoAssignMacAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAutoAssignMacAddr.UseVisualStyleBackColor = true;
            this.btnAutoAssignMacAddr.Click += new System.EventHandler(this.btnAutoAssignMacAddr_Click);
            // 
            // btnManualWriteMacAddress
            // 
            this.btnManualWriteMacAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnManualWriteMacAddress.Image = global::E2CanGatewayPlugin.Images.Warning;
            this.btnManualWriteMacAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManualWriteMacAddress.Location = new System.Drawing.Point(383, 44);
            this.btnManualWriteMacAddress.Name = "btnManualWriteMacAddress";
            this.btnManualWriteMacAddress.Size = new System.Drawing.Size(100, 23);
            this.btnManualWriteMacAddress.TabIndex = 61;
            this.btnManualWriteMacAddress.Text = "Manual Write";
            this.btnManualWriteMacAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManualWriteMacAddress.UseVisualStyleBackColor = true;
            this.btnManualWriteMacAddress.Click += new System.EventHandler(this.btnManualWriteMacAddress_Click);
            // 
            // btnWriteSerialNr
            // 
            this.btnWriteSerialNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnWriteSerialNr.Enabled = false;
            this.btnWriteSerialNr.Image = global::E2CanGatewayPlugin.Images.ObjDl;
            this.btnWriteSerialNr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteSerialNr.Location = new System.Drawing.Point(277, 148);
            this.btnWriteSerialNr.Name = "btnWriteSerialNr";
            this.btnWriteSerialNr.Size = new System.Drawing.Size(66, 23);
            this.btnWriteSerialNr.TabIndex = 60;
            this.btnWriteSerialNr.Text = "Write";
            this.btnWriteSerialNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteSerialNr.UseVisualStyleBackColor = true;
            this.btnWriteSerialNr.Click += new System.EventHandler(this.btnWriteSerialNr_Click);
            // 
            // btnReadSerialNr
            // 
            this.btnReadSerialNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnReadSerialNr.Image = global::E2CanGatewayPlugin.Images.ObjUl;
            this.btnReadSerialNr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadSerialNr.Location = new System.Drawing.Point(205, 148);
            this.btnReadSerialNr.Name = "btnReadSerialNr";
            this.btnReadSerialNr.Size = new System.Drawing.Size(66, 23);
            this.btnReadSerialNr.TabIndex = 59;
            this.btnReadSerialNr.Text = "Read";
            this.btnReadSerialNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadSerialNr.UseVisualStyleBackColor = true;
            this.btnReadSerialNr.Click += new System.EventHandler(this.btnReadSerialNr_Click);
            // 
            // tbTime
            // 
            this.tbTime.Location = new System.Drawing.Point(99, 124);
            this.tbTime.Name = "tbTime";
            this.tbTime.ReadOnly = true;
            this.tbTime.Size = new System.Drawing.Size(100, 20);
            this.tbTime.TabIndex = 58;
            // 
            // labTime
            // 
            this.labTime.AutoSize = true;
            this.labTime.Location = new System.Drawing.Point(11, 127);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(30, 13);
            this.labTime.TabIndex = 57;
            this.labTime.Text = "Time";
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(99, 98);
            this.tbDate.Name = "tbDate";
            this.tbDate.ReadOnly = true;
            this.tbDate.Size = new System.Drawing.Size(100, 20);
            this.tbDate.TabIndex = 56;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(11, 101);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(30, 13);
            this.labDate.TabIndex = 55;
            this.labDate.Text = "Date";
            // 
            // tbMacAddressII
            // 
            this.tbMacAddressII.Location = new System.Drawing.Point(99, 46);
            this.tbMacAddressII.Mask = ">&&\\:&&\\:&&\\:&&\\:&&\\:&&";
            this.tbMacAddressII.Name = "tbMacAddressII";
            this.tbMacAddressII.PromptChar = '0';
            this.tbMacAddressII.ReadOnly = true;
            this.tbMacAddressII.ResetOnPrompt = false;
            this.tbMacAddressII.Size = new System.Drawing.Size(100, 20);
            this.tbMacAddressII.TabIndex = 54;
            this.tbMacAddressII.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labMacAddress
            // 
            this.labMacAddress.AutoSize = true;
            this.labMacAddress.Location = new System.Drawing.Point(11, 49);
            this.labMacAddress.Name = "labMacAddress";
            this.labMacAddress.Size = new System.Drawing.Size(71, 13);
            this.labMacAddress.TabIndex = 53;
            this.labMacAddress.Text = "MAC Address";
            // 
            // tbMacLogFilePath
            // 
            this.tbMacLogFilePath.Location = new System.Drawing.Point(99, 19);
            this.tbMacLogFilePath.Name = "tbMacLogFilePath";
            this.tbMacLogFilePath.ReadOnly = true;
            this.tbMacLogFilePath.Size = new System.Drawing.Size(581, 20);
            this.tbMacLogFilePath.TabIndex = 1;
            // 
            // labMacLogFilePath
            // 
            this.labMacLogFilePath.AutoSize = true;
            this.labMacLogFilePath.Location = new System.Drawing.Point(11, 22);
            this.labMacLogFilePath.Name = "labMacLogFilePath";
            this.labMacLogFilePath.Size = new System.Drawing.Size(70, 13);
            this.labMacLogFilePath.TabIndex = 0;
            this.labMacLogFilePath.Text = "MAC Log File";
            // 
            // labUsername
            // 
            this.labUsername.AutoSize = true;
            this.labUsername.Location = new System.Drawing.Point(11, 75);
            this.labUsername.Name = "labUsername";
            this.labUsername.Size = new System.Drawing.Size(56, 13);
            this.labUsername.TabIndex = 44;
            this.labUsername.Text = "Written By";
            // 
            // tbSerialNr
            // 
            this.tbSerialNr.Location = new System.Drawing.Point(99, 150);
            this.tbSerialNr.Name = "tbSerialNr";
            this.tbSerialNr.Size = new System.Drawing.Size(100, 20);
            this.tbSerialNr.TabIndex = 49;
            this.tbSerialNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSerialNr_KeyDown);
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(99, 72);
            this.tbUsername.MaxLength = 3;
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.ReadOnly = true;
            this.tbUsername.Size = new System.Drawing.Size(100, 20);
            this.tbUsername.TabIndex = 47;
            // 
            // labSerialNr
            // 
            this.labSerialNr.AutoSize = true;
            this.labSerialNr.Location = new System.Drawing.Point(11, 153);
            this.labSerialNr.Name = "labSerialNr";
            this.labSerialNr.Size = new System.Drawing.Size(50, 13);
            this.labSerialNr.TabIndex = 46;
            this.labSerialNr.Text = "Serial Nr.";
            // 
            // panMenuStrip
            // 
            this.panMenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panMenuStrip.Controls.Add(this.toolStrip);
            this.panMenuStrip.Location = new System.Drawing.Point(17, 37);
            this.panMenuStrip.Name = "panMenuStrip";
            this.panMenuStrip.Size = new System.Drawing.Size(709, 27);
            this.panMenuStrip.TabIndex = 4;
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownBtnLogin,
            this.toolStripLabelFactoryMode});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip.Size = new System.Drawing.Size(709, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "Tools";
            // 
            // toolStripDropDownBtnLogin
            // 
            this.toolStripDropDownBtnLogin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logInToolStripMenuItem});
            this.toolStripDropDownBtnLogin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownBtnLogin.Image")));
            this.toolStripDropDownBtnLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownBtnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownBtnLogin.Name = "toolStripDropDownBtnLogin";
            this.toolStripDropDownBtnLogin.Size = new System.Drawing.Size(105, 22);
            this.toolStripDropDownBtnLogin.Text = "Factory Login";
            // 
            // logInToolStripMenuItem
            // 
            this.logInToolStripMenuItem.Name = "logInToolStripMenuItem";
            this.logInToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.logInToolStripMenuItem.Text = "Login...";
            this.logInToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // toolStripLabelFactoryMode
            // 
            this.toolStripLabelFactoryMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelFactoryMode.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelFactoryMode.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabelFactoryMode.Name = "toolStripLabelFactoryMode";
            this.toolStripLabelFactoryMode.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabelFactoryMode.Text = "Factory Mode";
            // 
            // timerPerformanceData
            // 
            this.timerPerformanceData.Interval = 1000;
            this.timerPerformanceData.Tick += new System.EventHandler(this.timerPerformanceData_Tick);
            // 
            // openMacLogFile
            // 
            this.openMacLogFile.Filter = "Text (*.txt)|*.txt";
            this.openMacLogFile.Title = "Select MAC Log File";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panMenuStrip);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "MainForm";
            this.Size = new System.Drawing.Size(742, 825);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGateway.ResumeLayout(false);
            this.tabControlGateway.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.grbxLicense.ResumeLayout(false);
            this.grbxLicense.PerformLayout();
            this.grpOperationTime.ResumeLayout(false);
            this.grpOperationTime.PerformLayout();
            this.grpCommands.ResumeLayout(false);
            this.grpCanOpenPdoFilterCounter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCanOpenPdoFilterCounter)).EndInit();
            this.grpCanOpenPdoFilter.ResumeLayout(false);
            this.grpCanOpenPdoFilter.PerformLayout();
            this.grpCanBaudrate.ResumeLayout(false);
            this.grpCanBaudrate.PerformLayout();
            this.grpPerformanceMonitor.ResumeLayout(false);
            this.grpPerformanceMonitor.PerformLayout();
            this.grpEthernetSettings.ResumeLayout(false);
            this.grpEthernetSettings.PerformLayout();
            this.grpOther.ResumeLayout(false);
            this.grpOther.PerformLayout();
            this.grpDuplex.ResumeLayout(false);
            this.grpDuplex.PerformLayout();
            this.grpSpeed.ResumeLayout(false);
            this.grpSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWatchdog2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWatchdog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdpDestinationPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdpSourcePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTcpPort)).EndInit();
            this.tabPageDeviceErrors.ResumeLayout(false);
            this.tabPageFactorySettings.ResumeLayout(false);
            this.grpbxFactoryCommands.ResumeLayout(false);
            this.grbxFram.ResumeLayout(false);
            this.grbxHwLock.ResumeLayout(false);
            this.grpLogMsg.ResumeLayout(false);
            this.grpMacConfiguration.ResumeLayout(false);
            this.grpMacConfiguration.PerformLayout();
            this.panMenuStrip.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageGateway;
        private System.Windows.Forms.TabControl tabControlGateway;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TabPage tabPageDeviceErrors;
        private System.Windows.Forms.GroupBox grpEthernetSettings;
        private System.Windows.Forms.Label labMacAdressRo;
        private System.Windows.Forms.MaskedTextBox tbMacAddressI;
        private System.Windows.Forms.Label labDefaultIPAddress;
        private System.Windows.Forms.Label labSubnetmask;
        private System.Windows.Forms.Label labStandardgateway;
        private System.Windows.Forms.CheckBox cbDhcp;
        private System.Windows.Forms.Label labDhcp;
        private System.Windows.Forms.Label labTcpPort;
        private System.Windows.Forms.NumericUpDown numTcpPort;
        private System.Windows.Forms.Label labUdpDestinationPort;
        private System.Windows.Forms.Label labUdpSourcePort;
        private System.Windows.Forms.NumericUpDown numUdpDestinationPort;
        private System.Windows.Forms.NumericUpDown numUdpSourcePort;
        private System.Windows.Forms.NumericUpDown numWatchdog2;
        private System.Windows.Forms.Label labWatchdog2;
        private System.Windows.Forms.NumericUpDown numWatchdog1;
        private System.Windows.Forms.Label labWatchdog1;
        private System.Windows.Forms.CheckBox cb100Mbps;
        private System.Windows.Forms.CheckBox cb10Mbps;
        private System.Windows.Forms.CheckBox cbStripRxCrc;
        private System.Windows.Forms.CheckBox cbRxAllMulticast;
        private System.Windows.Forms.CheckBox cbAutoNegotiate;
        private System.Windows.Forms.CheckBox cbPromiscuousMode;
        private System.Windows.Forms.CheckBox cbAddTxCrc;
        private System.Windows.Forms.CheckBox cbSwitchFullDuplex;
        private System.Windows.Forms.CheckBox cbFullDuplex;
        private System.Windows.Forms.CheckBox cbHalfDuplex;
        private System.Windows.Forms.GroupBox grpSpeed;
        private System.Windows.Forms.GroupBox grpOther;
        private System.Windows.Forms.GroupBox grpDuplex;
        private System.Windows.Forms.Button btnWriteEthernetSettings;
        private System.Windows.Forms.Button btnReadEthernetSettings;
        private System.Windows.Forms.TextBox tbStandardgateway;
        private System.Windows.Forms.TextBox tbSubnetmask;
        private System.Windows.Forms.TextBox tbDefaultIpAddress;
        private System.Windows.Forms.GroupBox grpPerformanceMonitor;
        private System.Windows.Forms.Label labTotalSendCanPackets;
        private System.Windows.Forms.Label labTotalSendCanPacketsPerSecond;
        private System.Windows.Forms.Label labTotalReceivedCanPackets;
        private System.Windows.Forms.Button btnResetTotalSendCanPackets;
        private System.Windows.Forms.Button btnResetTotalReceivedCanPackets;
        private System.Windows.Forms.TextBox tbTotalReceivedCanPackets;
        private System.Windows.Forms.TextBox tbTotalSendCanPackets;
        private System.Windows.Forms.TextBox tbTotalSendCanPacketsPerSecond;
        private System.Windows.Forms.TextBox tbTotalSendSdoPacketsPerSecond;
        private System.Windows.Forms.TextBox tbTotalSendAsyncPacketsPerSecond;
        private System.Windows.Forms.Label labTotalSendSdoPacketsPerSecond;
        private System.Windows.Forms.Label labTotalSendAsyncPacketsPerSecond;
        private System.Windows.Forms.Button btnReadPerformanceData;
        private System.Windows.Forms.Panel panMenuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownBtnLogin;
        private System.Windows.Forms.ToolStripMenuItem logInToolStripMenuItem;
        private CheckBox cbAutoRefreshPerformanceData;
        private System.Windows.Forms.Timer timerPerformanceData;
        private System.Windows.Forms.GroupBox grpCanBaudrate;
        private System.Windows.Forms.RadioButton rbCanBaudrate250;
        private System.Windows.Forms.RadioButton rbCanBaudrate500;
        private System.Windows.Forms.RadioButton rbCanBaudrate1000;
        private System.Windows.Forms.RadioButton rbCanBaudrate125;
        private System.Windows.Forms.Button btnReadCanBaudrate;
        private System.Windows.Forms.Button btnWriteCanBaudrate;
        private System.Windows.Forms.GroupBox grpCanOpenPdoFilter;
        private System.Windows.Forms.Button btnAcceptNode;
        private System.Windows.Forms.ListBox lbNotAcceptedNodes;
        private System.Windows.Forms.ListBox lbAcceptedNodes;
        private System.Windows.Forms.Button btnNotAcceptNode;
        private System.Windows.Forms.Button btnWriteCanOpenPdoFilter;
        private System.Windows.Forms.Button btnReadCanOpenPdoFilter;
        private System.Windows.Forms.Label labNotAcceptedNodes;
        private System.Windows.Forms.Label labAcceptedNodes;
        private System.Windows.Forms.GroupBox grpCanOpenPdoFilterCounter;
        private System.Windows.Forms.Button btnReadCanOpenPdoFilterCounter;
        private System.Windows.Forms.Button btnWriteCanOpenPdoFilterCounter;
        private System.Windows.Forms.NumericUpDown numCanOpenPdoFilterCounter;
        private System.Windows.Forms.GroupBox grpCommands;
        private System.Windows.Forms.Button btnResetGateway;
        private System.Windows.Forms.Button btnLoadDefaults;
        private System.Windows.Forms.Button btnResetStats;
        private System.Windows.Forms.TabPage tabPageFactorySettings;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFactoryMode;
        private ListView listViewDeviceErrors;
        private ColumnHeader columnHeaderNr;
        private ColumnHeader columnHeaderErrorCode;
        private ColumnHeader columnHeaderErrorDescription;
        private Button btnReadDeviceErrors;
        private Label labMacLogFilePath;
        private TextBox tbMacLogFilePath;
        private Label labUsername;
        private TextBox tbSerialNr;
        private TextBox tbUsername;
        private Label labSerialNr;
        private OpenFileDialog openMacLogFile;
        private GroupBox grpMacConfiguration;
        private Button btnExtendedFilterView;
        private MaskedTextBox tbMacAddressII;
        private Label labMacAddress;
        private TextBox tbDate;
        private Label labDate;
        private GroupBox grpLogMsg;
        private RichTextBox rtbLog;
        private Button btnClearMacLog;
        private TextBox tbTime;
        private Label labTime;
        private Button btnWriteSerialNr;
        private Button btnReadSerialNr;
        private GroupBox grpOperationTime;
        private Button btnResetOperationTime;
        private TextBox tbOperationTime;
        private Button btnManualWriteMacAddress;
        private Button btnReadOperationTime;
        private GroupBox grbxLicense;
        private Button btnWriteLicenseKey;
        private TextBox tbxLicenseUid;
        private TextBox tbxLicenseKey;
        private Label labLicenseKey;
        private Label labUid;
        private Button btnReadLicenseUid;
        private Label labLicensed;
        private Label labStatus;
        private Button btnAcceptAllNodes;
        private Button btnNotAcceptAllNodes;
        private GroupBox grpbxFactoryCommands;
        private GroupBox grbxFram;
        private Button btnEraseFram;
        private GroupBox grbxHwLock;
        private Button btnHwLock;
        private Button btnHwUnlock;
        private Button btnAutoAssignMacAddr;
        private Button btnReadMacAddr;
        private Button btnGetNextFree;
        private Label labCanTunnelLicenseStatus;
        private Label labCanTunnelLicensed;
        private TextBox tbxCanTunnelLicenseKey;
        private Label labCanTunnelKey;
        private Button btnWriteCanTunnelLicenseKey;
        private Label labelE2canLicense;
        private Label labCanTunnelLicense;
    }
}

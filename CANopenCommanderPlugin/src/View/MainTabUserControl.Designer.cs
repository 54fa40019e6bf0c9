namespace CANopenCommanderPlugin.View
{
    partial class MainTabUserControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            this.groupBoxStatusInfo = new System.Windows.Forms.GroupBox();
            this.btnClearError = new System.Windows.Forms.Button();
            this.labelUdrvStatus = new System.Windows.Forms.Label();
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.labelDriveTemprature = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.textBoxUdrvStatus = new System.Windows.Forms.TextBox();
            this.textBoxErrorCode = new System.Windows.Forms.TextBox();
            this.textBoxDriveTemprature = new System.Windows.Forms.TextBox();
            this.textBoxPosition = new System.Windows.Forms.TextBox();
            this.groupBoxPeripheralStatus = new System.Windows.Forms.GroupBox();
            this.checkBoxSS = new System.Windows.Forms.CheckBox();
            this.checkBoxSLZ = new System.Windows.Forms.CheckBox();
            this.checkBoxDT = new System.Windows.Forms.CheckBox();
            this.checkBoxOSE2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRAD = new System.Windows.Forms.CheckBox();
            this.checkBoxOSE1 = new System.Windows.Forms.CheckBox();
            this.checkBoxNSS = new System.Windows.Forms.CheckBox();
            this.checkBoxLS1 = new System.Windows.Forms.CheckBox();
            this.checkBoxZS = new System.Windows.Forms.CheckBox();
            this.checkBoxSLA = new System.Windows.Forms.CheckBox();
            this.checkBoxTO = new System.Windows.Forms.CheckBox();
            this.checkBoxLS2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTsw3 = new System.Windows.Forms.CheckBox();
            this.checkBoxBFS = new System.Windows.Forms.CheckBox();
            this.checkBoxTsw1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTsw2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSTS = new System.Windows.Forms.CheckBox();
            this.buttonSwitch3 = new System.Windows.Forms.Button();
            this.buttonSwitch2 = new System.Windows.Forms.Button();
            this.buttonSwitch1 = new System.Windows.Forms.Button();
            this.checkBoxContinousUpdate = new System.Windows.Forms.CheckBox();
            this.buttonRead = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBoxSwitch = new System.Windows.Forms.GroupBox();
            this.buttonUnlockMenuPasscode = new System.Windows.Forms.Button();
            this.groupBoxUdrvStatus = new System.Windows.Forms.GroupBox();
            this.checkBoxCoCfgUpdate = new System.Windows.Forms.CheckBox();
            this.checkBoxResetCpuReq = new System.Windows.Forms.CheckBox();
            this.checkBoxBfsCouplingPending = new System.Windows.Forms.CheckBox();
            this.tbxUdrvMode = new System.Windows.Forms.TextBox();
            this.labelUdrvMode = new System.Windows.Forms.Label();
            this.checkBoxFmonErrDir = new System.Windows.Forms.CheckBox();
            this.checkBoxSelftestErr = new System.Windows.Forms.CheckBox();
            this.checkBoxMotDir = new System.Windows.Forms.CheckBox();
            this.tbxStatusOpMode = new System.Windows.Forms.TextBox();
            this.labelStatusOpMode = new System.Windows.Forms.Label();
            this.checkBoxSLARepeatError = new System.Windows.Forms.CheckBox();
            this.checkBoxSLZRepeatError = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveFault = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonFollowingError = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveOperationEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxEncPosOutOfSync = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonErrorLatch = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonCalibrationDataValid = new System.Windows.Forms.CheckBox();
            this.checkBoxBFSIsActive = new System.Windows.Forms.CheckBox();
            this.checkBoxCfgPrtOpenedPos = new System.Windows.Forms.CheckBox();
            this.checkBoxFmonForceError = new System.Windows.Forms.CheckBox();
            this.groupBoxStatusInfo.SuspendLayout();
            this.groupBoxPeripheralStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxSwitch.SuspendLayout();
            this.groupBoxUdrvStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStatusInfo
            // 
            this.groupBoxStatusInfo.Controls.Add(this.btnClearError);
            this.groupBoxStatusInfo.Controls.Add(this.labelUdrvStatus);
            this.groupBoxStatusInfo.Controls.Add(this.labelErrorCode);
            this.groupBoxStatusInfo.Controls.Add(this.labelDriveTemprature);
            this.groupBoxStatusInfo.Controls.Add(this.labelPosition);
            this.groupBoxStatusInfo.Controls.Add(this.textBoxUdrvStatus);
            this.groupBoxStatusInfo.Controls.Add(this.textBoxErrorCode);
            this.groupBoxStatusInfo.Controls.Add(this.textBoxDriveTemprature);
            this.groupBoxStatusInfo.Controls.Add(this.textBoxPosition);
            this.groupBoxStatusInfo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatusInfo.Name = "groupBoxStatusInfo";
            this.groupBoxStatusInfo.Size = new System.Drawing.Size(371, 125);
            this.groupBoxStatusInfo.TabIndex = 0;
            this.groupBoxStatusInfo.TabStop = false;
            this.groupBoxStatusInfo.Text = "Status Infos";
            // 
            // btnClearError
            // 
            this.btnClearError.Location = new System.Drawing.Point(269, 69);
            this.btnClearError.Name = "btnClearError";
            this.btnClearError.Size = new System.Drawing.Size(75, 23);
            this.btnClearError.TabIndex = 5;
            this.btnClearError.Text = "Clear Error";
            this.btnClearError.UseVisualStyleBackColor = true;
            this.btnClearError.Click += new System.EventHandler(this.btnClearError_Click);
            // 
            // labelUdrvStatus
            // 
            this.labelUdrvStatus.AutoSize = true;
            this.labelUdrvStatus.Location = new System.Drawing.Point(6, 100);
            this.labelUdrvStatus.Name = "labelUdrvStatus";
            this.labelUdrvStatus.Size = new System.Drawing.Size(63, 13);
            this.labelUdrvStatus.TabIndex = 0;
            this.labelUdrvStatus.Text = "Udrv Status";
            // 
            // labelErrorCode
            // 
            this.labelErrorCode.AutoSize = true;
            this.labelErrorCode.Location = new System.Drawing.Point(6, 74);
            this.labelErrorCode.Name = "labelErrorCode";
            this.labelErrorCode.Size = new System.Drawing.Size(93, 13);
            this.labelErrorCode.TabIndex = 0;
            this.labelErrorCode.Text = "DS402 Error Code";
            // 
            // labelDriveTemprature
            // 
            this.labelDriveTemprature.AutoSize = true;
            this.labelDriveTemprature.Location = new System.Drawing.Point(6, 48);
            this.labelDriveTemprature.Name = "labelDriveTemprature";
            this.labelDriveTemprature.Size = new System.Drawing.Size(95, 13);
            this.labelDriveTemprature.TabIndex = 0;
            this.labelDriveTemprature.Text = "Drive Temperature";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(6, 22);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(44, 13);
            this.labelPosition.TabIndex = 0;
            this.labelPosition.Text = "Position";
            // 
            // textBoxUdrvStatus
            // 
            this.textBoxUdrvStatus.Location = new System.Drawing.Point(113, 97);
            this.textBoxUdrvStatus.Name = "textBoxUdrvStatus";
            this.textBoxUdrvStatus.ReadOnly = true;
            this.textBoxUdrvStatus.Size = new System.Drawing.Size(230, 20);
            this.textBoxUdrvStatus.TabIndex = 0;
            this.textBoxUdrvStatus.TabStop = false;
            // 
            // textBoxErrorCode
            // 
            this.textBoxErrorCode.Location = new System.Drawing.Point(113, 71);
            this.textBoxErrorCode.Name = "textBoxErrorCode";
            this.textBoxErrorCode.ReadOnly = true;
            this.textBoxErrorCode.Size = new System.Drawing.Size(150, 20);
            this.textBoxErrorCode.TabIndex = 0;
            this.textBoxErrorCode.TabStop = false;
            // 
            // textBoxDriveTemprature
            // 
            this.textBoxDriveTemprature.Location = new System.Drawing.Point(113, 45);
            this.textBoxDriveTemprature.Name = "textBoxDriveTemprature";
            this.textBoxDriveTemprature.ReadOnly = true;
            this.textBoxDriveTemprature.Size = new System.Drawing.Size(230, 20);
            this.textBoxDriveTemprature.TabIndex = 0;
            this.textBoxDriveTemprature.TabStop = false;
            // 
            // textBoxPosition
            // 
            this.textBoxPosition.Location = new System.Drawing.Point(113, 19);
            this.textBoxPosition.Name = "textBoxPosition";
            this.textBoxPosition.ReadOnly = true;
            this.textBoxPosition.Size = new System.Drawing.Size(230, 20);
            this.textBoxPosition.TabIndex = 0;
            this.textBoxPosition.TabStop = false;
            // 
            // groupBoxPeripheralStatus
            // 
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxSS);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxSLZ);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxDT);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxOSE2);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxRAD);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxOSE1);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxNSS);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxLS1);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxZS);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxSLA);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxTO);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxLS2);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxTsw3);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxBFS);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxTsw1);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxTsw2);
            this.groupBoxPeripheralStatus.Controls.Add(this.checkBoxSTS);
            this.groupBoxPeripheralStatus.Location = new System.Drawing.Point(3, 134);
            this.groupBoxPeripheralStatus.Name = "groupBoxPeripheralStatus";
            this.groupBoxPeripheralStatus.Size = new System.Drawing.Size(254, 160);
            this.groupBoxPeripheralStatus.TabIndex = 1;
            this.groupBoxPeripheralStatus.TabStop = false;
            this.groupBoxPeripheralStatus.Text = "Peripheral Status (0x2901.2, 0x2901.5)";
            // 
            // checkBoxSS
            // 
            this.checkBoxSS.AutoCheck = false;
            this.checkBoxSS.AutoSize = true;
            this.checkBoxSS.Enabled = false;
            this.checkBoxSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxSS.Location = new System.Drawing.Point(6, 19);
            this.checkBoxSS.Name = "checkBoxSS";
            this.checkBoxSS.Size = new System.Drawing.Size(40, 17);
            this.checkBoxSS.TabIndex = 0;
            this.checkBoxSS.Text = "SS";
            this.checkBoxSS.UseVisualStyleBackColor = true;
            this.checkBoxSS.Click += new System.EventHandler(this.checkBoxSS_Click);
            // 
            // checkBoxSLZ
            // 
            this.checkBoxSLZ.AutoCheck = false;
            this.checkBoxSLZ.AutoSize = true;
            this.checkBoxSLZ.Enabled = false;
            this.checkBoxSLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSLZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxSLZ.Location = new System.Drawing.Point(61, 65);
            this.checkBoxSLZ.Name = "checkBoxSLZ";
            this.checkBoxSLZ.Size = new System.Drawing.Size(46, 17);
            this.checkBoxSLZ.TabIndex = 8;
            this.checkBoxSLZ.Text = "SLZ";
            this.checkBoxSLZ.UseVisualStyleBackColor = true;
            this.checkBoxSLZ.Click += new System.EventHandler(this.checkBoxSLZ_Click);
            // 
            // checkBoxDT
            // 
            this.checkBoxDT.AutoCheck = false;
            this.checkBoxDT.AutoSize = true;
            this.checkBoxDT.Enabled = false;
            this.checkBoxDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxDT.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDT.Name = "checkBoxDT";
            this.checkBoxDT.Size = new System.Drawing.Size(41, 17);
            this.checkBoxDT.TabIndex = 1;
            this.checkBoxDT.Text = "DT";
            this.checkBoxDT.UseVisualStyleBackColor = true;
            this.checkBoxDT.Click += new System.EventHandler(this.checkBoxDT_Click);
            // 
            // checkBoxOSE2
            // 
            this.checkBoxOSE2.AutoCheck = false;
            this.checkBoxOSE2.AutoSize = true;
            this.checkBoxOSE2.Enabled = false;
            this.checkBoxOSE2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOSE2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxOSE2.Location = new System.Drawing.Point(113, 42);
            this.checkBoxOSE2.Name = "checkBoxOSE2";
            this.checkBoxOSE2.Size = new System.Drawing.Size(54, 17);
            this.checkBoxOSE2.TabIndex = 11;
            this.checkBoxOSE2.Text = "OSE2";
            this.checkBoxOSE2.UseVisualStyleBackColor = true;
            this.checkBoxOSE2.Click += new System.EventHandler(this.checkBoxOSE2_Click);
            // 
            // checkBoxRAD
            // 
            this.checkBoxRAD.AutoCheck = false;
            this.checkBoxRAD.AutoSize = true;
            this.checkBoxRAD.Enabled = false;
            this.checkBoxRAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRAD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxRAD.Location = new System.Drawing.Point(6, 65);
            this.checkBoxRAD.Name = "checkBoxRAD";
            this.checkBoxRAD.Size = new System.Drawing.Size(49, 17);
            this.checkBoxRAD.TabIndex = 2;
            this.checkBoxRAD.Text = "RAD";
            this.checkBoxRAD.UseVisualStyleBackColor = true;
            this.checkBoxRAD.Click += new System.EventHandler(this.checkBoxRAD_Click);
            // 
            // checkBoxOSE1
            // 
            this.checkBoxOSE1.AutoCheck = false;
            this.checkBoxOSE1.AutoSize = true;
            this.checkBoxOSE1.Enabled = false;
            this.checkBoxOSE1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOSE1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxOSE1.Location = new System.Drawing.Point(113, 19);
            this.checkBoxOSE1.Name = "checkBoxOSE1";
            this.checkBoxOSE1.Size = new System.Drawing.Size(54, 17);
            this.checkBoxOSE1.TabIndex = 10;
            this.checkBoxOSE1.Text = "OSE1";
            this.checkBoxOSE1.UseVisualStyleBackColor = true;
            this.checkBoxOSE1.Click += new System.EventHandler(this.checkBoxOSE1_Click);
            // 
            // checkBoxNSS
            // 
            this.checkBoxNSS.AutoCheck = false;
            this.checkBoxNSS.AutoSize = true;
            this.checkBoxNSS.Enabled = false;
            this.checkBoxNSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNSS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxNSS.Location = new System.Drawing.Point(6, 88);
            this.checkBoxNSS.Name = "checkBoxNSS";
            this.checkBoxNSS.Size = new System.Drawing.Size(48, 17);
            this.checkBoxNSS.TabIndex = 3;
            this.checkBoxNSS.Text = "NSS";
            this.checkBoxNSS.UseVisualStyleBackColor = true;
            this.checkBoxNSS.Click += new System.EventHandler(this.checkBoxNSS_Click);
            // 
            // checkBoxLS1
            // 
            this.checkBoxLS1.AutoCheck = false;
            this.checkBoxLS1.AutoSize = true;
            this.checkBoxLS1.Enabled = false;
            this.checkBoxLS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxLS1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxLS1.Location = new System.Drawing.Point(113, 65);
            this.checkBoxLS1.Name = "checkBoxLS1";
            this.checkBoxLS1.Size = new System.Drawing.Size(45, 17);
            this.checkBoxLS1.TabIndex = 12;
            this.checkBoxLS1.Text = "LS1";
            this.checkBoxLS1.UseVisualStyleBackColor = true;
            this.checkBoxLS1.Click += new System.EventHandler(this.checkBoxLS1_Click);
            // 
            // checkBoxZS
            // 
            this.checkBoxZS.AutoCheck = false;
            this.checkBoxZS.AutoSize = true;
            this.checkBoxZS.Enabled = false;
            this.checkBoxZS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxZS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxZS.Location = new System.Drawing.Point(6, 111);
            this.checkBoxZS.Name = "checkBoxZS";
            this.checkBoxZS.Size = new System.Drawing.Size(40, 17);
            this.checkBoxZS.TabIndex = 4;
            this.checkBoxZS.Text = "ZS";
            this.checkBoxZS.UseVisualStyleBackColor = true;
            this.checkBoxZS.Click += new System.EventHandler(this.checkBoxZS_Click);
            // 
            // checkBoxSLA
            // 
            this.checkBoxSLA.AutoCheck = false;
            this.checkBoxSLA.AutoSize = true;
            this.checkBoxSLA.Enabled = false;
            this.checkBoxSLA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSLA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxSLA.Location = new System.Drawing.Point(61, 88);
            this.checkBoxSLA.Name = "checkBoxSLA";
            this.checkBoxSLA.Size = new System.Drawing.Size(46, 17);
            this.checkBoxSLA.TabIndex = 9;
            this.checkBoxSLA.Text = "SLA";
            this.checkBoxSLA.UseVisualStyleBackColor = true;
            this.checkBoxSLA.Click += new System.EventHandler(this.checkBoxSLA_Click);
            // 
            // checkBoxTO
            // 
            this.checkBoxTO.AutoCheck = false;
            this.checkBoxTO.AutoSize = true;
            this.checkBoxTO.Enabled = false;
            this.checkBoxTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxTO.Location = new System.Drawing.Point(6, 134);
            this.checkBoxTO.Name = "checkBoxTO";
            this.checkBoxTO.Size = new System.Drawing.Size(41, 17);
            this.checkBoxTO.TabIndex = 5;
            this.checkBoxTO.Text = "TO";
            this.checkBoxTO.UseVisualStyleBackColor = true;
            this.checkBoxTO.Click += new System.EventHandler(this.checkBoxTO_Click);
            // 
            // checkBoxLS2
            // 
            this.checkBoxLS2.AutoCheck = false;
            this.checkBoxLS2.AutoSize = true;
            this.checkBoxLS2.Enabled = false;
            this.checkBoxLS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxLS2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxLS2.Location = new System.Drawing.Point(113, 88);
            this.checkBoxLS2.Name = "checkBoxLS2";
            this.checkBoxLS2.Size = new System.Drawing.Size(45, 17);
            this.checkBoxLS2.TabIndex = 13;
            this.checkBoxLS2.Text = "LS2";
            this.checkBoxLS2.UseVisualStyleBackColor = true;
            this.checkBoxLS2.Click += new System.EventHandler(this.checkBoxLS2_Click);
            // 
            // checkBoxTsw3
            // 
            this.checkBoxTsw3.AutoCheck = false;
            this.checkBoxTsw3.AutoSize = true;
            this.checkBoxTsw3.Enabled = false;
            this.checkBoxTsw3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTsw3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxTsw3.Location = new System.Drawing.Point(173, 65);
            this.checkBoxTsw3.Name = "checkBoxTsw3";
            this.checkBoxTsw3.Size = new System.Drawing.Size(57, 17);
            this.checkBoxTsw3.TabIndex = 16;
            this.checkBoxTsw3.Text = "TSW3";
            this.checkBoxTsw3.UseVisualStyleBackColor = true;
            this.checkBoxTsw3.Click += new System.EventHandler(this.checkBoxTsw3_Click);
            // 
            // checkBoxBFS
            // 
            this.checkBoxBFS.AutoCheck = false;
            this.checkBoxBFS.AutoSize = true;
            this.checkBoxBFS.Enabled = false;
            this.checkBoxBFS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBFS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxBFS.Location = new System.Drawing.Point(61, 19);
            this.checkBoxBFS.Name = "checkBoxBFS";
            this.checkBoxBFS.Size = new System.Drawing.Size(46, 17);
            this.checkBoxBFS.TabIndex = 6;
            this.checkBoxBFS.Text = "BFS";
            this.checkBoxBFS.UseVisualStyleBackColor = true;
            this.checkBoxBFS.Click += new System.EventHandler(this.checkBoxBFS_Click);
            // 
            // checkBoxTsw1
            // 
            this.checkBoxTsw1.AutoCheck = false;
            this.checkBoxTsw1.AutoSize = true;
            this.checkBoxTsw1.Enabled = false;
            this.checkBoxTsw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTsw1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxTsw1.Location = new System.Drawing.Point(173, 19);
            this.checkBoxTsw1.Name = "checkBoxTsw1";
            this.checkBoxTsw1.Size = new System.Drawing.Size(57, 17);
            this.checkBoxTsw1.TabIndex = 14;
            this.checkBoxTsw1.Text = "TSW1";
            this.checkBoxTsw1.UseVisualStyleBackColor = true;
            this.checkBoxTsw1.Click += new System.EventHandler(this.checkBoxTsw1_Click);
            // 
            // checkBoxTsw2
            // 
            this.checkBoxTsw2.AutoCheck = false;
            this.checkBoxTsw2.AutoSize = true;
            this.checkBoxTsw2.Enabled = false;
            this.checkBoxTsw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTsw2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxTsw2.Location = new System.Drawing.Point(173, 42);
            this.checkBoxTsw2.Name = "checkBoxTsw2";
            this.checkBoxTsw2.Size = new System.Drawing.Size(57, 17);
            this.checkBoxTsw2.TabIndex = 15;
            this.checkBoxTsw2.Text = "TSW2";
            this.checkBoxTsw2.UseVisualStyleBackColor = true;
            this.checkBoxTsw2.Click += new System.EventHandler(this.checkBoxTsw2_Click);
            // 
            // checkBoxSTS
            // 
            this.checkBoxSTS.AutoCheck = false;
            this.checkBoxSTS.AutoSize = true;
            this.checkBoxSTS.Enabled = false;
            this.checkBoxSTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSTS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.checkBoxSTS.Location = new System.Drawing.Point(61, 42);
            this.checkBoxSTS.Name = "checkBoxSTS";
            this.checkBoxSTS.Size = new System.Drawing.Size(47, 17);
            this.checkBoxSTS.TabIndex = 7;
            this.checkBoxSTS.Text = "STS";
            this.checkBoxSTS.UseVisualStyleBackColor = true;
            this.checkBoxSTS.Click += new System.EventHandler(this.checkBoxSTS_Click);
            // 
            // buttonSwitch3
            // 
            this.buttonSwitch3.Location = new System.Drawing.Point(6, 78);
            this.buttonSwitch3.Name = "buttonSwitch3";
            this.buttonSwitch3.Size = new System.Drawing.Size(75, 23);
            this.buttonSwitch3.TabIndex = 2;
            this.buttonSwitch3.Text = "SCH3";
            this.buttonSwitch3.UseVisualStyleBackColor = true;
            this.buttonSwitch3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch3_MouseDown);
            this.buttonSwitch3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch3_MouseUp);
            // 
            // buttonSwitch2
            // 
            this.buttonSwitch2.Location = new System.Drawing.Point(6, 49);
            this.buttonSwitch2.Name = "buttonSwitch2";
            this.buttonSwitch2.Size = new System.Drawing.Size(75, 23);
            this.buttonSwitch2.TabIndex = 1;
            this.buttonSwitch2.Text = "SCH2";
            this.buttonSwitch2.UseVisualStyleBackColor = true;
            this.buttonSwitch2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch2_MouseDown);
            this.buttonSwitch2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch2_MouseUp);
            // 
            // buttonSwitch1
            // 
            this.buttonSwitch1.Location = new System.Drawing.Point(6, 20);
            this.buttonSwitch1.Name = "buttonSwitch1";
            this.buttonSwitch1.Size = new System.Drawing.Size(75, 23);
            this.buttonSwitch1.TabIndex = 0;
            this.buttonSwitch1.Text = "SCH1";
            this.buttonSwitch1.UseVisualStyleBackColor = true;
            this.buttonSwitch1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch1_MouseDown);
            this.buttonSwitch1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSwitch1_MouseUp);
            // 
            // checkBoxContinousUpdate
            // 
            this.checkBoxContinousUpdate.AutoSize = true;
            this.checkBoxContinousUpdate.Location = new System.Drawing.Point(553, 275);
            this.checkBoxContinousUpdate.Name = "checkBoxContinousUpdate";
            this.checkBoxContinousUpdate.Size = new System.Drawing.Size(117, 17);
            this.checkBoxContinousUpdate.TabIndex = 3;
            this.checkBoxContinousUpdate.Text = "Continuous Update";
            this.checkBoxContinousUpdate.UseVisualStyleBackColor = true;
            this.checkBoxContinousUpdate.CheckedChanged += new System.EventHandler(this.checkBoxContinousUpdate_CheckedChanged);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(676, 271);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 4;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // groupBoxSwitch
            // 
            this.groupBoxSwitch.Controls.Add(this.buttonUnlockMenuPasscode);
            this.groupBoxSwitch.Controls.Add(this.buttonSwitch3);
            this.groupBoxSwitch.Controls.Add(this.buttonSwitch2);
            this.groupBoxSwitch.Controls.Add(this.buttonSwitch1);
            this.groupBoxSwitch.Location = new System.Drawing.Point(263, 134);
            this.groupBoxSwitch.Name = "groupBoxSwitch";
            this.groupBoxSwitch.Size = new System.Drawing.Size(111, 160);
            this.groupBoxSwitch.TabIndex = 2;
            this.groupBoxSwitch.TabStop = false;
            this.groupBoxSwitch.Text = "UI Events";
            // 
            // buttonUnlockMenuPasscode
            // 
            this.buttonUnlockMenuPasscode.Location = new System.Drawing.Point(6, 131);
            this.buttonUnlockMenuPasscode.Name = "buttonUnlockMenuPasscode";
            this.buttonUnlockMenuPasscode.Size = new System.Drawing.Size(75, 23);
            this.buttonUnlockMenuPasscode.TabIndex = 3;
            this.buttonUnlockMenuPasscode.Text = "Passcode";
            this.buttonUnlockMenuPasscode.UseVisualStyleBackColor = true;
            this.buttonUnlockMenuPasscode.Click += new System.EventHandler(this.buttonUnlockMenuPasscode_Click);
            // 
            // groupBoxUdrvStatus
            // 
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxCoCfgUpdate);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxResetCpuReq);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxBfsCouplingPending);
            this.groupBoxUdrvStatus.Controls.Add(this.tbxUdrvMode);
            this.groupBoxUdrvStatus.Controls.Add(this.labelUdrvMode);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxFmonErrDir);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxSelftestErr);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxMotDir);
            this.groupBoxUdrvStatus.Controls.Add(this.tbxStatusOpMode);
            this.groupBoxUdrvStatus.Controls.Add(this.labelStatusOpMode);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxSLARepeatError);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxSLZRepeatError);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxDriveFault);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxFmonFollowingError);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxDriveOperationEnabled);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxEncPosOutOfSync);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxFmonErrorLatch);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxFmonCalibrationDataValid);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxBFSIsActive);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxCfgPrtOpenedPos);
            this.groupBoxUdrvStatus.Controls.Add(this.checkBoxFmonForceError);
            this.groupBoxUdrvStatus.Location = new System.Drawing.Point(380, 3);
            this.groupBoxUdrvStatus.Name = "groupBoxUdrvStatus";
            this.groupBoxUdrvStatus.Size = new System.Drawing.Size(371, 262);
            this.groupBoxUdrvStatus.TabIndex = 0;
            this.groupBoxUdrvStatus.TabStop = false;
            this.groupBoxUdrvStatus.Text = "Udrv Status Flags (0x2901.1)";
            // 
            // checkBoxCoCfgUpdate
            // 
            this.checkBoxCoCfgUpdate.AutoCheck = false;
            this.checkBoxCoCfgUpdate.AutoSize = true;
            this.checkBoxCoCfgUpdate.Location = new System.Drawing.Point(188, 204);
            this.checkBoxCoCfgUpdate.Name = "checkBoxCoCfgUpdate";
            this.checkBoxCoCfgUpdate.Size = new System.Drawing.Size(156, 17);
            this.checkBoxCoCfgUpdate.TabIndex = 14;
            this.checkBoxCoCfgUpdate.TabStop = false;
            this.checkBoxCoCfgUpdate.Text = "CANopen Cfg Update (b31)";
            this.checkBoxCoCfgUpdate.UseVisualStyleBackColor = true;
            // 
            // checkBoxResetCpuReq
            // 
            this.checkBoxResetCpuReq.AutoCheck = false;
            this.checkBoxResetCpuReq.AutoSize = true;
            this.checkBoxResetCpuReq.Location = new System.Drawing.Point(188, 181);
            this.checkBoxResetCpuReq.Name = "checkBoxResetCpuReq";
            this.checkBoxResetCpuReq.Size = new System.Drawing.Size(149, 17);
            this.checkBoxResetCpuReq.TabIndex = 13;
            this.checkBoxResetCpuReq.TabStop = false;
            this.checkBoxResetCpuReq.Text = "Reset CPU Request (b30)";
            this.checkBoxResetCpuReq.UseVisualStyleBackColor = true;
            // 
            // checkBoxBfsCouplingPending
            // 
            this.checkBoxBfsCouplingPending.AutoCheck = false;
            this.checkBoxBfsCouplingPending.AutoSize = true;
            this.checkBoxBfsCouplingPending.Location = new System.Drawing.Point(188, 158);
            this.checkBoxBfsCouplingPending.Name = "checkBoxBfsCouplingPending";
            this.checkBoxBfsCouplingPending.Size = new System.Drawing.Size(159, 17);
            this.checkBoxBfsCouplingPending.TabIndex = 12;
            this.checkBoxBfsCouplingPending.TabStop = false;
            this.checkBoxBfsCouplingPending.Text = "BFS Coupling Pending (b20)";
            this.checkBoxBfsCouplingPending.UseVisualStyleBackColor = true;
            // 
            // tbxUdrvMode
            // 
            this.tbxUdrvMode.Location = new System.Drawing.Point(288, 132);
            this.tbxUdrvMode.Name = "tbxUdrvMode";
            this.tbxUdrvMode.ReadOnly = true;
            this.tbxUdrvMode.Size = new System.Drawing.Size(76, 20);
            this.tbxUdrvMode.TabIndex = 11;
            this.tbxUdrvMode.TabStop = false;
            // 
            // labelUdrvMode
            // 
            this.labelUdrvMode.AutoSize = true;
            this.labelUdrvMode.Location = new System.Drawing.Point(185, 135);
            this.labelUdrvMode.Name = "labelUdrvMode";
            this.labelUdrvMode.Size = new System.Drawing.Size(102, 13);
            this.labelUdrvMode.TabIndex = 10;
            this.labelUdrvMode.Text = "Udrv Mode (b17:19)";
            // 
            // checkBoxFmonErrDir
            // 
            this.checkBoxFmonErrDir.AutoCheck = false;
            this.checkBoxFmonErrDir.AutoSize = true;
            this.checkBoxFmonErrDir.Location = new System.Drawing.Point(188, 87);
            this.checkBoxFmonErrDir.Name = "checkBoxFmonErrDir";
            this.checkBoxFmonErrDir.Size = new System.Drawing.Size(120, 17);
            this.checkBoxFmonErrDir.TabIndex = 9;
            this.checkBoxFmonErrDir.TabStop = false;
            this.checkBoxFmonErrDir.Text = "Fmon Error Dir (b14)";
            this.checkBoxFmonErrDir.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelftestErr
            // 
            this.checkBoxSelftestErr.AutoCheck = false;
            this.checkBoxSelftestErr.AutoSize = true;
            this.checkBoxSelftestErr.Location = new System.Drawing.Point(188, 64);
            this.checkBoxSelftestErr.Name = "checkBoxSelftestErr";
            this.checkBoxSelftestErr.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSelftestErr.TabIndex = 8;
            this.checkBoxSelftestErr.TabStop = false;
            this.checkBoxSelftestErr.Text = "Selftest Error (b13)";
            this.checkBoxSelftestErr.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotDir
            // 
            this.checkBoxMotDir.AutoCheck = false;
            this.checkBoxMotDir.AutoSize = true;
            this.checkBoxMotDir.Location = new System.Drawing.Point(6, 177);
            this.checkBoxMotDir.Name = "checkBoxMotDir";
            this.checkBoxMotDir.Size = new System.Drawing.Size(90, 17);
            this.checkBoxMotDir.TabIndex = 7;
            this.checkBoxMotDir.TabStop = false;
            this.checkBoxMotDir.Text = "Motor Dir (b7)";
            this.checkBoxMotDir.UseVisualStyleBackColor = true;
            // 
            // tbxStatusOpMode
            // 
            this.tbxStatusOpMode.Location = new System.Drawing.Point(95, 197);
            this.tbxStatusOpMode.Name = "tbxStatusOpMode";
            this.tbxStatusOpMode.ReadOnly = true;
            this.tbxStatusOpMode.Size = new System.Drawing.Size(76, 20);
            this.tbxStatusOpMode.TabIndex = 6;
            this.tbxStatusOpMode.TabStop = false;
            // 
            // labelStatusOpMode
            // 
            this.labelStatusOpMode.AutoSize = true;
            this.labelStatusOpMode.Location = new System.Drawing.Point(6, 200);
            this.labelStatusOpMode.Name = "labelStatusOpMode";
            this.labelStatusOpMode.Size = new System.Drawing.Size(81, 13);
            this.labelStatusOpMode.TabIndex = 5;
            this.labelStatusOpMode.Text = "Op Mode (b8:9)";
            // 
            // checkBoxSLARepeatError
            // 
            this.checkBoxSLARepeatError.AutoCheck = false;
            this.checkBoxSLARepeatError.AutoSize = true;
            this.checkBoxSLARepeatError.Location = new System.Drawing.Point(188, 41);
            this.checkBoxSLARepeatError.Name = "checkBoxSLARepeatError";
            this.checkBoxSLARepeatError.Size = new System.Drawing.Size(136, 17);
            this.checkBoxSLARepeatError.TabIndex = 4;
            this.checkBoxSLARepeatError.TabStop = false;
            this.checkBoxSLARepeatError.Text = "SLA Repeat Error (b12)";
            this.checkBoxSLARepeatError.UseVisualStyleBackColor = true;
            // 
            // checkBoxSLZRepeatError
            // 
            this.checkBoxSLZRepeatError.AutoCheck = false;
            this.checkBoxSLZRepeatError.AutoSize = true;
            this.checkBoxSLZRepeatError.Location = new System.Drawing.Point(188, 18);
            this.checkBoxSLZRepeatError.Name = "checkBoxSLZRepeatError";
            this.checkBoxSLZRepeatError.Size = new System.Drawing.Size(136, 17);
            this.checkBoxSLZRepeatError.TabIndex = 3;
            this.checkBoxSLZRepeatError.TabStop = false;
            this.checkBoxSLZRepeatError.Text = "SLZ Repeat Error (b11)";
            this.checkBoxSLZRepeatError.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveFault
            // 
            this.checkBoxDriveFault.AutoCheck = false;
            this.checkBoxDriveFault.AutoSize = true;
            this.checkBoxDriveFault.Location = new System.Drawing.Point(6, 20);
            this.checkBoxDriveFault.Name = "checkBoxDriveFault";
            this.checkBoxDriveFault.Size = new System.Drawing.Size(98, 17);
            this.checkBoxDriveFault.TabIndex = 0;
            this.checkBoxDriveFault.TabStop = false;
            this.checkBoxDriveFault.Text = "Drive Fault (b0)";
            this.checkBoxDriveFault.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonFollowingError
            // 
            this.checkBoxFmonFollowingError.AutoCheck = false;
            this.checkBoxFmonFollowingError.AutoSize = true;
            this.checkBoxFmonFollowingError.Location = new System.Drawing.Point(6, 110);
            this.checkBoxFmonFollowingError.Name = "checkBoxFmonFollowingError";
            this.checkBoxFmonFollowingError.Size = new System.Drawing.Size(145, 17);
            this.checkBoxFmonFollowingError.TabIndex = 0;
            this.checkBoxFmonFollowingError.TabStop = false;
            this.checkBoxFmonFollowingError.Text = "Fmon Following Error (b4)";
            this.checkBoxFmonFollowingError.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveOperationEnabled
            // 
            this.checkBoxDriveOperationEnabled.AutoCheck = false;
            this.checkBoxDriveOperationEnabled.AutoSize = true;
            this.checkBoxDriveOperationEnabled.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDriveOperationEnabled.Name = "checkBoxDriveOperationEnabled";
            this.checkBoxDriveOperationEnabled.Size = new System.Drawing.Size(143, 17);
            this.checkBoxDriveOperationEnabled.TabIndex = 0;
            this.checkBoxDriveOperationEnabled.TabStop = false;
            this.checkBoxDriveOperationEnabled.Text = "Drive Operation Ena (b1)";
            this.checkBoxDriveOperationEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBoxEncPosOutOfSync
            // 
            this.checkBoxEncPosOutOfSync.AutoCheck = false;
            this.checkBoxEncPosOutOfSync.AutoSize = true;
            this.checkBoxEncPosOutOfSync.Location = new System.Drawing.Point(6, 154);
            this.checkBoxEncPosOutOfSync.Name = "checkBoxEncPosOutOfSync";
            this.checkBoxEncPosOutOfSync.Size = new System.Drawing.Size(148, 17);
            this.checkBoxEncPosOutOfSync.TabIndex = 0;
            this.checkBoxEncPosOutOfSync.TabStop = false;
            this.checkBoxEncPosOutOfSync.Text = "Enc Pos Out Of Sync (b6)";
            this.checkBoxEncPosOutOfSync.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonErrorLatch
            // 
            this.checkBoxFmonErrorLatch.AutoCheck = false;
            this.checkBoxFmonErrorLatch.AutoSize = true;
            this.checkBoxFmonErrorLatch.Location = new System.Drawing.Point(6, 131);
            this.checkBoxFmonErrorLatch.Name = "checkBoxFmonErrorLatch";
            this.checkBoxFmonErrorLatch.Size = new System.Drawing.Size(128, 17);
            this.checkBoxFmonErrorLatch.TabIndex = 0;
            this.checkBoxFmonErrorLatch.TabStop = false;
            this.checkBoxFmonErrorLatch.Text = "Fmon Error Latch (b5)";
            this.checkBoxFmonErrorLatch.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonCalibrationDataValid
            // 
            this.checkBoxFmonCalibrationDataValid.AutoCheck = false;
            this.checkBoxFmonCalibrationDataValid.AutoSize = true;
            this.checkBoxFmonCalibrationDataValid.Location = new System.Drawing.Point(6, 65);
            this.checkBoxFmonCalibrationDataValid.Name = "checkBoxFmonCalibrationDataValid";
            this.checkBoxFmonCalibrationDataValid.Size = new System.Drawing.Size(143, 17);
            this.checkBoxFmonCalibrationDataValid.TabIndex = 0;
            this.checkBoxFmonCalibrationDataValid.TabStop = false;
            this.checkBoxFmonCalibrationDataValid.Text = "Fmon Cal Data Valid (b2)";
            this.checkBoxFmonCalibrationDataValid.UseVisualStyleBackColor = true;
            // 
            // checkBoxBFSIsActive
            // 
            this.checkBoxBFSIsActive.AutoCheck = false;
            this.checkBoxBFSIsActive.AutoSize = true;
            this.checkBoxBFSIsActive.Location = new System.Drawing.Point(6, 223);
            this.checkBoxBFSIsActive.Name = "checkBoxBFSIsActive";
            this.checkBoxBFSIsActive.Size = new System.Drawing.Size(106, 17);
            this.checkBoxBFSIsActive.TabIndex = 0;
            this.checkBoxBFSIsActive.TabStop = false;
            this.checkBoxBFSIsActive.Text = "BFS Active (b10)";
            this.checkBoxBFSIsActive.UseVisualStyleBackColor = true;
            // 
            // checkBoxCfgPrtOpenedPos
            // 
            this.checkBoxCfgPrtOpenedPos.AutoCheck = false;
            this.checkBoxCfgPrtOpenedPos.AutoSize = true;
            this.checkBoxCfgPrtOpenedPos.Location = new System.Drawing.Point(188, 110);
            this.checkBoxCfgPrtOpenedPos.Name = "checkBoxCfgPrtOpenedPos";
            this.checkBoxCfgPrtOpenedPos.Size = new System.Drawing.Size(161, 17);
            this.checkBoxCfgPrtOpenedPos.TabIndex = 0;
            this.checkBoxCfgPrtOpenedPos.TabStop = false;
            this.checkBoxCfgPrtOpenedPos.Text = "Config Prt Opened Pos (b16)";
            this.checkBoxCfgPrtOpenedPos.UseVisualStyleBackColor = true;
            // 
            // checkBoxFmonForceError
            // 
            this.checkBoxFmonForceError.AutoCheck = false;
            this.checkBoxFmonForceError.AutoSize = true;
            this.checkBoxFmonForceError.Location = new System.Drawing.Point(6, 87);
            this.checkBoxFmonForceError.Name = "checkBoxFmonForceError";
            this.checkBoxFmonForceError.Size = new System.Drawing.Size(128, 17);
            this.checkBoxFmonForceError.TabIndex = 0;
            this.checkBoxFmonForceError.TabStop = false;
            this.checkBoxFmonForceError.Text = "Fmon Force Error (b3)";
            this.checkBoxFmonForceError.UseVisualStyleBackColor = true;
            // 
            // MainTabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxUdrvStatus);
            this.Controls.Add(this.groupBoxSwitch);
            this.Controls.Add(this.checkBoxContinousUpdate);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.groupBoxPeripheralStatus);
            this.Controls.Add(this.groupBoxStatusInfo);
            this.Name = "MainTabUserControl";
            this.Size = new System.Drawing.Size(760, 298);
            this.groupBoxStatusInfo.ResumeLayout(false);
            this.groupBoxStatusInfo.PerformLayout();
            this.groupBoxPeripheralStatus.ResumeLayout(false);
            this.groupBoxPeripheralStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxSwitch.ResumeLayout(false);
            this.groupBoxUdrvStatus.ResumeLayout(false);
            this.groupBoxUdrvStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxStatusInfo;
        private System.Windows.Forms.GroupBox groupBoxPeripheralStatus;
        private System.Windows.Forms.CheckBox checkBoxContinousUpdate;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.TextBox textBoxPosition;
        private System.Windows.Forms.Label labelUdrvStatus;
        private System.Windows.Forms.Label labelErrorCode;
        private System.Windows.Forms.Label labelDriveTemprature;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.TextBox textBoxUdrvStatus;
        private System.Windows.Forms.TextBox textBoxErrorCode;
        private System.Windows.Forms.TextBox textBoxDriveTemprature;
        private System.Windows.Forms.CheckBox checkBoxSS;
        private System.Windows.Forms.CheckBox checkBoxSLZ;
        private System.Windows.Forms.CheckBox checkBoxDT;
        private System.Windows.Forms.CheckBox checkBoxOSE2;
        private System.Windows.Forms.CheckBox checkBoxRAD;
        private System.Windows.Forms.CheckBox checkBoxOSE1;
        private System.Windows.Forms.CheckBox checkBoxNSS;
        private System.Windows.Forms.CheckBox checkBoxLS1;
        private System.Windows.Forms.CheckBox checkBoxZS;
        private System.Windows.Forms.CheckBox checkBoxSLA;
        private System.Windows.Forms.CheckBox checkBoxTO;
        private System.Windows.Forms.CheckBox checkBoxLS2;
        private System.Windows.Forms.CheckBox checkBoxTsw3;
        private System.Windows.Forms.CheckBox checkBoxBFS;
        private System.Windows.Forms.CheckBox checkBoxTsw1;
        private System.Windows.Forms.CheckBox checkBoxTsw2;
        private System.Windows.Forms.CheckBox checkBoxSTS;
        private System.Windows.Forms.Button buttonSwitch3;
        private System.Windows.Forms.Button buttonSwitch2;
        private System.Windows.Forms.Button buttonSwitch1;
        private System.Windows.Forms.GroupBox groupBoxSwitch;
        private System.Windows.Forms.GroupBox groupBoxUdrvStatus;
        private System.Windows.Forms.CheckBox checkBoxFmonFollowingError;
        private System.Windows.Forms.CheckBox checkBoxDriveOperationEnabled;
        private System.Windows.Forms.CheckBox checkBoxEncPosOutOfSync;
        private System.Windows.Forms.CheckBox checkBoxFmonErrorLatch;
        private System.Windows.Forms.CheckBox checkBoxFmonCalibrationDataValid;
        private System.Windows.Forms.CheckBox checkBoxBFSIsActive;
        private System.Windows.Forms.CheckBox checkBoxCfgPrtOpenedPos;
        private System.Windows.Forms.CheckBox checkBoxFmonForceError;
        private System.Windows.Forms.CheckBox checkBoxDriveFault;
        private System.Windows.Forms.Button buttonUnlockMenuPasscode;
        private System.Windows.Forms.CheckBox checkBoxSLARepeatError;
        private System.Windows.Forms.CheckBox checkBoxSLZRepeatError;
        private System.Windows.Forms.Button btnClearError;
        private System.Windows.Forms.TextBox tbxStatusOpMode;
        private System.Windows.Forms.Label labelStatusOpMode;
        private System.Windows.Forms.CheckBox checkBoxCoCfgUpdate;
        private System.Windows.Forms.CheckBox checkBoxResetCpuReq;
        private System.Windows.Forms.CheckBox checkBoxBfsCouplingPending;
        private System.Windows.Forms.TextBox tbxUdrvMode;
        private System.Windows.Forms.Label labelUdrvMode;
        private System.Windows.Forms.CheckBox checkBoxFmonErrDir;
        private System.Windows.Forms.CheckBox checkBoxSelftestErr;
        private System.Windows.Forms.CheckBox checkBoxMotDir;
    }
}

namespace JALMERIO
{
    partial class MainPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grbUpdate = new System.Windows.Forms.GroupBox();
            this.tbxError = new System.Windows.Forms.TextBox();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.grbxStartup = new System.Windows.Forms.GroupBox();
            this.numudSwitchToAutoDelay = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.btnWriteStartup = new System.Windows.Forms.Button();
            this.btnReadStartup = new System.Windows.Forms.Button();
            this.grbxPowerStatus = new System.Windows.Forms.GroupBox();
            this.chkbxPollPowerStatus = new System.Windows.Forms.CheckBox();
            this.btnReadPowerStatus = new System.Windows.Forms.Button();
            this.tbxPowerMotorStarted = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxPowerIgnitionStatus = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxPower12V = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.grbxUndervoltage = new System.Windows.Forms.GroupBox();
            this.cobxUndervoltOverrideStatus = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnRestartUndervoltDetection = new System.Windows.Forms.Button();
            this.tbxUndervoltStatusLatched = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnWriteUndervolt = new System.Windows.Forms.Button();
            this.numudUndervoltDetectionTime = new System.Windows.Forms.NumericUpDown();
            this.chkbxPollUndervolt = new System.Windows.Forms.CheckBox();
            this.btnReadUndervolt = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxUndervoltStatus = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.grbxH2o2Valve = new System.Windows.Forms.GroupBox();
            this.tbxPetrolInj2Activity = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cobxH2o2ValveOverrideStatus = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnWriteH2o2Valve = new System.Windows.Forms.Button();
            this.numudH2o2ValveCutoffDetectionTime = new System.Windows.Forms.NumericUpDown();
            this.chkbxPollH2o2Valve = new System.Windows.Forms.CheckBox();
            this.btnReadH2o2Valve = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.tbxH2o2ValveStatus = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.grbxH2o2Additive = new System.Windows.Forms.GroupBox();
            this.chbxEnaH2o2AddCtrlMapButtons = new System.Windows.Forms.CheckBox();
            this.btnWriteH2o2AddOverrideStatus = new System.Windows.Forms.Button();
            this.cobxH2o2AddOverrideStatus = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btnSetH2o2AddCtrlMapLinear = new System.Windows.Forms.Button();
            this.btnSetH2o2AddCtrlMapConst = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.numudH2o2AddCtrlMap = new System.Windows.Forms.NumericUpDown();
            this.chkbxPollH2o2Add = new System.Windows.Forms.CheckBox();
            this.btnReadH2o2Add = new System.Windows.Forms.Button();
            this.tbxH2o2AddCtrlVal_mV = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbxH2o2AddStatus = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.grbxLab68Status = new System.Windows.Forms.GroupBox();
            this.btnWriteLab68Status = new System.Windows.Forms.Button();
            this.cobxLab68OverrideStatus = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chkbxPollLab68Status = new System.Windows.Forms.CheckBox();
            this.btnReadLab68Status = new System.Windows.Forms.Button();
            this.tbxLab68Status = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.grbxIntakeManifoldPressure = new System.Windows.Forms.GroupBox();
            this.chkbxPollIntakePressure = new System.Windows.Forms.CheckBox();
            this.btnReadIntakePressure = new System.Windows.Forms.Button();
            this.tbxIntakePress_kPa = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxIntakePress_mV = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.grbxUserButton = new System.Windows.Forms.GroupBox();
            this.btnWriteUserButton = new System.Windows.Forms.Button();
            this.cobxUserButtonOverrideStatus = new System.Windows.Forms.ComboBox();
            this.chbxUserButtonEnabled = new System.Windows.Forms.CheckBox();
            this.btnReadUserButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxUserButtonStatus = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grbxDisplayUnit = new System.Windows.Forms.GroupBox();
            this.btnWriteDispUnit = new System.Windows.Forms.Button();
            this.cobxDispUnitMode = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed8 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed7 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed6 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed5 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed4 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed3 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed2 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbxDispUnitLed0 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.chkbxPollDisplayUnit = new System.Windows.Forms.CheckBox();
            this.btnReadDispUnit = new System.Windows.Forms.Button();
            this.tbxDispUnitDataLed = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxDispUnitDataExt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxDispUnitCmd = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.grbxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.tbxBuildTimestamp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxSerialNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxFirmwareBuild = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxFirmwareVersion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxHardwareVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grbxAnalogInputs = new System.Windows.Forms.GroupBox();
            this.tbxAnInCpuTemp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkbxPollAnalogInputs = new System.Windows.Forms.CheckBox();
            this.btnReadAnalogInputs = new System.Windows.Forms.Button();
            this.tbxAnIn5VMonitor = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxAnIn12VMonitor = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxAnInMapVacuum = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageUcom = new System.Windows.Forms.TabPage();
            this.grbxUcomExtStats = new System.Windows.Forms.GroupBox();
            this.tbxUcomExtStatsOwnTxCtr = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbxUcomExtStatsOwnRxCtr = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbxUcomExtStatsForeignTxCtr = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbxUcomExtStatsForeignRxCtr = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.chkbxPollUcomExtStats = new System.Windows.Forms.CheckBox();
            this.btnReadUcomExtStats = new System.Windows.Forms.Button();
            this.tbxUcomExtStatsErrCtr = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tbxUcomExtStatsTxCtr = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tbxUcomExtStatsRxCtr = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.grbxUcomCfg = new System.Windows.Forms.GroupBox();
            this.btnWriteUcomCfg = new System.Windows.Forms.Button();
            this.cobxUcomMode = new System.Windows.Forms.ComboBox();
            this.btnReadUcomCfg = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.grbxUcomGasStats = new System.Windows.Forms.GroupBox();
            this.tbxUcomGasStatsOwnTxCtr = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbxUcomGasStatsOwnRxCtr = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbxUcomGasStatsForeignTxCtr = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbxUcomGasStatsForeignRxCtr = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.chkbxPollUcomGasStats = new System.Windows.Forms.CheckBox();
            this.btnReadUcomGasStats = new System.Windows.Forms.Button();
            this.tbxUcomGasStatsErrCtr = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tbxUcomGasStatsTxCtr = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbxUcomGasStatsRxCtr = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.grbxUcomDisaReason = new System.Windows.Forms.GroupBox();
            this.chbxUcomDisaReasonHwLic = new System.Windows.Forms.CheckBox();
            this.chbxUcomDisaReasonSnInvalid = new System.Windows.Forms.CheckBox();
            this.chbxUcomDisaReasonCsDisa = new System.Windows.Forms.CheckBox();
            this.grbUpdate.SuspendLayout();
            this.tabCtrlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.grbxStartup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudSwitchToAutoDelay)).BeginInit();
            this.grbxPowerStatus.SuspendLayout();
            this.grbxUndervoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudUndervoltDetectionTime)).BeginInit();
            this.grbxH2o2Valve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudH2o2ValveCutoffDetectionTime)).BeginInit();
            this.grbxH2o2Additive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudH2o2AddCtrlMap)).BeginInit();
            this.grbxLab68Status.SuspendLayout();
            this.grbxIntakeManifoldPressure.SuspendLayout();
            this.grbxUserButton.SuspendLayout();
            this.grbxDisplayUnit.SuspendLayout();
            this.grbxDeviceInfo.SuspendLayout();
            this.grbxAnalogInputs.SuspendLayout();
            this.tabPageUcom.SuspendLayout();
            this.grbxUcomExtStats.SuspendLayout();
            this.grbxUcomCfg.SuspendLayout();
            this.grbxUcomGasStats.SuspendLayout();
            this.grbxUcomDisaReason.SuspendLayout();
            this.SuspendLayout();
            //
            // labPluginTitle
            //
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(108, 24);
            this.labPluginTitle.TabIndex = 7;
            this.labPluginTitle.Text = "QUASADEX-B-EB";
            //
            // grbUpdate
            //
            this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.grbUpdate.Controls.Add(this.tbxError);
            this.grbUpdate.Controls.Add(this.tabCtrlMain);
            this.grbUpdate.Location = new System.Drawing.Point(3, 36);
            this.grbUpdate.Name = "grbUpdate";
            this.grbUpdate.Size = new System.Drawing.Size(967, 616);
            this.grbUpdate.TabIndex = 23;
            this.grbUpdate.TabStop = false;
            //
            // tbxError
            //
            this.tbxError.BackColor = System.Drawing.Color.Tomato;
            this.tbxError.Location = new System.Drawing.Point(6, 587);
            this.tbxError.Name = "tbxError";
            this.tbxError.Size = new System.Drawing.Size(955, 20);
            this.tbxError.TabIndex = 3;
            //
            // tabCtrlMain
            //
            this.tabCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlMain.Controls.Add(this.tabPageMain);
            this.tabCtrlMain.Controls.Add(this.tabPageUcom);
            this.tabCtrlMain.Location = new System.Drawing.Point(6, 19);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(955, 562);
            this.tabCtrlMain.TabIndex = 2;
            //
            // tabPageMain
            //
            this.tabPageMain.Controls.Add(this.grbxStartup);
            this.tabPageMain.Controls.Add(this.grbxPowerStatus);
            this.tabPageMain.Controls.Add(this.grbxUndervoltage);
            this.tabPageMain.Controls.Add(this.grbxH2o2Valve);
            this.tabPageMain.Controls.Add(this.grbxH2o2Additive);
            this.tabPageMain.Controls.Add(this.grbxLab68Status);
            this.tabPageMain.Controls.Add(this.grbxIntakeManifoldPressure);
            this.tabPageMain.Controls.Add(this.grbxUserButton);
            this.tabPageMain.Controls.Add(this.grbxDisplayUnit);
            this.tabPageMain.Controls.Add(this.grbxDeviceInfo);
            this.tabPageMain.Controls.Add(this.grbxAnalogInputs);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(947, 536);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            //
            // grbxStartup
            //
            this.grbxStartup.Controls.Add(this.numudSwitchToAutoDelay);
            this.grbxStartup.Controls.Add(this.label60);
            this.grbxStartup.Controls.Add(this.btnWriteStartup);
            this.grbxStartup.Controls.Add(this.btnReadStartup);
            this.grbxStartup.Location = new System.Drawing.Point(6, 325);
            this.grbxStartup.Name = "grbxStartup";
            this.grbxStartup.Size = new System.Drawing.Size(229, 75);
            this.grbxStartup.TabIndex = 10;
            this.grbxStartup.TabStop = false;
            this.grbxStartup.Text = "Startup";
            //
            // numudSwitchToAutoDelay
            //
            this.numudSwitchToAutoDelay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudSwitchToAutoDelay.Location = new System.Drawing.Point(123, 19);
            this.numudSwitchToAutoDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numudSwitchToAutoDelay.Name = "numudSwitchToAutoDelay";
            this.numudSwitchToAutoDelay.Size = new System.Drawing.Size(100, 20);
            this.numudSwitchToAutoDelay.TabIndex = 42;
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 22);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(116, 13);
            this.label60.TabIndex = 41;
            this.label60.Text = "Switch-Auto Delay [ms]";
            //
            // btnWriteStartup
            //
            this.btnWriteStartup.Location = new System.Drawing.Point(94, 46);
            this.btnWriteStartup.Name = "btnWriteStartup";
            this.btnWriteStartup.Size = new System.Drawing.Size(82, 23);
            this.btnWriteStartup.TabIndex = 40;
            this.btnWriteStartup.Text = "Write";
            this.btnWriteStartup.UseVisualStyleBackColor = true;
            this.btnWriteStartup.Click += new System.EventHandler(this.btnWriteStartup_Click);
            //
            // btnReadStartup
            //
            this.btnReadStartup.Location = new System.Drawing.Point(6, 46);
            this.btnReadStartup.Name = "btnReadStartup";
            this.btnReadStartup.Size = new System.Drawing.Size(82, 23);
            this.btnReadStartup.TabIndex = 37;
            this.btnReadStartup.Text = "Read";
            this.btnReadStartup.UseVisualStyleBackColor = true;
            this.btnReadStartup.Click += new System.EventHandler(this.btnReadStartup_Click);
            //
            // grbxPowerStatus
            //
            this.grbxPowerStatus.Controls.Add(this.chkbxPollPowerStatus);
            this.grbxPowerStatus.Controls.Add(this.btnReadPowerStatus);
            this.grbxPowerStatus.Controls.Add(this.tbxPowerMotorStarted);
            this.grbxPowerStatus.Controls.Add(this.label27);
            this.grbxPowerStatus.Controls.Add(this.tbxPowerIgnitionStatus);
            this.grbxPowerStatus.Controls.Add(this.label28);
            this.grbxPowerStatus.Controls.Add(this.tbxPower12V);
            this.grbxPowerStatus.Controls.Add(this.label29);
            this.grbxPowerStatus.Location = new System.Drawing.Point(711, 195);
            this.grbxPowerStatus.Name = "grbxPowerStatus";
            this.grbxPowerStatus.Size = new System.Drawing.Size(229, 126);
            this.grbxPowerStatus.TabIndex = 9;
            this.grbxPowerStatus.TabStop = false;
            this.grbxPowerStatus.Text = "Power Status";
            //
            // chkbxPollPowerStatus
            //
            this.chkbxPollPowerStatus.AutoSize = true;
            this.chkbxPollPowerStatus.Location = new System.Drawing.Point(182, 101);
            this.chkbxPollPowerStatus.Name = "chkbxPollPowerStatus";
            this.chkbxPollPowerStatus.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollPowerStatus.TabIndex = 39;
            this.chkbxPollPowerStatus.Text = "Poll";
            this.chkbxPollPowerStatus.UseVisualStyleBackColor = true;
            this.chkbxPollPowerStatus.CheckedChanged += new System.EventHandler(this.chkbxPollPowerStatus_CheckedChanged);
            //
            // btnReadPowerStatus
            //
            this.btnReadPowerStatus.Location = new System.Drawing.Point(6, 97);
            this.btnReadPowerStatus.Name = "btnReadPowerStatus";
            this.btnReadPowerStatus.Size = new System.Drawing.Size(82, 23);
            this.btnReadPowerStatus.TabIndex = 37;
            this.btnReadPowerStatus.Text = "Read";
            this.btnReadPowerStatus.UseVisualStyleBackColor = true;
            this.btnReadPowerStatus.Click += new System.EventHandler(this.btnReadPowerStatus_Click);
            //
            // tbxPowerMotorStarted
            //
            this.tbxPowerMotorStarted.Location = new System.Drawing.Point(123, 71);
            this.tbxPowerMotorStarted.Name = "tbxPowerMotorStarted";
            this.tbxPowerMotorStarted.ReadOnly = true;
            this.tbxPowerMotorStarted.Size = new System.Drawing.Size(100, 20);
            this.tbxPowerMotorStarted.TabIndex = 35;
            this.tbxPowerMotorStarted.TabStop = false;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 74);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 13);
            this.label27.TabIndex = 34;
            this.label27.Text = "Motor Started";
            //
            // tbxPowerIgnitionStatus
            //
            this.tbxPowerIgnitionStatus.Location = new System.Drawing.Point(123, 45);
            this.tbxPowerIgnitionStatus.Name = "tbxPowerIgnitionStatus";
            this.tbxPowerIgnitionStatus.ReadOnly = true;
            this.tbxPowerIgnitionStatus.Size = new System.Drawing.Size(100, 20);
            this.tbxPowerIgnitionStatus.TabIndex = 33;
            this.tbxPowerIgnitionStatus.TabStop = false;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Ignition Status";
            //
            // tbxPower12V
            //
            this.tbxPower12V.Location = new System.Drawing.Point(123, 19);
            this.tbxPower12V.Name = "tbxPower12V";
            this.tbxPower12V.ReadOnly = true;
            this.tbxPower12V.Size = new System.Drawing.Size(100, 20);
            this.tbxPower12V.TabIndex = 31;
            this.tbxPower12V.TabStop = false;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 13);
            this.label29.TabIndex = 30;
            this.label29.Text = "+12V Power [mV]";
            //
            // grbxUndervoltage
            //
            this.grbxUndervoltage.Controls.Add(this.cobxUndervoltOverrideStatus);
            this.grbxUndervoltage.Controls.Add(this.label33);
            this.grbxUndervoltage.Controls.Add(this.btnRestartUndervoltDetection);
            this.grbxUndervoltage.Controls.Add(this.tbxUndervoltStatusLatched);
            this.grbxUndervoltage.Controls.Add(this.label26);
            this.grbxUndervoltage.Controls.Add(this.btnWriteUndervolt);
            this.grbxUndervoltage.Controls.Add(this.numudUndervoltDetectionTime);
            this.grbxUndervoltage.Controls.Add(this.chkbxPollUndervolt);
            this.grbxUndervoltage.Controls.Add(this.btnReadUndervolt);
            this.grbxUndervoltage.Controls.Add(this.label24);
            this.grbxUndervoltage.Controls.Add(this.tbxUndervoltStatus);
            this.grbxUndervoltage.Controls.Add(this.label25);
            this.grbxUndervoltage.Location = new System.Drawing.Point(711, 7);
            this.grbxUndervoltage.Name = "grbxUndervoltage";
            this.grbxUndervoltage.Size = new System.Drawing.Size(229, 182);
            this.grbxUndervoltage.TabIndex = 8;
            this.grbxUndervoltage.TabStop = false;
            this.grbxUndervoltage.Text = "Undervoltage";
            //
            // cobxUndervoltOverrideStatus
            //
            this.cobxUndervoltOverrideStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxUndervoltOverrideStatus.FormattingEnabled = true;
            this.cobxUndervoltOverrideStatus.Items.AddRange(new object[] {
            "OK (0)",
            "Empty (1)",
            "Disabled (-1)"});
            this.cobxUndervoltOverrideStatus.Location = new System.Drawing.Point(123, 45);
            this.cobxUndervoltOverrideStatus.Name = "cobxUndervoltOverrideStatus";
            this.cobxUndervoltOverrideStatus.Size = new System.Drawing.Size(100, 21);
            this.cobxUndervoltOverrideStatus.TabIndex = 48;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 13);
            this.label33.TabIndex = 47;
            this.label33.Text = "Override Status";
            //
            // btnRestartUndervoltDetection
            //
            this.btnRestartUndervoltDetection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestartUndervoltDetection.Location = new System.Drawing.Point(6, 153);
            this.btnRestartUndervoltDetection.Name = "btnRestartUndervoltDetection";
            this.btnRestartUndervoltDetection.Size = new System.Drawing.Size(82, 23);
            this.btnRestartUndervoltDetection.TabIndex = 44;
            this.btnRestartUndervoltDetection.Text = "Restart Det";
            this.btnRestartUndervoltDetection.UseVisualStyleBackColor = true;
            this.btnRestartUndervoltDetection.Click += new System.EventHandler(this.btnRestartUndervoltDetection_Click);
            //
            // tbxUndervoltStatusLatched
            //
            this.tbxUndervoltStatusLatched.Location = new System.Drawing.Point(123, 72);
            this.tbxUndervoltStatusLatched.Name = "tbxUndervoltStatusLatched";
            this.tbxUndervoltStatusLatched.ReadOnly = true;
            this.tbxUndervoltStatusLatched.Size = new System.Drawing.Size(100, 20);
            this.tbxUndervoltStatusLatched.TabIndex = 43;
            this.tbxUndervoltStatusLatched.TabStop = false;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 13);
            this.label26.TabIndex = 42;
            this.label26.Text = "Status Latched";
            //
            // btnWriteUndervolt
            //
            this.btnWriteUndervolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteUndervolt.Location = new System.Drawing.Point(94, 124);
            this.btnWriteUndervolt.Name = "btnWriteUndervolt";
            this.btnWriteUndervolt.Size = new System.Drawing.Size(82, 23);
            this.btnWriteUndervolt.TabIndex = 41;
            this.btnWriteUndervolt.Text = "Write";
            this.btnWriteUndervolt.UseVisualStyleBackColor = true;
            this.btnWriteUndervolt.Click += new System.EventHandler(this.btnWriteUndervolt_Click);
            //
            // numudUndervoltDetectionTime
            //
            this.numudUndervoltDetectionTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudUndervoltDetectionTime.Location = new System.Drawing.Point(123, 98);
            this.numudUndervoltDetectionTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numudUndervoltDetectionTime.Name = "numudUndervoltDetectionTime";
            this.numudUndervoltDetectionTime.Size = new System.Drawing.Size(100, 20);
            this.numudUndervoltDetectionTime.TabIndex = 40;
            //
            // chkbxPollUndervolt
            //
            this.chkbxPollUndervolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollUndervolt.AutoSize = true;
            this.chkbxPollUndervolt.Location = new System.Drawing.Point(182, 128);
            this.chkbxPollUndervolt.Name = "chkbxPollUndervolt";
            this.chkbxPollUndervolt.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollUndervolt.TabIndex = 38;
            this.chkbxPollUndervolt.Text = "Poll";
            this.chkbxPollUndervolt.UseVisualStyleBackColor = true;
            this.chkbxPollUndervolt.CheckedChanged += new System.EventHandler(this.chkbxPollUndervolt_CheckedChanged);
            //
            // btnReadUndervolt
            //
            this.btnReadUndervolt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadUndervolt.Location = new System.Drawing.Point(6, 124);
            this.btnReadUndervolt.Name = "btnReadUndervolt";
            this.btnReadUndervolt.Size = new System.Drawing.Size(82, 23);
            this.btnReadUndervolt.TabIndex = 36;
            this.btnReadUndervolt.Text = "Read";
            this.btnReadUndervolt.UseVisualStyleBackColor = true;
            this.btnReadUndervolt.Click += new System.EventHandler(this.btnReadUndervolt_Click);
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 13);
            this.label24.TabIndex = 32;
            this.label24.Text = "Detection Time [ms]";
            //
            // tbxUndervoltStatus
            //
            this.tbxUndervoltStatus.Location = new System.Drawing.Point(123, 19);
            this.tbxUndervoltStatus.Name = "tbxUndervoltStatus";
            this.tbxUndervoltStatus.ReadOnly = true;
            this.tbxUndervoltStatus.Size = new System.Drawing.Size(100, 20);
            this.tbxUndervoltStatus.TabIndex = 31;
            this.tbxUndervoltStatus.TabStop = false;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 13);
            this.label25.TabIndex = 30;
            this.label25.Text = "Status";
            //
            // grbxH2o2Valve
            //
            this.grbxH2o2Valve.Controls.Add(this.tbxPetrolInj2Activity);
            this.grbxH2o2Valve.Controls.Add(this.label44);
            this.grbxH2o2Valve.Controls.Add(this.cobxH2o2ValveOverrideStatus);
            this.grbxH2o2Valve.Controls.Add(this.label32);
            this.grbxH2o2Valve.Controls.Add(this.btnWriteH2o2Valve);
            this.grbxH2o2Valve.Controls.Add(this.numudH2o2ValveCutoffDetectionTime);
            this.grbxH2o2Valve.Controls.Add(this.chkbxPollH2o2Valve);
            this.grbxH2o2Valve.Controls.Add(this.btnReadH2o2Valve);
            this.grbxH2o2Valve.Controls.Add(this.label22);
            this.grbxH2o2Valve.Controls.Add(this.tbxH2o2ValveStatus);
            this.grbxH2o2Valve.Controls.Add(this.label23);
            this.grbxH2o2Valve.Location = new System.Drawing.Point(476, 303);
            this.grbxH2o2Valve.Name = "grbxH2o2Valve";
            this.grbxH2o2Valve.Size = new System.Drawing.Size(229, 154);
            this.grbxH2o2Valve.TabIndex = 7;
            this.grbxH2o2Valve.TabStop = false;
            this.grbxH2o2Valve.Text = "Ortho (H2O2) Valve";
            //
            // tbxPetrolInj2Activity
            //
            this.tbxPetrolInj2Activity.Location = new System.Drawing.Point(123, 98);
            this.tbxPetrolInj2Activity.Name = "tbxPetrolInj2Activity";
            this.tbxPetrolInj2Activity.ReadOnly = true;
            this.tbxPetrolInj2Activity.Size = new System.Drawing.Size(100, 20);
            this.tbxPetrolInj2Activity.TabIndex = 48;
            this.tbxPetrolInj2Activity.TabStop = false;
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 101);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(91, 13);
            this.label44.TabIndex = 47;
            this.label44.Text = "Petrol Inj2 Activity";
            //
            // cobxH2o2ValveOverrideStatus
            //
            this.cobxH2o2ValveOverrideStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxH2o2ValveOverrideStatus.FormattingEnabled = true;
            this.cobxH2o2ValveOverrideStatus.Items.AddRange(new object[] {
            "Unpowered (0)",
            "Powered (1)",
            "Disabled (-1)"});
            this.cobxH2o2ValveOverrideStatus.Location = new System.Drawing.Point(123, 45);
            this.cobxH2o2ValveOverrideStatus.Name = "cobxH2o2ValveOverrideStatus";
            this.cobxH2o2ValveOverrideStatus.Size = new System.Drawing.Size(100, 21);
            this.cobxH2o2ValveOverrideStatus.TabIndex = 46;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 13);
            this.label32.TabIndex = 45;
            this.label32.Text = "Override Status";
            //
            // btnWriteH2o2Valve
            //
            this.btnWriteH2o2Valve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteH2o2Valve.Location = new System.Drawing.Point(94, 124);
            this.btnWriteH2o2Valve.Name = "btnWriteH2o2Valve";
            this.btnWriteH2o2Valve.Size = new System.Drawing.Size(82, 23);
            this.btnWriteH2o2Valve.TabIndex = 41;
            this.btnWriteH2o2Valve.Text = "Write";
            this.btnWriteH2o2Valve.UseVisualStyleBackColor = true;
            this.btnWriteH2o2Valve.Click += new System.EventHandler(this.btnWriteH2o2Valve_Click);
            //
            // numudH2o2ValveCutoffDetectionTime
            //
            this.numudH2o2ValveCutoffDetectionTime.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudH2o2ValveCutoffDetectionTime.Location = new System.Drawing.Point(123, 72);
            this.numudH2o2ValveCutoffDetectionTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numudH2o2ValveCutoffDetectionTime.Name = "numudH2o2ValveCutoffDetectionTime";
            this.numudH2o2ValveCutoffDetectionTime.Size = new System.Drawing.Size(100, 20);
            this.numudH2o2ValveCutoffDetectionTime.TabIndex = 40;
            //
            // chkbxPollH2o2Valve
            //
            this.chkbxPollH2o2Valve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollH2o2Valve.AutoSize = true;
            this.chkbxPollH2o2Valve.Location = new System.Drawing.Point(182, 128);
            this.chkbxPollH2o2Valve.Name = "chkbxPollH2o2Valve";
            this.chkbxPollH2o2Valve.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollH2o2Valve.TabIndex = 38;
            this.chkbxPollH2o2Valve.Text = "Poll";
            this.chkbxPollH2o2Valve.UseVisualStyleBackColor = true;
            this.chkbxPollH2o2Valve.CheckedChanged += new System.EventHandler(this.chkbxPollH2o2Valve_CheckedChanged);
            //
            // btnReadH2o2Valve
            //
            this.btnReadH2o2Valve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadH2o2Valve.Location = new System.Drawing.Point(6, 124);
            this.btnReadH2o2Valve.Name = "btnReadH2o2Valve";
            this.btnReadH2o2Valve.Size = new System.Drawing.Size(82, 23);
            this.btnReadH2o2Valve.TabIndex = 36;
            this.btnReadH2o2Valve.Text = "Read";
            this.btnReadH2o2Valve.UseVisualStyleBackColor = true;
            this.btnReadH2o2Valve.Click += new System.EventHandler(this.btnReadH2o2Valve_Click);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 13);
            this.label22.TabIndex = 32;
            this.label22.Text = "Cutoff Detection [ms]";
            //
            // tbxH2o2ValveStatus
            //
            this.tbxH2o2ValveStatus.Location = new System.Drawing.Point(123, 19);
            this.tbxH2o2ValveStatus.Name = "tbxH2o2ValveStatus";
            this.tbxH2o2ValveStatus.ReadOnly = true;
            this.tbxH2o2ValveStatus.Size = new System.Drawing.Size(100, 20);
            this.tbxH2o2ValveStatus.TabIndex = 31;
            this.tbxH2o2ValveStatus.TabStop = false;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 13);
            this.label23.TabIndex = 30;
            this.label23.Text = "Status";
            //
            // grbxH2o2Additive
            //
            this.grbxH2o2Additive.Controls.Add(this.chbxEnaH2o2AddCtrlMapButtons);
            this.grbxH2o2Additive.Controls.Add(this.btnWriteH2o2AddOverrideStatus);
            this.grbxH2o2Additive.Controls.Add(this.cobxH2o2AddOverrideStatus);
            this.grbxH2o2Additive.Controls.Add(this.label31);
            this.grbxH2o2Additive.Controls.Add(this.btnSetH2o2AddCtrlMapLinear);
            this.grbxH2o2Additive.Controls.Add(this.btnSetH2o2AddCtrlMapConst);
            this.grbxH2o2Additive.Controls.Add(this.label21);
            this.grbxH2o2Additive.Controls.Add(this.numudH2o2AddCtrlMap);
            this.grbxH2o2Additive.Controls.Add(this.chkbxPollH2o2Add);
            this.grbxH2o2Additive.Controls.Add(this.btnReadH2o2Add);
            this.grbxH2o2Additive.Controls.Add(this.tbxH2o2AddCtrlVal_mV);
            this.grbxH2o2Additive.Controls.Add(this.label13);
            this.grbxH2o2Additive.Controls.Add(this.tbxH2o2AddStatus);
            this.grbxH2o2Additive.Controls.Add(this.label20);
            this.grbxH2o2Additive.Location = new System.Drawing.Point(476, 114);
            this.grbxH2o2Additive.Name = "grbxH2o2Additive";
            this.grbxH2o2Additive.Size = new System.Drawing.Size(229, 183);
            this.grbxH2o2Additive.TabIndex = 6;
            this.grbxH2o2Additive.TabStop = false;
            this.grbxH2o2Additive.Text = "Ortho (H2O2) Additive";
            //
            // chbxEnaH2o2AddCtrlMapButtons
            //
            this.chbxEnaH2o2AddCtrlMapButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbxEnaH2o2AddCtrlMapButtons.AutoSize = true;
            this.chbxEnaH2o2AddCtrlMapButtons.Location = new System.Drawing.Point(182, 157);
            this.chbxEnaH2o2AddCtrlMapButtons.Name = "chbxEnaH2o2AddCtrlMapButtons";
            this.chbxEnaH2o2AddCtrlMapButtons.Size = new System.Drawing.Size(45, 17);
            this.chbxEnaH2o2AddCtrlMapButtons.TabIndex = 46;
            this.chbxEnaH2o2AddCtrlMapButtons.Text = "Ena";
            this.chbxEnaH2o2AddCtrlMapButtons.UseVisualStyleBackColor = true;
            this.chbxEnaH2o2AddCtrlMapButtons.CheckedChanged += new System.EventHandler(this.chbxEnaH2o2AddCtrlMapButtons_CheckedChanged);
            //
            // btnWriteH2o2AddOverrideStatus
            //
            this.btnWriteH2o2AddOverrideStatus.Location = new System.Drawing.Point(94, 98);
            this.btnWriteH2o2AddOverrideStatus.Name = "btnWriteH2o2AddOverrideStatus";
            this.btnWriteH2o2AddOverrideStatus.Size = new System.Drawing.Size(82, 23);
            this.btnWriteH2o2AddOverrideStatus.TabIndex = 45;
            this.btnWriteH2o2AddOverrideStatus.Text = "Write";
            this.btnWriteH2o2AddOverrideStatus.UseVisualStyleBackColor = true;
            this.btnWriteH2o2AddOverrideStatus.Click += new System.EventHandler(this.btnWriteH2o2AddOverrideStatus_Click);
            //
            // cobxH2o2AddOverrideStatus
            //
            this.cobxH2o2AddOverrideStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxH2o2AddOverrideStatus.FormattingEnabled = true;
            this.cobxH2o2AddOverrideStatus.Items.AddRange(new object[] {
            "OK (0)",
            "Empty (1)",
            "Disabled (-1)"});
            this.cobxH2o2AddOverrideStatus.Location = new System.Drawing.Point(123, 45);
            this.cobxH2o2AddOverrideStatus.Name = "cobxH2o2AddOverrideStatus";
            this.cobxH2o2AddOverrideStatus.Size = new System.Drawing.Size(100, 21);
            this.cobxH2o2AddOverrideStatus.TabIndex = 44;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 48);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 13);
            this.label31.TabIndex = 43;
            this.label31.Text = "Override Status";
            //
            // btnSetH2o2AddCtrlMapLinear
            //
            this.btnSetH2o2AddCtrlMapLinear.Enabled = false;
            this.btnSetH2o2AddCtrlMapLinear.Location = new System.Drawing.Point(94, 153);
            this.btnSetH2o2AddCtrlMapLinear.Name = "btnSetH2o2AddCtrlMapLinear";
            this.btnSetH2o2AddCtrlMapLinear.Size = new System.Drawing.Size(82, 23);
            this.btnSetH2o2AddCtrlMapLinear.TabIndex = 42;
            this.btnSetH2o2AddCtrlMapLinear.Text = "Map Linear";
            this.btnSetH2o2AddCtrlMapLinear.UseVisualStyleBackColor = true;
            this.btnSetH2o2AddCtrlMapLinear.Click += new System.EventHandler(this.btnSetH2o2AddCtrlMapLinear_Click);
            //
            // btnSetH2o2AddCtrlMapConst
            //
            this.btnSetH2o2AddCtrlMapConst.Enabled = false;
            this.btnSetH2o2AddCtrlMapConst.Location = new System.Drawing.Point(6, 153);
            this.btnSetH2o2AddCtrlMapConst.Name = "btnSetH2o2AddCtrlMapConst";
            this.btnSetH2o2AddCtrlMapConst.Size = new System.Drawing.Size(82, 23);
            this.btnSetH2o2AddCtrlMapConst.TabIndex = 41;
            this.btnSetH2o2AddCtrlMapConst.Text = "Map Const";
            this.btnSetH2o2AddCtrlMapConst.UseVisualStyleBackColor = true;
            this.btnSetH2o2AddCtrlMapConst.Click += new System.EventHandler(this.btnSetH2o2AddCtrlMapConst_Click);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 129);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 13);
            this.label21.TabIndex = 40;
            this.label21.Text = "Ortho Ctrl Map [mV]";
            //
            // numudH2o2AddCtrlMap
            //
            this.numudH2o2AddCtrlMap.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numudH2o2AddCtrlMap.Location = new System.Drawing.Point(123, 127);
            this.numudH2o2AddCtrlMap.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numudH2o2AddCtrlMap.Name = "numudH2o2AddCtrlMap";
            this.numudH2o2AddCtrlMap.Size = new System.Drawing.Size(100, 20);
            this.numudH2o2AddCtrlMap.TabIndex = 39;
            //
            // chkbxPollH2o2Add
            //
            this.chkbxPollH2o2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollH2o2Add.AutoSize = true;
            this.chkbxPollH2o2Add.Location = new System.Drawing.Point(182, 102);
            this.chkbxPollH2o2Add.Name = "chkbxPollH2o2Add";
            this.chkbxPollH2o2Add.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollH2o2Add.TabIndex = 38;
            this.chkbxPollH2o2Add.Text = "Poll";
            this.chkbxPollH2o2Add.UseVisualStyleBackColor = true;
            this.chkbxPollH2o2Add.CheckedChanged += new System.EventHandler(this.chkbxPollH2o2Add_CheckedChanged);
            //
            // btnReadH2o2Add
            //
            this.btnReadH2o2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadH2o2Add.Location = new System.Drawing.Point(6, 98);
            this.btnReadH2o2Add.Name = "btnReadH2o2Add";
            this.btnReadH2o2Add.Size = new System.Drawing.Size(82, 23);
            this.btnReadH2o2Add.TabIndex = 36;
            this.btnReadH2o2Add.Text = "Read";
            this.btnReadH2o2Add.UseVisualStyleBackColor = true;
            this.btnReadH2o2Add.Click += new System.EventHandler(this.btnReadH2o2Add_Click);
            //
            // tbxH2o2AddCtrlVal_mV
            //
            this.tbxH2o2AddCtrlVal_mV.Location = new System.Drawing.Point(123, 72);
            this.tbxH2o2AddCtrlVal_mV.Name = "tbxH2o2AddCtrlVal_mV";
            this.tbxH2o2AddCtrlVal_mV.ReadOnly = true;
            this.tbxH2o2AddCtrlVal_mV.Size = new System.Drawing.Size(100, 20);
            this.tbxH2o2AddCtrlVal_mV.TabIndex = 33;
            this.tbxH2o2AddCtrlVal_mV.TabStop = false;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Ortho Ctrl Value [mV]";
            //
            // tbxH2o2AddStatus
            //
            this.tbxH2o2AddStatus.Location = new System.Drawing.Point(123, 19);
            this.tbxH2o2AddStatus.Name = "tbxH2o2AddStatus";
            this.tbxH2o2AddStatus.ReadOnly = true;
            this.tbxH2o2AddStatus.Size = new System.Drawing.Size(100, 20);
            this.tbxH2o2AddStatus.TabIndex = 31;
            this.tbxH2o2AddStatus.TabStop = false;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 13);
            this.label20.TabIndex = 30;
            this.label20.Text = "Ortho Level Status";
            //
            // grbxLab68Status
            //
            this.grbxLab68Status.Controls.Add(this.btnWriteLab68Status);
            this.grbxLab68Status.Controls.Add(this.cobxLab68OverrideStatus);
            this.grbxLab68Status.Controls.Add(this.label30);
            this.grbxLab68Status.Controls.Add(this.chkbxPollLab68Status);
            this.grbxLab68Status.Controls.Add(this.btnReadLab68Status);
            this.grbxLab68Status.Controls.Add(this.tbxLab68Status);
            this.grbxLab68Status.Controls.Add(this.label14);
            this.grbxLab68Status.Location = new System.Drawing.Point(476, 7);
            this.grbxLab68Status.Name = "grbxLab68Status";
            this.grbxLab68Status.Size = new System.Drawing.Size(229, 101);
            this.grbxLab68Status.TabIndex = 5;
            this.grbxLab68Status.TabStop = false;
            this.grbxLab68Status.Text = "LAB68 Status";
            //
            // btnWriteLab68Status
            //
            this.btnWriteLab68Status.Location = new System.Drawing.Point(94, 72);
            this.btnWriteLab68Status.Name = "btnWriteLab68Status";
            this.btnWriteLab68Status.Size = new System.Drawing.Size(82, 23);
            this.btnWriteLab68Status.TabIndex = 42;
            this.btnWriteLab68Status.Text = "Write";
            this.btnWriteLab68Status.UseVisualStyleBackColor = true;
            this.btnWriteLab68Status.Click += new System.EventHandler(this.btnWriteLab68Status_Click);
            //
            // cobxLab68OverrideStatus
            //
            this.cobxLab68OverrideStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxLab68OverrideStatus.FormattingEnabled = true;
            this.cobxLab68OverrideStatus.Items.AddRange(new object[] {
            "OK (0)",
            "Low Level (1)",
            "Empty (2)",
            "Error (3)",
            "Disabled (-1)"});
            this.cobxLab68OverrideStatus.Location = new System.Drawing.Point(123, 45);
            this.cobxLab68OverrideStatus.Name = "cobxLab68OverrideStatus";
            this.cobxLab68OverrideStatus.Size = new System.Drawing.Size(100, 21);
            this.cobxLab68OverrideStatus.TabIndex = 41;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 13);
            this.label30.TabIndex = 40;
            this.label30.Text = "Override Status";
            //
            // chkbxPollLab68Status
            //
            this.chkbxPollLab68Status.AutoSize = true;
            this.chkbxPollLab68Status.Location = new System.Drawing.Point(182, 76);
            this.chkbxPollLab68Status.Name = "chkbxPollLab68Status";
            this.chkbxPollLab68Status.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollLab68Status.TabIndex = 38;
            this.chkbxPollLab68Status.Text = "Poll";
            this.chkbxPollLab68Status.UseVisualStyleBackColor = true;
            this.chkbxPollLab68Status.CheckedChanged += new System.EventHandler(this.chkbxPollLab68Status_CheckedChanged);
            //
            // btnReadLab68Status
            //
            this.btnReadLab68Status.Location = new System.Drawing.Point(6, 72);
            this.btnReadLab68Status.Name = "btnReadLab68Status";
            this.btnReadLab68Status.Size = new System.Drawing.Size(82, 23);
            this.btnReadLab68Status.TabIndex = 36;
            this.btnReadLab68Status.Text = "Read";
            this.btnReadLab68Status.UseVisualStyleBackColor = true;
            this.btnReadLab68Status.Click += new System.EventHandler(this.btnReadLab68Status_Click);
            //
            // tbxLab68Status
            //
            this.tbxLab68Status.Location = new System.Drawing.Point(123, 19);
            this.tbxLab68Status.Name = "tbxLab68Status";
            this.tbxLab68Status.ReadOnly = true;
            this.tbxLab68Status.Size = new System.Drawing.Size(100, 20);
            this.tbxLab68Status.TabIndex = 31;
            this.tbxLab68Status.TabStop = false;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "LAB68 Level Status";
            //
            // grbxIntakeManifoldPressure
            //
            this.grbxIntakeManifoldPressure.Controls.Add(this.chkbxPollIntakePressure);
            this.grbxIntakeManifoldPressure.Controls.Add(this.btnReadIntakePressure);
            this.grbxIntakeManifoldPressure.Controls.Add(this.tbxIntakePress_kPa);
            this.grbxIntakeManifoldPressure.Controls.Add(this.label18);
            this.grbxIntakeManifoldPressure.Controls.Add(this.tbxIntakePress_mV);
            this.grbxIntakeManifoldPressure.Controls.Add(this.label19);
            this.grbxIntakeManifoldPressure.Location = new System.Drawing.Point(241, 400);
            this.grbxIntakeManifoldPressure.Name = "grbxIntakeManifoldPressure";
            this.grbxIntakeManifoldPressure.Size = new System.Drawing.Size(229, 101);
            this.grbxIntakeManifoldPressure.TabIndex = 4;
            this.grbxIntakeManifoldPressure.TabStop = false;
            this.grbxIntakeManifoldPressure.Text = "Intake Manifold Pressure";
            //
            // chkbxPollIntakePressure
            //
            this.chkbxPollIntakePressure.AutoSize = true;
            this.chkbxPollIntakePressure.Location = new System.Drawing.Point(182, 75);
            this.chkbxPollIntakePressure.Name = "chkbxPollIntakePressure";
            this.chkbxPollIntakePressure.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollIntakePressure.TabIndex = 38;
            this.chkbxPollIntakePressure.Text = "Poll";
            this.chkbxPollIntakePressure.UseVisualStyleBackColor = true;
            this.chkbxPollIntakePressure.CheckedChanged += new System.EventHandler(this.chkbxPollIntakePressure_CheckedChanged);
            //
            // btnReadIntakePressure
            //
            this.btnReadIntakePressure.Location = new System.Drawing.Point(6, 71);
            this.btnReadIntakePressure.Name = "btnReadIntakePressure";
            this.btnReadIntakePressure.Size = new System.Drawing.Size(82, 23);
            this.btnReadIntakePressure.TabIndex = 36;
            this.btnReadIntakePressure.Text = "Read";
            this.btnReadIntakePressure.UseVisualStyleBackColor = true;
            this.btnReadIntakePressure.Click += new System.EventHandler(this.btnReadIntakePressure_Click);
            //
            // tbxIntakePress_kPa
            //
            this.tbxIntakePress_kPa.Location = new System.Drawing.Point(123, 45);
            this.tbxIntakePress_kPa.Name = "tbxIntakePress_kPa";
            this.tbxIntakePress_kPa.ReadOnly = true;
            this.tbxIntakePress_kPa.Size = new System.Drawing.Size(100, 20);
            this.tbxIntakePress_kPa.TabIndex = 33;
            this.tbxIntakePress_kPa.TabStop = false;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Intake Pressure [kPa]";
            //
            // tbxIntakePress_mV
            //
            this.tbxIntakePress_mV.Location = new System.Drawing.Point(123, 19);
            this.tbxIntakePress_mV.Name = "tbxIntakePress_mV";
            this.tbxIntakePress_mV.ReadOnly = true;
            this.tbxIntakePress_mV.Size = new System.Drawing.Size(100, 20);
            this.tbxIntakePress_mV.TabIndex = 31;
            this.tbxIntakePress_mV.TabStop = false;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 13);
            this.label19.TabIndex = 30;
            this.label19.Text = "Intake Pressure [mV]";
            //
            // grbxUserButton
            //
            this.grbxUserButton.Controls.Add(this.btnWriteUserButton);
            this.grbxUserButton.Controls.Add(this.cobxUserButtonOverrideStatus);
            this.grbxUserButton.Controls.Add(this.chbxUserButtonEnabled);
            this.grbxUserButton.Controls.Add(this.btnReadUserButton);
            this.grbxUserButton.Controls.Add(this.label7);
            this.grbxUserButton.Controls.Add(this.tbxUserButtonStatus);
            this.grbxUserButton.Controls.Add(this.label8);
            this.grbxUserButton.Controls.Add(this.label12);
            this.grbxUserButton.Location = new System.Drawing.Point(6, 406);
            this.grbxUserButton.Name = "grbxUserButton";
            this.grbxUserButton.Size = new System.Drawing.Size(229, 126);
            this.grbxUserButton.TabIndex = 2;
            this.grbxUserButton.TabStop = false;
            this.grbxUserButton.Text = "User Button";
            //
            // btnWriteUserButton
            //
            this.btnWriteUserButton.Location = new System.Drawing.Point(94, 97);
            this.btnWriteUserButton.Name = "btnWriteUserButton";
            this.btnWriteUserButton.Size = new System.Drawing.Size(82, 23);
            this.btnWriteUserButton.TabIndex = 40;
            this.btnWriteUserButton.Text = "Write";
            this.btnWriteUserButton.UseVisualStyleBackColor = true;
            this.btnWriteUserButton.Click += new System.EventHandler(this.btnWriteUserButton_Click);
            //
            // cobxUserButtonOverrideStatus
            //
            this.cobxUserButtonOverrideStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxUserButtonOverrideStatus.FormattingEnabled = true;
            this.cobxUserButtonOverrideStatus.Items.AddRange(new object[] {
            "OFF (0)",
            "ON (1)",
            "Disabled (-1)"});
            this.cobxUserButtonOverrideStatus.Location = new System.Drawing.Point(123, 71);
            this.cobxUserButtonOverrideStatus.Name = "cobxUserButtonOverrideStatus";
            this.cobxUserButtonOverrideStatus.Size = new System.Drawing.Size(100, 21);
            this.cobxUserButtonOverrideStatus.TabIndex = 39;
            //
            // chbxUserButtonEnabled
            //
            this.chbxUserButtonEnabled.AutoSize = true;
            this.chbxUserButtonEnabled.Location = new System.Drawing.Point(123, 21);
            this.chbxUserButtonEnabled.Name = "chbxUserButtonEnabled";
            this.chbxUserButtonEnabled.Size = new System.Drawing.Size(15, 14);
            this.chbxUserButtonEnabled.TabIndex = 38;
            this.chbxUserButtonEnabled.UseVisualStyleBackColor = true;
            //
            // btnReadUserButton
            //
            this.btnReadUserButton.Location = new System.Drawing.Point(6, 97);
            this.btnReadUserButton.Name = "btnReadUserButton";
            this.btnReadUserButton.Size = new System.Drawing.Size(82, 23);
            this.btnReadUserButton.TabIndex = 37;
            this.btnReadUserButton.Text = "Read";
            this.btnReadUserButton.UseVisualStyleBackColor = true;
            this.btnReadUserButton.Click += new System.EventHandler(this.btnReadUserButton_Click);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Override Status";
            //
            // tbxUserButtonStatus
            //
            this.tbxUserButtonStatus.Location = new System.Drawing.Point(123, 45);
            this.tbxUserButtonStatus.Name = "tbxUserButtonStatus";
            this.tbxUserButtonStatus.ReadOnly = true;
            this.tbxUserButtonStatus.Size = new System.Drawing.Size(100, 20);
            this.tbxUserButtonStatus.TabIndex = 33;
            this.tbxUserButtonStatus.TabStop = false;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "Status";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "Enabled";
            //
            // grbxDisplayUnit
            //
            this.grbxDisplayUnit.Controls.Add(this.btnWriteDispUnit);
            this.grbxDisplayUnit.Controls.Add(this.cobxDispUnitMode);
            this.grbxDisplayUnit.Controls.Add(this.label43);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed8);
            this.grbxDisplayUnit.Controls.Add(this.label42);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed7);
            this.grbxDisplayUnit.Controls.Add(this.label41);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed6);
            this.grbxDisplayUnit.Controls.Add(this.label40);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed5);
            this.grbxDisplayUnit.Controls.Add(this.label39);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed4);
            this.grbxDisplayUnit.Controls.Add(this.label38);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed3);
            this.grbxDisplayUnit.Controls.Add(this.label37);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed2);
            this.grbxDisplayUnit.Controls.Add(this.label36);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed1);
            this.grbxDisplayUnit.Controls.Add(this.label35);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitLed0);
            this.grbxDisplayUnit.Controls.Add(this.label34);
            this.grbxDisplayUnit.Controls.Add(this.chkbxPollDisplayUnit);
            this.grbxDisplayUnit.Controls.Add(this.btnReadDispUnit);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitDataLed);
            this.grbxDisplayUnit.Controls.Add(this.label9);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitDataExt);
            this.grbxDisplayUnit.Controls.Add(this.label10);
            this.grbxDisplayUnit.Controls.Add(this.tbxDispUnitCmd);
            this.grbxDisplayUnit.Controls.Add(this.label11);
            this.grbxDisplayUnit.Location = new System.Drawing.Point(241, 7);
            this.grbxDisplayUnit.Name = "grbxDisplayUnit";
            this.grbxDisplayUnit.Size = new System.Drawing.Size(229, 387);
            this.grbxDisplayUnit.TabIndex = 3;
            this.grbxDisplayUnit.TabStop = false;
            this.grbxDisplayUnit.Text = "Display Unit";
            //
            // btnWriteDispUnit
            //
            this.btnWriteDispUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteDispUnit.Location = new System.Drawing.Point(94, 358);
            this.btnWriteDispUnit.Name = "btnWriteDispUnit";
            this.btnWriteDispUnit.Size = new System.Drawing.Size(82, 23);
            this.btnWriteDispUnit.TabIndex = 60;
            this.btnWriteDispUnit.Text = "Write";
            this.btnWriteDispUnit.UseVisualStyleBackColor = true;
            this.btnWriteDispUnit.Click += new System.EventHandler(this.btnWriteDispUnit_Click);
            //
            // cobxDispUnitMode
            //
            this.cobxDispUnitMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDispUnitMode.FormattingEnabled = true;
            this.cobxDispUnitMode.Items.AddRange(new object[] {
            "Normal (0)",
            "GAS ECU (1)"});
            this.cobxDispUnitMode.Location = new System.Drawing.Point(123, 331);
            this.cobxDispUnitMode.Name = "cobxDispUnitMode";
            this.cobxDispUnitMode.Size = new System.Drawing.Size(100, 21);
            this.cobxDispUnitMode.TabIndex = 59;
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 334);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(34, 13);
            this.label43.TabIndex = 58;
            this.label43.Text = "Mode";
            //
            // tbxDispUnitLed8
            //
            this.tbxDispUnitLed8.Location = new System.Drawing.Point(123, 305);
            this.tbxDispUnitLed8.Name = "tbxDispUnitLed8";
            this.tbxDispUnitLed8.ReadOnly = true;
            this.tbxDispUnitLed8.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed8.TabIndex = 57;
            this.tbxDispUnitLed8.TabStop = false;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(6, 308);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(87, 13);
            this.label42.TabIndex = 56;
            this.label42.Text = "LED MODE (red)";
            //
            // tbxDispUnitLed7
            //
            this.tbxDispUnitLed7.Location = new System.Drawing.Point(123, 279);
            this.tbxDispUnitLed7.Name = "tbxDispUnitLed7";
            this.tbxDispUnitLed7.ReadOnly = true;
            this.tbxDispUnitLed7.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed7.TabIndex = 55;
            this.tbxDispUnitLed7.TabStop = false;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(6, 282);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(63, 13);
            this.label41.TabIndex = 54;
            this.label41.Text = "LED R (red)";
            //
            // tbxDispUnitLed6
            //
            this.tbxDispUnitLed6.Location = new System.Drawing.Point(123, 253);
            this.tbxDispUnitLed6.Name = "tbxDispUnitLed6";
            this.tbxDispUnitLed6.ReadOnly = true;
            this.tbxDispUnitLed6.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed6.TabIndex = 53;
            this.tbxDispUnitLed6.TabStop = false;
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(6, 256);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(98, 13);
            this.label40.TabIndex = 52;
            this.label40.Text = "LED STATUS (red)";
            //
            // tbxDispUnitLed5
            //
            this.tbxDispUnitLed5.Location = new System.Drawing.Point(123, 227);
            this.tbxDispUnitLed5.Name = "tbxDispUnitLed5";
            this.tbxDispUnitLed5.ReadOnly = true;
            this.tbxDispUnitLed5.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed5.TabIndex = 51;
            this.tbxDispUnitLed5.TabStop = false;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(6, 230);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(99, 13);
            this.label39.TabIndex = 50;
            this.label39.Text = "LED MODE (green)";
            //
            // tbxDispUnitLed4
            //
            this.tbxDispUnitLed4.Location = new System.Drawing.Point(123, 201);
            this.tbxDispUnitLed4.Name = "tbxDispUnitLed4";
            this.tbxDispUnitLed4.ReadOnly = true;
            this.tbxDispUnitLed4.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed4.TabIndex = 49;
            this.tbxDispUnitLed4.TabStop = false;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(6, 204);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(75, 13);
            this.label38.TabIndex = 48;
            this.label38.Text = "LED R (green)";
            //
            // tbxDispUnitLed3
            //
            this.tbxDispUnitLed3.Location = new System.Drawing.Point(123, 175);
            this.tbxDispUnitLed3.Name = "tbxDispUnitLed3";
            this.tbxDispUnitLed3.ReadOnly = true;
            this.tbxDispUnitLed3.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed3.TabIndex = 47;
            this.tbxDispUnitLed3.TabStop = false;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.Location = new System.Drawing.Point(6, 178);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 46;
            this.label37.Text = "LED 1/4";
            //
            // tbxDispUnitLed2
            //
            this.tbxDispUnitLed2.Location = new System.Drawing.Point(123, 149);
            this.tbxDispUnitLed2.Name = "tbxDispUnitLed2";
            this.tbxDispUnitLed2.ReadOnly = true;
            this.tbxDispUnitLed2.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed2.TabIndex = 45;
            this.tbxDispUnitLed2.TabStop = false;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(6, 152);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 44;
            this.label36.Text = "LED 2/4";
            //
            // tbxDispUnitLed1
            //
            this.tbxDispUnitLed1.Location = new System.Drawing.Point(123, 123);
            this.tbxDispUnitLed1.Name = "tbxDispUnitLed1";
            this.tbxDispUnitLed1.ReadOnly = true;
            this.tbxDispUnitLed1.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed1.TabIndex = 43;
            this.tbxDispUnitLed1.TabStop = false;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(6, 126);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 13);
            this.label35.TabIndex = 42;
            this.label35.Text = "LED 3/4";
            //
            // tbxDispUnitLed0
            //
            this.tbxDispUnitLed0.Location = new System.Drawing.Point(123, 97);
            this.tbxDispUnitLed0.Name = "tbxDispUnitLed0";
            this.tbxDispUnitLed0.ReadOnly = true;
            this.tbxDispUnitLed0.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitLed0.TabIndex = 41;
            this.tbxDispUnitLed0.TabStop = false;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(6, 100);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 40;
            this.label34.Text = "LED 4/4";
            //
            // chkbxPollDisplayUnit
            //
            this.chkbxPollDisplayUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollDisplayUnit.AutoSize = true;
            this.chkbxPollDisplayUnit.Location = new System.Drawing.Point(182, 362);
            this.chkbxPollDisplayUnit.Name = "chkbxPollDisplayUnit";
            this.chkbxPollDisplayUnit.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollDisplayUnit.TabIndex = 39;
            this.chkbxPollDisplayUnit.Text = "Poll";
            this.chkbxPollDisplayUnit.UseVisualStyleBackColor = true;
            this.chkbxPollDisplayUnit.CheckedChanged += new System.EventHandler(this.chkbxPollDisplayUnit_CheckedChanged);
            //
            // btnReadDispUnit
            //
            this.btnReadDispUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadDispUnit.Location = new System.Drawing.Point(6, 358);
            this.btnReadDispUnit.Name = "btnReadDispUnit";
            this.btnReadDispUnit.Size = new System.Drawing.Size(82, 23);
            this.btnReadDispUnit.TabIndex = 37;
            this.btnReadDispUnit.Text = "Read";
            this.btnReadDispUnit.UseVisualStyleBackColor = true;
            this.btnReadDispUnit.Click += new System.EventHandler(this.btnReadDispUnit_Click);
            //
            // tbxDispUnitDataLed
            //
            this.tbxDispUnitDataLed.Location = new System.Drawing.Point(123, 71);
            this.tbxDispUnitDataLed.Name = "tbxDispUnitDataLed";
            this.tbxDispUnitDataLed.ReadOnly = true;
            this.tbxDispUnitDataLed.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitDataLed.TabIndex = 35;
            this.tbxDispUnitDataLed.TabStop = false;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Data LED";
            //
            // tbxDispUnitDataExt
            //
            this.tbxDispUnitDataExt.Location = new System.Drawing.Point(123, 45);
            this.tbxDispUnitDataExt.Name = "tbxDispUnitDataExt";
            this.tbxDispUnitDataExt.ReadOnly = true;
            this.tbxDispUnitDataExt.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitDataExt.TabIndex = 33;
            this.tbxDispUnitDataExt.TabStop = false;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Data Ext";
            //
            // tbxDispUnitCmd
            //
            this.tbxDispUnitCmd.Location = new System.Drawing.Point(123, 19);
            this.tbxDispUnitCmd.Name = "tbxDispUnitCmd";
            this.tbxDispUnitCmd.ReadOnly = true;
            this.tbxDispUnitCmd.Size = new System.Drawing.Size(100, 20);
            this.tbxDispUnitCmd.TabIndex = 31;
            this.tbxDispUnitCmd.TabStop = false;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Cmd";
            //
            // grbxDeviceInfo
            //
            this.grbxDeviceInfo.Controls.Add(this.tbxBuildTimestamp);
            this.grbxDeviceInfo.Controls.Add(this.label6);
            this.grbxDeviceInfo.Controls.Add(this.tbxSerialNumber);
            this.grbxDeviceInfo.Controls.Add(this.label2);
            this.grbxDeviceInfo.Controls.Add(this.tbxFirmwareBuild);
            this.grbxDeviceInfo.Controls.Add(this.label3);
            this.grbxDeviceInfo.Controls.Add(this.tbxFirmwareVersion);
            this.grbxDeviceInfo.Controls.Add(this.label4);
            this.grbxDeviceInfo.Controls.Add(this.tbxHardwareVersion);
            this.grbxDeviceInfo.Controls.Add(this.label5);
            this.grbxDeviceInfo.Location = new System.Drawing.Point(6, 7);
            this.grbxDeviceInfo.Name = "grbxDeviceInfo";
            this.grbxDeviceInfo.Size = new System.Drawing.Size(229, 153);
            this.grbxDeviceInfo.TabIndex = 0;
            this.grbxDeviceInfo.TabStop = false;
            this.grbxDeviceInfo.Text = "Device Info";
            //
            // tbxBuildTimestamp
            //
            this.tbxBuildTimestamp.Location = new System.Drawing.Point(123, 121);
            this.tbxBuildTimestamp.Name = "tbxBuildTimestamp";
            this.tbxBuildTimestamp.ReadOnly = true;
            this.tbxBuildTimestamp.Size = new System.Drawing.Size(100, 20);
            this.tbxBuildTimestamp.TabIndex = 42;
            this.tbxBuildTimestamp.TabStop = false;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Build Timestamp";
            //
            // tbxSerialNumber
            //
            this.tbxSerialNumber.Location = new System.Drawing.Point(123, 97);
            this.tbxSerialNumber.Name = "tbxSerialNumber";
            this.tbxSerialNumber.ReadOnly = true;
            this.tbxSerialNumber.Size = new System.Drawing.Size(100, 20);
            this.tbxSerialNumber.TabIndex = 40;
            this.tbxSerialNumber.TabStop = false;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Serial Number";
            //
            // tbxFirmwareBuild
            //
            this.tbxFirmwareBuild.Location = new System.Drawing.Point(123, 71);
            this.tbxFirmwareBuild.Name = "tbxFirmwareBuild";
            this.tbxFirmwareBuild.ReadOnly = true;
            this.tbxFirmwareBuild.Size = new System.Drawing.Size(100, 20);
            this.tbxFirmwareBuild.TabIndex = 35;
            this.tbxFirmwareBuild.TabStop = false;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Firmware Build Variant";
            //
            // tbxFirmwareVersion
            //
            this.tbxFirmwareVersion.Location = new System.Drawing.Point(123, 45);
            this.tbxFirmwareVersion.Name = "tbxFirmwareVersion";
            this.tbxFirmwareVersion.ReadOnly = true;
            this.tbxFirmwareVersion.Size = new System.Drawing.Size(100, 20);
            this.tbxFirmwareVersion.TabIndex = 33;
            this.tbxFirmwareVersion.TabStop = false;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Firmware Version";
            //
            // tbxHardwareVersion
            //
            this.tbxHardwareVersion.Location = new System.Drawing.Point(123, 19);
            this.tbxHardwareVersion.Name = "tbxHardwareVersion";
            this.tbxHardwareVersion.ReadOnly = true;
            this.tbxHardwareVersion.Size = new System.Drawing.Size(100, 20);
            this.tbxHardwareVersion.TabIndex = 31;
            this.tbxHardwareVersion.TabStop = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Hardware Version";
            //
            // grbxAnalogInputs
            //
            this.grbxAnalogInputs.Controls.Add(this.tbxAnInCpuTemp);
            this.grbxAnalogInputs.Controls.Add(this.label1);
            this.grbxAnalogInputs.Controls.Add(this.chkbxPollAnalogInputs);
            this.grbxAnalogInputs.Controls.Add(this.btnReadAnalogInputs);
            this.grbxAnalogInputs.Controls.Add(this.tbxAnIn5VMonitor);
            this.grbxAnalogInputs.Controls.Add(this.label17);
            this.grbxAnalogInputs.Controls.Add(this.tbxAnIn12VMonitor);
            this.grbxAnalogInputs.Controls.Add(this.label16);
            this.grbxAnalogInputs.Controls.Add(this.tbxAnInMapVacuum);
            this.grbxAnalogInputs.Controls.Add(this.label15);
            this.grbxAnalogInputs.Location = new System.Drawing.Point(6, 166);
            this.grbxAnalogInputs.Name = "grbxAnalogInputs";
            this.grbxAnalogInputs.Size = new System.Drawing.Size(229, 153);
            this.grbxAnalogInputs.TabIndex = 1;
            this.grbxAnalogInputs.TabStop = false;
            this.grbxAnalogInputs.Text = "Analog Inputs";
            //
            // tbxAnInCpuTemp
            //
            this.tbxAnInCpuTemp.Location = new System.Drawing.Point(123, 97);
            this.tbxAnInCpuTemp.Name = "tbxAnInCpuTemp";
            this.tbxAnInCpuTemp.ReadOnly = true;
            this.tbxAnInCpuTemp.Size = new System.Drawing.Size(100, 20);
            this.tbxAnInCpuTemp.TabIndex = 40;
            this.tbxAnInCpuTemp.TabStop = false;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "CPU Temperature [°C]";
            //
            // chkbxPollAnalogInputs
            //
            this.chkbxPollAnalogInputs.AutoSize = true;
            this.chkbxPollAnalogInputs.Location = new System.Drawing.Point(182, 127);
            this.chkbxPollAnalogInputs.Name = "chkbxPollAnalogInputs";
            this.chkbxPollAnalogInputs.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollAnalogInputs.TabIndex = 38;
            this.chkbxPollAnalogInputs.Text = "Poll";
            this.chkbxPollAnalogInputs.UseVisualStyleBackColor = true;
            this.chkbxPollAnalogInputs.CheckedChanged += new System.EventHandler(this.chkbxPollAnalogInputs_CheckedChanged);
            //
            // btnReadAnalogInputs
            //
            this.btnReadAnalogInputs.Location = new System.Drawing.Point(6, 123);
            this.btnReadAnalogInputs.Name = "btnReadAnalogInputs";
            this.btnReadAnalogInputs.Size = new System.Drawing.Size(82, 23);
            this.btnReadAnalogInputs.TabIndex = 36;
            this.btnReadAnalogInputs.Text = "Read";
            this.btnReadAnalogInputs.UseVisualStyleBackColor = true;
            this.btnReadAnalogInputs.Click += new System.EventHandler(this.btnReadAnalogInputs_Click);
            //
            // tbxAnIn5VMonitor
            //
            this.tbxAnIn5VMonitor.Location = new System.Drawing.Point(123, 71);
            this.tbxAnIn5VMonitor.Name = "tbxAnIn5VMonitor";
            this.tbxAnIn5VMonitor.ReadOnly = true;
            this.tbxAnIn5VMonitor.Size = new System.Drawing.Size(100, 20);
            this.tbxAnIn5VMonitor.TabIndex = 35;
            this.tbxAnIn5VMonitor.TabStop = false;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "5V Monitor [mV]";
            //
            // tbxAnIn12VMonitor
            //
            this.tbxAnIn12VMonitor.Location = new System.Drawing.Point(123, 45);
            this.tbxAnIn12VMonitor.Name = "tbxAnIn12VMonitor";
            this.tbxAnIn12VMonitor.ReadOnly = true;
            this.tbxAnIn12VMonitor.Size = new System.Drawing.Size(100, 20);
            this.tbxAnIn12VMonitor.TabIndex = 33;
            this.tbxAnIn12VMonitor.TabStop = false;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "12V Monitor [mV]";
            //
            // tbxAnInMapVacuum
            //
            this.tbxAnInMapVacuum.Location = new System.Drawing.Point(123, 19);
            this.tbxAnInMapVacuum.Name = "tbxAnInMapVacuum";
            this.tbxAnInMapVacuum.ReadOnly = true;
            this.tbxAnInMapVacuum.Size = new System.Drawing.Size(100, 20);
            this.tbxAnInMapVacuum.TabIndex = 31;
            this.tbxAnInMapVacuum.TabStop = false;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "MAP VACUUM [mV]";
            //
            // tabPageUcom
            //
            this.tabPageUcom.Controls.Add(this.grbxUcomDisaReason);
            this.tabPageUcom.Controls.Add(this.grbxUcomExtStats);
            this.tabPageUcom.Controls.Add(this.grbxUcomCfg);
            this.tabPageUcom.Controls.Add(this.grbxUcomGasStats);
            this.tabPageUcom.Location = new System.Drawing.Point(4, 22);
            this.tabPageUcom.Name = "tabPageUcom";
            this.tabPageUcom.Size = new System.Drawing.Size(947, 536);
            this.tabPageUcom.TabIndex = 1;
            this.tabPageUcom.Text = "UCOM";
            this.tabPageUcom.UseVisualStyleBackColor = true;
            //
            // grbxUcomExtStats
            //
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsOwnTxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label53);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsOwnRxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label54);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsForeignTxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label55);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsForeignRxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label56);
            this.grbxUcomExtStats.Controls.Add(this.chkbxPollUcomExtStats);
            this.grbxUcomExtStats.Controls.Add(this.btnReadUcomExtStats);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsErrCtr);
            this.grbxUcomExtStats.Controls.Add(this.label57);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsTxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label58);
            this.grbxUcomExtStats.Controls.Add(this.tbxUcomExtStatsRxCtr);
            this.grbxUcomExtStats.Controls.Add(this.label59);
            this.grbxUcomExtStats.Location = new System.Drawing.Point(476, 7);
            this.grbxUcomExtStats.Name = "grbxUcomExtStats";
            this.grbxUcomExtStats.Size = new System.Drawing.Size(229, 231);
            this.grbxUcomExtStats.TabIndex = 5;
            this.grbxUcomExtStats.TabStop = false;
            this.grbxUcomExtStats.Text = "Ext Stats";
            //
            // tbxUcomExtStatsOwnTxCtr
            //
            this.tbxUcomExtStatsOwnTxCtr.Location = new System.Drawing.Point(123, 175);
            this.tbxUcomExtStatsOwnTxCtr.Name = "tbxUcomExtStatsOwnTxCtr";
            this.tbxUcomExtStatsOwnTxCtr.ReadOnly = true;
            this.tbxUcomExtStatsOwnTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsOwnTxCtr.TabIndex = 46;
            this.tbxUcomExtStatsOwnTxCtr.TabStop = false;
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 178);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(60, 13);
            this.label53.TabIndex = 45;
            this.label53.Text = "Own Tx Ctr";
            //
            // tbxUcomExtStatsOwnRxCtr
            //
            this.tbxUcomExtStatsOwnRxCtr.Location = new System.Drawing.Point(123, 149);
            this.tbxUcomExtStatsOwnRxCtr.Name = "tbxUcomExtStatsOwnRxCtr";
            this.tbxUcomExtStatsOwnRxCtr.ReadOnly = true;
            this.tbxUcomExtStatsOwnRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsOwnRxCtr.TabIndex = 44;
            this.tbxUcomExtStatsOwnRxCtr.TabStop = false;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 152);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(61, 13);
            this.label54.TabIndex = 43;
            this.label54.Text = "Own Rx Ctr";
            //
            // tbxUcomExtStatsForeignTxCtr
            //
            this.tbxUcomExtStatsForeignTxCtr.Location = new System.Drawing.Point(123, 123);
            this.tbxUcomExtStatsForeignTxCtr.Name = "tbxUcomExtStatsForeignTxCtr";
            this.tbxUcomExtStatsForeignTxCtr.ReadOnly = true;
            this.tbxUcomExtStatsForeignTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsForeignTxCtr.TabIndex = 42;
            this.tbxUcomExtStatsForeignTxCtr.TabStop = false;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 126);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 13);
            this.label55.TabIndex = 41;
            this.label55.Text = "Foreign Tx Ctr";
            //
            // tbxUcomExtStatsForeignRxCtr
            //
            this.tbxUcomExtStatsForeignRxCtr.Location = new System.Drawing.Point(123, 97);
            this.tbxUcomExtStatsForeignRxCtr.Name = "tbxUcomExtStatsForeignRxCtr";
            this.tbxUcomExtStatsForeignRxCtr.ReadOnly = true;
            this.tbxUcomExtStatsForeignRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsForeignRxCtr.TabIndex = 40;
            this.tbxUcomExtStatsForeignRxCtr.TabStop = false;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 100);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(74, 13);
            this.label56.TabIndex = 39;
            this.label56.Text = "Foreign Rx Ctr";
            //
            // chkbxPollUcomExtStats
            //
            this.chkbxPollUcomExtStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollUcomExtStats.AutoSize = true;
            this.chkbxPollUcomExtStats.Location = new System.Drawing.Point(182, 205);
            this.chkbxPollUcomExtStats.Name = "chkbxPollUcomExtStats";
            this.chkbxPollUcomExtStats.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollUcomExtStats.TabIndex = 38;
            this.chkbxPollUcomExtStats.Text = "Poll";
            this.chkbxPollUcomExtStats.UseVisualStyleBackColor = true;
            this.chkbxPollUcomExtStats.CheckedChanged += new System.EventHandler(this.chkbxPollUcomExtStats_CheckedChanged);
            //
            // btnReadUcomExtStats
            //
            this.btnReadUcomExtStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadUcomExtStats.Location = new System.Drawing.Point(6, 201);
            this.btnReadUcomExtStats.Name = "btnReadUcomExtStats";
            this.btnReadUcomExtStats.Size = new System.Drawing.Size(82, 23);
            this.btnReadUcomExtStats.TabIndex = 36;
            this.btnReadUcomExtStats.Text = "Read";
            this.btnReadUcomExtStats.UseVisualStyleBackColor = true;
            this.btnReadUcomExtStats.Click += new System.EventHandler(this.btnReadUcomExtStats_Click);
            //
            // tbxUcomExtStatsErrCtr
            //
            this.tbxUcomExtStatsErrCtr.Location = new System.Drawing.Point(123, 71);
            this.tbxUcomExtStatsErrCtr.Name = "tbxUcomExtStatsErrCtr";
            this.tbxUcomExtStatsErrCtr.ReadOnly = true;
            this.tbxUcomExtStatsErrCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsErrCtr.TabIndex = 35;
            this.tbxUcomExtStatsErrCtr.TabStop = false;
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 74);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(45, 13);
            this.label57.TabIndex = 34;
            this.label57.Text = "Error Ctr";
            //
            // tbxUcomExtStatsTxCtr
            //
            this.tbxUcomExtStatsTxCtr.Location = new System.Drawing.Point(123, 45);
            this.tbxUcomExtStatsTxCtr.Name = "tbxUcomExtStatsTxCtr";
            this.tbxUcomExtStatsTxCtr.ReadOnly = true;
            this.tbxUcomExtStatsTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsTxCtr.TabIndex = 33;
            this.tbxUcomExtStatsTxCtr.TabStop = false;
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 48);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(35, 13);
            this.label58.TabIndex = 32;
            this.label58.Text = "Tx Ctr";
            //
            // tbxUcomExtStatsRxCtr
            //
            this.tbxUcomExtStatsRxCtr.Location = new System.Drawing.Point(123, 19);
            this.tbxUcomExtStatsRxCtr.Name = "tbxUcomExtStatsRxCtr";
            this.tbxUcomExtStatsRxCtr.ReadOnly = true;
            this.tbxUcomExtStatsRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomExtStatsRxCtr.TabIndex = 31;
            this.tbxUcomExtStatsRxCtr.TabStop = false;
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 22);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(36, 13);
            this.label59.TabIndex = 30;
            this.label59.Text = "Rx Ctr";
            //
            // grbxUcomCfg
            //
            this.grbxUcomCfg.Controls.Add(this.btnWriteUcomCfg);
            this.grbxUcomCfg.Controls.Add(this.cobxUcomMode);
            this.grbxUcomCfg.Controls.Add(this.btnReadUcomCfg);
            this.grbxUcomCfg.Controls.Add(this.label45);
            this.grbxUcomCfg.Location = new System.Drawing.Point(6, 7);
            this.grbxUcomCfg.Name = "grbxUcomCfg";
            this.grbxUcomCfg.Size = new System.Drawing.Size(229, 75);
            this.grbxUcomCfg.TabIndex = 4;
            this.grbxUcomCfg.TabStop = false;
            this.grbxUcomCfg.Text = "UCOM Configuration";
            //
            // btnWriteUcomCfg
            //
            this.btnWriteUcomCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteUcomCfg.Location = new System.Drawing.Point(94, 45);
            this.btnWriteUcomCfg.Name = "btnWriteUcomCfg";
            this.btnWriteUcomCfg.Size = new System.Drawing.Size(82, 23);
            this.btnWriteUcomCfg.TabIndex = 40;
            this.btnWriteUcomCfg.Text = "Write";
            this.btnWriteUcomCfg.UseVisualStyleBackColor = true;
            this.btnWriteUcomCfg.Click += new System.EventHandler(this.btnWriteUcomCfg_Click);
            //
            // cobxUcomMode
            //
            this.cobxUcomMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxUcomMode.FormattingEnabled = true;
            this.cobxUcomMode.Items.AddRange(new object[] {
            "Normal Op (0)",
            "Transp PT (1)"});
            this.cobxUcomMode.Location = new System.Drawing.Point(123, 18);
            this.cobxUcomMode.Name = "cobxUcomMode";
            this.cobxUcomMode.Size = new System.Drawing.Size(100, 21);
            this.cobxUcomMode.TabIndex = 39;
            //
            // btnReadUcomCfg
            //
            this.btnReadUcomCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadUcomCfg.Location = new System.Drawing.Point(6, 46);
            this.btnReadUcomCfg.Name = "btnReadUcomCfg";
            this.btnReadUcomCfg.Size = new System.Drawing.Size(82, 23);
            this.btnReadUcomCfg.TabIndex = 37;
            this.btnReadUcomCfg.Text = "Read";
            this.btnReadUcomCfg.UseVisualStyleBackColor = true;
            this.btnReadUcomCfg.Click += new System.EventHandler(this.btnReadUcomCfg_Click);
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 21);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 34;
            this.label45.Text = "Mode";
            //
            // grbxUcomGasStats
            //
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsOwnTxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label52);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsOwnRxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label47);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsForeignTxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label46);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsForeignRxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label48);
            this.grbxUcomGasStats.Controls.Add(this.chkbxPollUcomGasStats);
            this.grbxUcomGasStats.Controls.Add(this.btnReadUcomGasStats);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsErrCtr);
            this.grbxUcomGasStats.Controls.Add(this.label49);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsTxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label50);
            this.grbxUcomGasStats.Controls.Add(this.tbxUcomGasStatsRxCtr);
            this.grbxUcomGasStats.Controls.Add(this.label51);
            this.grbxUcomGasStats.Location = new System.Drawing.Point(241, 7);
            this.grbxUcomGasStats.Name = "grbxUcomGasStats";
            this.grbxUcomGasStats.Size = new System.Drawing.Size(229, 231);
            this.grbxUcomGasStats.TabIndex = 3;
            this.grbxUcomGasStats.TabStop = false;
            this.grbxUcomGasStats.Text = "Gas Stats";
            //
            // tbxUcomGasStatsOwnTxCtr
            //
            this.tbxUcomGasStatsOwnTxCtr.Location = new System.Drawing.Point(123, 175);
            this.tbxUcomGasStatsOwnTxCtr.Name = "tbxUcomGasStatsOwnTxCtr";
            this.tbxUcomGasStatsOwnTxCtr.ReadOnly = true;
            this.tbxUcomGasStatsOwnTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsOwnTxCtr.TabIndex = 46;
            this.tbxUcomGasStatsOwnTxCtr.TabStop = false;
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 178);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 13);
            this.label52.TabIndex = 45;
            this.label52.Text = "Own Tx Ctr";
            //
            // tbxUcomGasStatsOwnRxCtr
            //
            this.tbxUcomGasStatsOwnRxCtr.Location = new System.Drawing.Point(123, 149);
            this.tbxUcomGasStatsOwnRxCtr.Name = "tbxUcomGasStatsOwnRxCtr";
            this.tbxUcomGasStatsOwnRxCtr.ReadOnly = true;
            this.tbxUcomGasStatsOwnRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsOwnRxCtr.TabIndex = 44;
            this.tbxUcomGasStatsOwnRxCtr.TabStop = false;
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 152);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(61, 13);
            this.label47.TabIndex = 43;
            this.label47.Text = "Own Rx Ctr";
            //
            // tbxUcomGasStatsForeignTxCtr
            //
            this.tbxUcomGasStatsForeignTxCtr.Location = new System.Drawing.Point(123, 123);
            this.tbxUcomGasStatsForeignTxCtr.Name = "tbxUcomGasStatsForeignTxCtr";
            this.tbxUcomGasStatsForeignTxCtr.ReadOnly = true;
            this.tbxUcomGasStatsForeignTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsForeignTxCtr.TabIndex = 42;
            this.tbxUcomGasStatsForeignTxCtr.TabStop = false;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 126);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(73, 13);
            this.label46.TabIndex = 41;
            this.label46.Text = "Foreign Tx Ctr";
            //
            // tbxUcomGasStatsForeignRxCtr
            //
            this.tbxUcomGasStatsForeignRxCtr.Location = new System.Drawing.Point(123, 97);
            this.tbxUcomGasStatsForeignRxCtr.Name = "tbxUcomGasStatsForeignRxCtr";
            this.tbxUcomGasStatsForeignRxCtr.ReadOnly = true;
            this.tbxUcomGasStatsForeignRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsForeignRxCtr.TabIndex = 40;
            this.tbxUcomGasStatsForeignRxCtr.TabStop = false;
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 100);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(74, 13);
            this.label48.TabIndex = 39;
            this.label48.Text = "Foreign Rx Ctr";
            //
            // chkbxPollUcomGasStats
            //
            this.chkbxPollUcomGasStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbxPollUcomGasStats.AutoSize = true;
            this.chkbxPollUcomGasStats.Location = new System.Drawing.Point(182, 205);
            this.chkbxPollUcomGasStats.Name = "chkbxPollUcomGasStats";
            this.chkbxPollUcomGasStats.Size = new System.Drawing.Size(43, 17);
            this.chkbxPollUcomGasStats.TabIndex = 38;
            this.chkbxPollUcomGasStats.Text = "Poll";
            this.chkbxPollUcomGasStats.UseVisualStyleBackColor = true;
            this.chkbxPollUcomGasStats.CheckedChanged += new System.EventHandler(this.chkbxPollUcomGasStats_CheckedChanged);
            //
            // btnReadUcomGasStats
            //
            this.btnReadUcomGasStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadUcomGasStats.Location = new System.Drawing.Point(6, 201);
            this.btnReadUcomGasStats.Name = "btnReadUcomGasStats";
            this.btnReadUcomGasStats.Size = new System.Drawing.Size(82, 23);
            this.btnReadUcomGasStats.TabIndex = 36;
            this.btnReadUcomGasStats.Text = "Read";
            this.btnReadUcomGasStats.UseVisualStyleBackColor = true;
            this.btnReadUcomGasStats.Click += new System.EventHandler(this.btnReadUcomGasStats_Click);
            //
            // tbxUcomGasStatsErrCtr
            //
            this.tbxUcomGasStatsErrCtr.Location = new System.Drawing.Point(123, 71);
            this.tbxUcomGasStatsErrCtr.Name = "tbxUcomGasStatsErrCtr";
            this.tbxUcomGasStatsErrCtr.ReadOnly = true;
            this.tbxUcomGasStatsErrCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsErrCtr.TabIndex = 35;
            this.tbxUcomGasStatsErrCtr.TabStop = false;
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 74);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 13);
            this.label49.TabIndex = 34;
            this.label49.Text = "Error Ctr";
            //
            // tbxUcomGasStatsTxCtr
            //
            this.tbxUcomGasStatsTxCtr.Location = new System.Drawing.Point(123, 45);
            this.tbxUcomGasStatsTxCtr.Name = "tbxUcomGasStatsTxCtr";
            this.tbxUcomGasStatsTxCtr.ReadOnly = true;
            this.tbxUcomGasStatsTxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsTxCtr.TabIndex = 33;
            this.tbxUcomGasStatsTxCtr.TabStop = false;
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 48);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 13);
            this.label50.TabIndex = 32;
            this.label50.Text = "Tx Ctr";
            //
            // tbxUcomGasStatsRxCtr
            //
            this.tbxUcomGasStatsRxCtr.Location = new System.Drawing.Point(123, 19);
            this.tbxUcomGasStatsRxCtr.Name = "tbxUcomGasStatsRxCtr";
            this.tbxUcomGasStatsRxCtr.ReadOnly = true;
            this.tbxUcomGasStatsRxCtr.Size = new System.Drawing.Size(100, 20);
            this.tbxUcomGasStatsRxCtr.TabIndex = 31;
            this.tbxUcomGasStatsRxCtr.TabStop = false;
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 22);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 13);
            this.label51.TabIndex = 30;
            this.label51.Text = "Rx Ctr";
            //
            // labPluginVersion
            //
            this.labPluginVersion.AutoSize = true;
            this.labPluginVersion.Location = new System.Drawing.Point(120, 17);
            this.labPluginVersion.Name = "labPluginVersion";
            this.labPluginVersion.Size = new System.Drawing.Size(0, 13);
            this.labPluginVersion.TabIndex = 24;
            //
            // timerUpdate
            //
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            //
            // grbxUcomDisaReason
            //
            this.grbxUcomDisaReason.Controls.Add(this.chbxUcomDisaReasonCsDisa);
            this.grbxUcomDisaReason.Controls.Add(this.chbxUcomDisaReasonSnInvalid);
            this.grbxUcomDisaReason.Controls.Add(this.chbxUcomDisaReasonHwLic);
            this.grbxUcomDisaReason.Location = new System.Drawing.Point(6, 88);
            this.grbxUcomDisaReason.Name = "grbxUcomDisaReason";
            this.grbxUcomDisaReason.Size = new System.Drawing.Size(229, 150);
            this.grbxUcomDisaReason.TabIndex = 6;
            this.grbxUcomDisaReason.TabStop = false;
            this.grbxUcomDisaReason.Text = "UCOM Disabled Reason";
            //
            // chbxUcomDisaReasonHwLic
            //
            this.chbxUcomDisaReasonHwLic.AutoCheck = false;
            this.chbxUcomDisaReasonHwLic.AutoSize = true;
            this.chbxUcomDisaReasonHwLic.Location = new System.Drawing.Point(9, 21);
            this.chbxUcomDisaReasonHwLic.Name = "chbxUcomDisaReasonHwLic";
            this.chbxUcomDisaReasonHwLic.Size = new System.Drawing.Size(123, 17);
            this.chbxUcomDisaReasonHwLic.TabIndex = 0;
            this.chbxUcomDisaReasonHwLic.Text = "HW License Missing";
            this.chbxUcomDisaReasonHwLic.UseVisualStyleBackColor = true;
            //
            // chbxUcomDisaReasonSnInvalid
            //
            this.chbxUcomDisaReasonSnInvalid.AutoCheck = false;
            this.chbxUcomDisaReasonSnInvalid.AutoSize = true;
            this.chbxUcomDisaReasonSnInvalid.Location = new System.Drawing.Point(9, 44);
            this.chbxUcomDisaReasonSnInvalid.Name = "chbxUcomDisaReasonSnInvalid";
            this.chbxUcomDisaReasonSnInvalid.Size = new System.Drawing.Size(80, 17);
            this.chbxUcomDisaReasonSnInvalid.TabIndex = 1;
            this.chbxUcomDisaReasonSnInvalid.Text = "S/N Invalid";
            this.chbxUcomDisaReasonSnInvalid.UseVisualStyleBackColor = true;
            //
            // chbxUcomDisaReasonCsDisa
            //
            this.chbxUcomDisaReasonCsDisa.AutoCheck = false;
            this.chbxUcomDisaReasonCsDisa.AutoSize = true;
            this.chbxUcomDisaReasonCsDisa.Location = new System.Drawing.Point(9, 67);
            this.chbxUcomDisaReasonCsDisa.Name = "chbxUcomDisaReasonCsDisa";
            this.chbxUcomDisaReasonCsDisa.Size = new System.Drawing.Size(84, 17);
            this.chbxUcomDisaReasonCsDisa.TabIndex = 2;
            this.chbxUcomDisaReasonCsDisa.Text = "CS Disabled";
            this.chbxUcomDisaReasonCsDisa.UseVisualStyleBackColor = true;
            //
            // MainPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPluginVersion);
            this.Controls.Add(this.grbUpdate);
            this.Controls.Add(this.labPluginTitle);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(996, 677);
            this.Load += new System.EventHandler(this.JALMERIO_Plugin_Load);
            this.grbUpdate.ResumeLayout(false);
            this.grbUpdate.PerformLayout();
            this.tabCtrlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.grbxStartup.ResumeLayout(false);
            this.grbxStartup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudSwitchToAutoDelay)).EndInit();
            this.grbxPowerStatus.ResumeLayout(false);
            this.grbxPowerStatus.PerformLayout();
            this.grbxUndervoltage.ResumeLayout(false);
            this.grbxUndervoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudUndervoltDetectionTime)).EndInit();
            this.grbxH2o2Valve.ResumeLayout(false);
            this.grbxH2o2Valve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudH2o2ValveCutoffDetectionTime)).EndInit();
            this.grbxH2o2Additive.ResumeLayout(false);
            this.grbxH2o2Additive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudH2o2AddCtrlMap)).EndInit();
            this.grbxLab68Status.ResumeLayout(false);
            this.grbxLab68Status.PerformLayout();
            this.grbxIntakeManifoldPressure.ResumeLayout(false);
            this.grbxIntakeManifoldPressure.PerformLayout();
            this.grbxUserButton.ResumeLayout(false);
            this.grbxUserButton.PerformLayout();
            this.grbxDisplayUnit.ResumeLayout(false);
            this.grbxDisplayUnit.PerformLayout();
            this.grbxDeviceInfo.ResumeLayout(false);
            this.grbxDeviceInfo.PerformLayout();
            this.grbxAnalogInputs.ResumeLayout(false);
            this.grbxAnalogInputs.PerformLayout();
            this.tabPageUcom.ResumeLayout(false);
            this.grbxUcomExtStats.ResumeLayout(false);
            this.grbxUcomExtStats.PerformLayout();
            this.grbxUcomCfg.ResumeLayout(false);
            this.grbxUcomCfg.PerformLayout();
            this.grbxUcomGasStats.ResumeLayout(false);
            this.grbxUcomGasStats.PerformLayout();
            this.grbxUcomDisaReason.ResumeLayout(false);
            this.grbxUcomDisaReason.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labPluginTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grbUpdate;
        private System.Windows.Forms.Label labPluginVersion;
        private System.Windows.Forms.TabControl tabCtrlMain;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.GroupBox grbxAnalogInputs;
        private System.Windows.Forms.Button btnReadAnalogInputs;
        private System.Windows.Forms.TextBox tbxAnIn5VMonitor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbxAnIn12VMonitor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxAnInMapVacuum;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.CheckBox chkbxPollAnalogInputs;
        private System.Windows.Forms.TextBox tbxError;
        private System.Windows.Forms.TextBox tbxAnInCpuTemp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbxDeviceInfo;
        private System.Windows.Forms.TextBox tbxSerialNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxFirmwareBuild;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxFirmwareVersion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxHardwareVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxBuildTimestamp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grbxDisplayUnit;
        private System.Windows.Forms.TextBox tbxDispUnitDataLed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxDispUnitDataExt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbxDispUnitCmd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnReadDispUnit;
        private System.Windows.Forms.GroupBox grbxUserButton;
        private System.Windows.Forms.CheckBox chbxUserButtonEnabled;
        private System.Windows.Forms.Button btnReadUserButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxUserButtonStatus;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cobxUserButtonOverrideStatus;
        private System.Windows.Forms.Button btnWriteUserButton;
        private System.Windows.Forms.GroupBox grbxIntakeManifoldPressure;
        private System.Windows.Forms.CheckBox chkbxPollIntakePressure;
        private System.Windows.Forms.Button btnReadIntakePressure;
        private System.Windows.Forms.TextBox tbxIntakePress_kPa;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbxIntakePress_mV;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkbxPollDisplayUnit;
        private System.Windows.Forms.GroupBox grbxLab68Status;
        private System.Windows.Forms.CheckBox chkbxPollLab68Status;
        private System.Windows.Forms.Button btnReadLab68Status;
        private System.Windows.Forms.TextBox tbxLab68Status;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox grbxH2o2Additive;
        private System.Windows.Forms.Button btnSetH2o2AddCtrlMapLinear;
        private System.Windows.Forms.Button btnSetH2o2AddCtrlMapConst;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numudH2o2AddCtrlMap;
        private System.Windows.Forms.CheckBox chkbxPollH2o2Add;
        private System.Windows.Forms.Button btnReadH2o2Add;
        private System.Windows.Forms.TextBox tbxH2o2AddCtrlVal_mV;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbxH2o2AddStatus;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox grbxH2o2Valve;
        private System.Windows.Forms.CheckBox chkbxPollH2o2Valve;
        private System.Windows.Forms.Button btnReadH2o2Valve;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbxH2o2ValveStatus;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numudH2o2ValveCutoffDetectionTime;
        private System.Windows.Forms.Button btnWriteH2o2Valve;
        private System.Windows.Forms.GroupBox grbxUndervoltage;
        private System.Windows.Forms.Button btnRestartUndervoltDetection;
        private System.Windows.Forms.TextBox tbxUndervoltStatusLatched;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnWriteUndervolt;
        private System.Windows.Forms.NumericUpDown numudUndervoltDetectionTime;
        private System.Windows.Forms.CheckBox chkbxPollUndervolt;
        private System.Windows.Forms.Button btnReadUndervolt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbxUndervoltStatus;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox grbxPowerStatus;
        private System.Windows.Forms.CheckBox chkbxPollPowerStatus;
        private System.Windows.Forms.Button btnReadPowerStatus;
        private System.Windows.Forms.TextBox tbxPowerMotorStarted;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbxPowerIgnitionStatus;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbxPower12V;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cobxLab68OverrideStatus;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnWriteLab68Status;
        private System.Windows.Forms.Button btnWriteH2o2AddOverrideStatus;
        private System.Windows.Forms.ComboBox cobxH2o2AddOverrideStatus;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cobxH2o2ValveOverrideStatus;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cobxUndervoltOverrideStatus;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbxDispUnitLed8;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbxDispUnitLed7;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbxDispUnitLed6;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbxDispUnitLed5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbxDispUnitLed4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbxDispUnitLed3;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbxDispUnitLed2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbxDispUnitLed1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbxDispUnitLed0;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cobxDispUnitMode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button btnWriteDispUnit;
        private System.Windows.Forms.TextBox tbxPetrolInj2Activity;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox chbxEnaH2o2AddCtrlMapButtons;
        private System.Windows.Forms.TabPage tabPageUcom;
        private System.Windows.Forms.GroupBox grbxUcomCfg;
        private System.Windows.Forms.Button btnWriteUcomCfg;
        private System.Windows.Forms.ComboBox cobxUcomMode;
        private System.Windows.Forms.Button btnReadUcomCfg;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox grbxUcomGasStats;
        private System.Windows.Forms.TextBox tbxUcomGasStatsForeignRxCtr;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.CheckBox chkbxPollUcomGasStats;
        private System.Windows.Forms.Button btnReadUcomGasStats;
        private System.Windows.Forms.TextBox tbxUcomGasStatsErrCtr;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tbxUcomGasStatsTxCtr;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbxUcomGasStatsRxCtr;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tbxUcomGasStatsOwnTxCtr;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbxUcomGasStatsOwnRxCtr;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbxUcomGasStatsForeignTxCtr;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox grbxUcomExtStats;
        private System.Windows.Forms.TextBox tbxUcomExtStatsOwnTxCtr;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox tbxUcomExtStatsOwnRxCtr;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tbxUcomExtStatsForeignTxCtr;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox tbxUcomExtStatsForeignRxCtr;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.CheckBox chkbxPollUcomExtStats;
        private System.Windows.Forms.Button btnReadUcomExtStats;
        private System.Windows.Forms.TextBox tbxUcomExtStatsErrCtr;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbxUcomExtStatsTxCtr;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbxUcomExtStatsRxCtr;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox grbxStartup;
        private System.Windows.Forms.NumericUpDown numudSwitchToAutoDelay;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button btnWriteStartup;
        private System.Windows.Forms.Button btnReadStartup;
        private System.Windows.Forms.GroupBox grbxUcomDisaReason;
        private System.Windows.Forms.CheckBox chbxUcomDisaReasonCsDisa;
        private System.Windows.Forms.CheckBox chbxUcomDisaReasonSnInvalid;
        private System.Windows.Forms.CheckBox chbxUcomDisaReasonHwLic;
    }
}

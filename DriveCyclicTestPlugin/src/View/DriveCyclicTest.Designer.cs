namespace DriveCyclicTestPlugin.View
{
    partial class DriveCyclicTest
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grbxDriveCfg = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numudCycleTime = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numudInhibitTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cobxModeOfOpCfg = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxEncResolution = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxPosFormat = new System.Windows.Forms.TextBox();
            this.btnConfigure = new System.Windows.Forms.Button();
            this.btnLoadDefaults = new System.Windows.Forms.Button();
            this.btnResetNode = new System.Windows.Forms.Button();
            this.grbxMotionCfg = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numudVelocity = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numudPos1 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numudPos2 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numudIdleTime = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numudRampRatio = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numudRampPow = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numudMaxTargetTorque = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numudTorqueStepSize = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numudConstTargetTorque = new System.Windows.Forms.NumericUpDown();
            this.chbxEnaConstTargetTorque = new System.Windows.Forms.CheckBox();
            this.grbxDriveCtrl = new System.Windows.Forms.GroupBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.btnFaultReset = new System.Windows.Forms.Button();
            this.grbxDriveStatus = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxDriveState = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxModeOfOpDisp = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxStatusWord = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxActualPosition = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbxActualTorque = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbxFollowingErrorPos = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxFollowingErrorTorque = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbxModeOfOp = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxControlWord = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxTargetPosition = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxIpDataRecord = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbxTargetVelocity = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxTargetTorque = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxMotionState = new System.Windows.Forms.TextBox();
            this.grbxCycleStats = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxActualLatency = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbxMaxLatency = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbxMinLatency = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbxActualCycle = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbxNominalCycle = new System.Windows.Forms.TextBox();
            this.btnClearStatistics = new System.Windows.Forms.Button();
            this.grbxLog = new System.Windows.Forms.GroupBox();
            this.chbxLogNmt = new System.Windows.Forms.CheckBox();
            this.chbxLogSdoRead = new System.Windows.Forms.CheckBox();
            this.chbxLogSdoWrite = new System.Windows.Forms.CheckBox();
            this.chbxLogPdoSend = new System.Windows.Forms.CheckBox();
            this.chbxLogPdoReceive = new System.Windows.Forms.CheckBox();
            this.chbxLogMotionState = new System.Windows.Forms.CheckBox();
            this.chbxLogInfo = new System.Windows.Forms.CheckBox();
            this.chbxLogPause = new System.Windows.Forms.CheckBox();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numudCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudInhibitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudIdleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudRampRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudRampPow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMaxTargetTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudTorqueStepSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudConstTargetTorque)).BeginInit();
            this.grbxDriveCfg.SuspendLayout();
            this.grbxMotionCfg.SuspendLayout();
            this.grbxDriveCtrl.SuspendLayout();
            this.grbxDriveStatus.SuspendLayout();
            this.grbxCycleStats.SuspendLayout();
            this.grbxLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbxDriveCfg
            // 
            this.grbxDriveCfg.Controls.Add(this.label1);
            this.grbxDriveCfg.Controls.Add(this.numudCycleTime);
            this.grbxDriveCfg.Controls.Add(this.label2);
            this.grbxDriveCfg.Controls.Add(this.numudInhibitTime);
            this.grbxDriveCfg.Controls.Add(this.label3);
            this.grbxDriveCfg.Controls.Add(this.cobxModeOfOpCfg);
            this.grbxDriveCfg.Controls.Add(this.label4);
            this.grbxDriveCfg.Controls.Add(this.tbxEncResolution);
            this.grbxDriveCfg.Controls.Add(this.label5);
            this.grbxDriveCfg.Controls.Add(this.tbxPosFormat);
            this.grbxDriveCfg.Controls.Add(this.btnConfigure);
            this.grbxDriveCfg.Controls.Add(this.btnLoadDefaults);
            this.grbxDriveCfg.Controls.Add(this.btnResetNode);
            this.grbxDriveCfg.Text = "Drive Configuration";
            this.grbxDriveCfg.Location = new System.Drawing.Point(3, 3);
            this.grbxDriveCfg.Name = "grbxDriveCfg";
            this.grbxDriveCfg.Size = new System.Drawing.Size(300, 205);
            this.grbxDriveCfg.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Cycle Time [ms]";
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 1;
            // 
            // numudCycleTime
            // 
            this.numudCycleTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numudCycleTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numudCycleTime.Location = new System.Drawing.Point(140, 20);
            this.numudCycleTime.Name = "numudCycleTime";
            this.numudCycleTime.Size = new System.Drawing.Size(120, 20);
            this.numudCycleTime.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Inhibit Time [ms]";
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            // 
            // numudInhibitTime
            // 
            this.numudInhibitTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numudInhibitTime.Location = new System.Drawing.Point(140, 46);
            this.numudInhibitTime.Name = "numudInhibitTime";
            this.numudInhibitTime.Size = new System.Drawing.Size(120, 20);
            this.numudInhibitTime.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Mode of Operation";
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            // 
            // cobxModeOfOpCfg
            // 
            this.cobxModeOfOpCfg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxModeOfOpCfg.FormattingEnabled = true;
            this.cobxModeOfOpCfg.Items.AddRange(new object[] { "IP", "CSP", "CSV", "CST" });
            this.cobxModeOfOpCfg.SelectedIndexChanged += new System.EventHandler(this.cobxModeOfOpCfg_SelectedIndexChanged);
            this.cobxModeOfOpCfg.Location = new System.Drawing.Point(140, 72);
            this.cobxModeOfOpCfg.Name = "cobxModeOfOpCfg";
            this.cobxModeOfOpCfg.Size = new System.Drawing.Size(120, 21);
            this.cobxModeOfOpCfg.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Encoder Resolution";
            this.label4.Location = new System.Drawing.Point(6, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 7;
            // 
            // tbxEncResolution
            // 
            this.tbxEncResolution.ReadOnly = true;
            this.tbxEncResolution.Location = new System.Drawing.Point(140, 98);
            this.tbxEncResolution.Name = "tbxEncResolution";
            this.tbxEncResolution.Size = new System.Drawing.Size(120, 20);
            this.tbxEncResolution.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "Position Format";
            this.label5.Location = new System.Drawing.Point(6, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 9;
            // 
            // tbxPosFormat
            // 
            this.tbxPosFormat.ReadOnly = true;
            this.tbxPosFormat.Location = new System.Drawing.Point(140, 124);
            this.tbxPosFormat.Name = "tbxPosFormat";
            this.tbxPosFormat.Size = new System.Drawing.Size(120, 20);
            this.tbxPosFormat.TabIndex = 10;
            // 
            // btnConfigure
            // 
            this.btnConfigure.Text = "Configure";
            this.btnConfigure.UseVisualStyleBackColor = true;
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            this.btnConfigure.Location = new System.Drawing.Point(6, 154);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(90, 23);
            this.btnConfigure.TabIndex = 11;
            // 
            // btnLoadDefaults
            // 
            this.btnLoadDefaults.Text = "Load Defaults";
            this.btnLoadDefaults.UseVisualStyleBackColor = true;
            this.btnLoadDefaults.Click += new System.EventHandler(this.btnLoadDefaults_Click);
            this.btnLoadDefaults.Location = new System.Drawing.Point(102, 154);
            this.btnLoadDefaults.Name = "btnLoadDefaults";
            this.btnLoadDefaults.Size = new System.Drawing.Size(90, 23);
            this.btnLoadDefaults.TabIndex = 12;
            // 
            // btnResetNode
            // 
            this.btnResetNode.Text = "Reset Node";
            this.btnResetNode.UseVisualStyleBackColor = true;
            this.btnResetNode.Click += new System.EventHandler(this.btnResetNode_Click);
            this.btnResetNode.Location = new System.Drawing.Point(198, 154);
            this.btnResetNode.Name = "btnResetNode";
            this.btnResetNode.Size = new System.Drawing.Size(90, 23);
            this.btnResetNode.TabIndex = 13;
            // 
            // grbxMotionCfg
            // 
            this.grbxMotionCfg.Controls.Add(this.label6);
            this.grbxMotionCfg.Controls.Add(this.numudVelocity);
            this.grbxMotionCfg.Controls.Add(this.label7);
            this.grbxMotionCfg.Controls.Add(this.numudPos1);
            this.grbxMotionCfg.Controls.Add(this.label8);
            this.grbxMotionCfg.Controls.Add(this.numudPos2);
            this.grbxMotionCfg.Controls.Add(this.label9);
            this.grbxMotionCfg.Controls.Add(this.numudIdleTime);
            this.grbxMotionCfg.Controls.Add(this.label10);
            this.grbxMotionCfg.Controls.Add(this.numudRampRatio);
            this.grbxMotionCfg.Controls.Add(this.label11);
            this.grbxMotionCfg.Controls.Add(this.numudRampPow);
            this.grbxMotionCfg.Controls.Add(this.label12);
            this.grbxMotionCfg.Controls.Add(this.numudMaxTargetTorque);
            this.grbxMotionCfg.Controls.Add(this.label13);
            this.grbxMotionCfg.Controls.Add(this.numudTorqueStepSize);
            this.grbxMotionCfg.Controls.Add(this.label14);
            this.grbxMotionCfg.Controls.Add(this.numudConstTargetTorque);
            this.grbxMotionCfg.Controls.Add(this.chbxEnaConstTargetTorque);
            this.grbxMotionCfg.Text = "Motion Configuration";
            this.grbxMotionCfg.Location = new System.Drawing.Point(3, 214);
            this.grbxMotionCfg.Name = "grbxMotionCfg";
            this.grbxMotionCfg.Size = new System.Drawing.Size(300, 290);
            this.grbxMotionCfg.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Text = "Velocity [rpm]";
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 15;
            // 
            // numudVelocity
            // 
            this.numudVelocity.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numudVelocity.Location = new System.Drawing.Point(140, 20);
            this.numudVelocity.Name = "numudVelocity";
            this.numudVelocity.Size = new System.Drawing.Size(120, 20);
            this.numudVelocity.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Text = "Position 1";
            this.label7.Location = new System.Drawing.Point(6, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 17;
            // 
            // numudPos1
            // 
            this.numudPos1.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numudPos1.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.numudPos1.Location = new System.Drawing.Point(140, 46);
            this.numudPos1.Name = "numudPos1";
            this.numudPos1.Size = new System.Drawing.Size(120, 20);
            this.numudPos1.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Text = "Position 2";
            this.label8.Location = new System.Drawing.Point(6, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 19;
            // 
            // numudPos2
            // 
            this.numudPos2.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numudPos2.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.numudPos2.Location = new System.Drawing.Point(140, 72);
            this.numudPos2.Name = "numudPos2";
            this.numudPos2.Size = new System.Drawing.Size(120, 20);
            this.numudPos2.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Text = "Idle Time [ms]";
            this.label9.Location = new System.Drawing.Point(6, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 13);
            this.label9.TabIndex = 21;
            // 
            // numudIdleTime
            // 
            this.numudIdleTime.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numudIdleTime.Location = new System.Drawing.Point(140, 98);
            this.numudIdleTime.Name = "numudIdleTime";
            this.numudIdleTime.Size = new System.Drawing.Size(120, 20);
            this.numudIdleTime.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Text = "Ramp Ratio";
            this.label10.Location = new System.Drawing.Point(6, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 23;
            // 
            // numudRampRatio
            // 
            this.numudRampRatio.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numudRampRatio.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numudRampRatio.Location = new System.Drawing.Point(140, 124);
            this.numudRampRatio.Name = "numudRampRatio";
            this.numudRampRatio.Size = new System.Drawing.Size(120, 20);
            this.numudRampRatio.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Text = "Ramp Power";
            this.label11.Location = new System.Drawing.Point(6, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 13);
            this.label11.TabIndex = 25;
            // 
            // numudRampPow
            // 
            this.numudRampPow.DecimalPlaces = 2;
            this.numudRampPow.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numudRampPow.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numudRampPow.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numudRampPow.Location = new System.Drawing.Point(140, 150);
            this.numudRampPow.Name = "numudRampPow";
            this.numudRampPow.Size = new System.Drawing.Size(120, 20);
            this.numudRampPow.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Text = "Max Target Torque";
            this.label12.Location = new System.Drawing.Point(6, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 13);
            this.label12.TabIndex = 27;
            // 
            // numudMaxTargetTorque
            // 
            this.numudMaxTargetTorque.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numudMaxTargetTorque.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numudMaxTargetTorque.Location = new System.Drawing.Point(140, 176);
            this.numudMaxTargetTorque.Name = "numudMaxTargetTorque";
            this.numudMaxTargetTorque.Size = new System.Drawing.Size(120, 20);
            this.numudMaxTargetTorque.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Text = "Torque Step Size";
            this.label13.Location = new System.Drawing.Point(6, 205);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 29;
            // 
            // numudTorqueStepSize
            // 
            this.numudTorqueStepSize.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numudTorqueStepSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numudTorqueStepSize.Location = new System.Drawing.Point(140, 202);
            this.numudTorqueStepSize.Name = "numudTorqueStepSize";
            this.numudTorqueStepSize.Size = new System.Drawing.Size(120, 20);
            this.numudTorqueStepSize.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Text = "Const Target Torque";
            this.label14.Location = new System.Drawing.Point(6, 231);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 13);
            this.label14.TabIndex = 31;
            // 
            // numudConstTargetTorque
            // 
            this.numudConstTargetTorque.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numudConstTargetTorque.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numudConstTargetTorque.Location = new System.Drawing.Point(140, 228);
            this.numudConstTargetTorque.Name = "numudConstTargetTorque";
            this.numudConstTargetTorque.Size = new System.Drawing.Size(120, 20);
            this.numudConstTargetTorque.TabIndex = 32;
            // 
            // chbxEnaConstTargetTorque
            // 
            this.chbxEnaConstTargetTorque.AutoSize = true;
            this.chbxEnaConstTargetTorque.Text = "Enable Const Target Torque";
            this.chbxEnaConstTargetTorque.UseVisualStyleBackColor = true;
            this.chbxEnaConstTargetTorque.Location = new System.Drawing.Point(6, 257);
            this.chbxEnaConstTargetTorque.Name = "chbxEnaConstTargetTorque";
            this.chbxEnaConstTargetTorque.Size = new System.Drawing.Size(160, 17);
            this.chbxEnaConstTargetTorque.TabIndex = 33;
            // 
            // grbxDriveCtrl
            // 
            this.grbxDriveCtrl.Controls.Add(this.btnStart);
            this.grbxDriveCtrl.Controls.Add(this.btnStop);
            this.grbxDriveCtrl.Controls.Add(this.btnShutdown);
            this.grbxDriveCtrl.Controls.Add(this.btnFaultReset);
            this.grbxDriveCtrl.Text = "Drive Control";
            this.grbxDriveCtrl.Location = new System.Drawing.Point(309, 3);
            this.grbxDriveCtrl.Name = "grbxDriveCtrl";
            this.grbxDriveCtrl.Size = new System.Drawing.Size(300, 80);
            this.grbxDriveCtrl.TabIndex = 34;
            // 
            // btnStart
            // 
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStart.Location = new System.Drawing.Point(6, 19);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(140, 23);
            this.btnStart.TabIndex = 35;
            // 
            // btnStop
            // 
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnStop.Location = new System.Drawing.Point(152, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(140, 23);
            this.btnStop.TabIndex = 36;
            // 
            // btnShutdown
            // 
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            this.btnShutdown.Location = new System.Drawing.Point(6, 48);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(140, 23);
            this.btnShutdown.TabIndex = 37;
            // 
            // btnFaultReset
            // 
            this.btnFaultReset.Text = "Fault Reset";
            this.btnFaultReset.UseVisualStyleBackColor = true;
            this.btnFaultReset.Click += new System.EventHandler(this.btnFaultReset_Click);
            this.btnFaultReset.Location = new System.Drawing.Point(152, 48);
            this.btnFaultReset.Name = "btnFaultReset";
            this.btnFaultReset.Size = new System.Drawing.Size(140, 23);
            this.btnFaultReset.TabIndex = 38;
            // 
            // grbxDriveStatus
            // 
            this.grbxDriveStatus.Controls.Add(this.label15);
            this.grbxDriveStatus.Controls.Add(this.tbxDriveState);
            this.grbxDriveStatus.Controls.Add(this.label16);
            this.grbxDriveStatus.Controls.Add(this.tbxModeOfOpDisp);
            this.grbxDriveStatus.Controls.Add(this.label17);
            this.grbxDriveStatus.Controls.Add(this.tbxStatusWord);
            this.grbxDriveStatus.Controls.Add(this.label18);
            this.grbxDriveStatus.Controls.Add(this.tbxActualPosition);
            this.grbxDriveStatus.Controls.Add(this.label19);
            this.grbxDriveStatus.Controls.Add(this.tbxActualTorque);
            this.grbxDriveStatus.Controls.Add(this.label20);
            this.grbxDriveStatus.Controls.Add(this.tbxFollowingErrorPos);
            this.grbxDriveStatus.Controls.Add(this.label21);
            this.grbxDriveStatus.Controls.Add(this.tbxFollowingErrorTorque);
            this.grbxDriveStatus.Controls.Add(this.label22);
            this.grbxDriveStatus.Controls.Add(this.tbxModeOfOp);
            this.grbxDriveStatus.Controls.Add(this.label23);
            this.grbxDriveStatus.Controls.Add(this.tbxControlWord);
            this.grbxDriveStatus.Controls.Add(this.label24);
            this.grbxDriveStatus.Controls.Add(this.tbxTargetPosition);
            this.grbxDriveStatus.Controls.Add(this.label25);
            this.grbxDriveStatus.Controls.Add(this.tbxIpDataRecord);
            this.grbxDriveStatus.Controls.Add(this.label26);
            this.grbxDriveStatus.Controls.Add(this.tbxTargetVelocity);
            this.grbxDriveStatus.Controls.Add(this.label27);
            this.grbxDriveStatus.Controls.Add(this.tbxTargetTorque);
            this.grbxDriveStatus.Controls.Add(this.label28);
            this.grbxDriveStatus.Controls.Add(this.tbxMotionState);
            this.grbxDriveStatus.Text = "Drive Status";
            this.grbxDriveStatus.Location = new System.Drawing.Point(309, 89);
            this.grbxDriveStatus.Name = "grbxDriveStatus";
            this.grbxDriveStatus.Size = new System.Drawing.Size(300, 390);
            this.grbxDriveStatus.TabIndex = 39;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Text = "Drive State";
            this.label15.Location = new System.Drawing.Point(6, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 13);
            this.label15.TabIndex = 40;
            // 
            // tbxDriveState
            // 
            this.tbxDriveState.ReadOnly = true;
            this.tbxDriveState.Location = new System.Drawing.Point(140, 20);
            this.tbxDriveState.Name = "tbxDriveState";
            this.tbxDriveState.Size = new System.Drawing.Size(150, 20);
            this.tbxDriveState.TabIndex = 41;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Text = "Mode of Op. Display";
            this.label16.Location = new System.Drawing.Point(6, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 13);
            this.label16.TabIndex = 42;
            // 
            // tbxModeOfOpDisp
            // 
            this.tbxModeOfOpDisp.ReadOnly = true;
            this.tbxModeOfOpDisp.Location = new System.Drawing.Point(140, 46);
            this.tbxModeOfOpDisp.Name = "tbxModeOfOpDisp";
            this.tbxModeOfOpDisp.Size = new System.Drawing.Size(150, 20);
            this.tbxModeOfOpDisp.TabIndex = 43;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Text = "Status Word";
            this.label17.Location = new System.Drawing.Point(6, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 13);
            this.label17.TabIndex = 44;
            // 
            // tbxStatusWord
            // 
            this.tbxStatusWord.ReadOnly = true;
            this.tbxStatusWord.Location = new System.Drawing.Point(140, 72);
            this.tbxStatusWord.Name = "tbxStatusWord";
            this.tbxStatusWord.Size = new System.Drawing.Size(150, 20);
            this.tbxStatusWord.TabIndex = 45;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "Actual Position";
            this.label18.Location = new System.Drawing.Point(6, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 46;
            // 
            // tbxActualPosition
            // 
            this.tbxActualPosition.ReadOnly = true;
            this.tbxActualPosition.Location = new System.Drawing.Point(140, 98);
            this.tbxActualPosition.Name = "tbxActualPosition";
            this.tbxActualPosition.Size = new System.Drawing.Size(150, 20);
            this.tbxActualPosition.TabIndex = 47;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Text = "Actual Torque";
            this.label19.Location = new System.Drawing.Point(6, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 13);
            this.label19.TabIndex = 48;
            // 
            // tbxActualTorque
            // 
            this.tbxActualTorque.ReadOnly = true;
            this.tbxActualTorque.Location = new System.Drawing.Point(140, 124);
            this.tbxActualTorque.Name = "tbxActualTorque";
            this.tbxActualTorque.Size = new System.Drawing.Size(150, 20);
            this.tbxActualTorque.TabIndex = 49;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Text = "Following Error Pos.";
            this.label20.Location = new System.Drawing.Point(6, 153);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 50;
            // 
            // tbxFollowingErrorPos
            // 
            this.tbxFollowingErrorPos.ReadOnly = true;
            this.tbxFollowingErrorPos.Location = new System.Drawing.Point(140, 150);
            this.tbxFollowingErrorPos.Name = "tbxFollowingErrorPos";
            this.tbxFollowingErrorPos.Size = new System.Drawing.Size(150, 20);
            this.tbxFollowingErrorPos.TabIndex = 51;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Text = "Following Error Torque";
            this.label21.Location = new System.Drawing.Point(6, 179);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 52;
            // 
            // tbxFollowingErrorTorque
            // 
            this.tbxFollowingErrorTorque.ReadOnly = true;
            this.tbxFollowingErrorTorque.Location = new System.Drawing.Point(140, 176);
            this.tbxFollowingErrorTorque.Name = "tbxFollowingErrorTorque";
            this.tbxFollowingErrorTorque.Size = new System.Drawing.Size(150, 20);
            this.tbxFollowingErrorTorque.TabIndex = 53;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Text = "Mode of Operation";
            this.label22.Location = new System.Drawing.Point(6, 205);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 13);
            this.label22.TabIndex = 54;
            // 
            // tbxModeOfOp
            // 
            this.tbxModeOfOp.ReadOnly = true;
            this.tbxModeOfOp.Location = new System.Drawing.Point(140, 202);
            this.tbxModeOfOp.Name = "tbxModeOfOp";
            this.tbxModeOfOp.Size = new System.Drawing.Size(150, 20);
            this.tbxModeOfOp.TabIndex = 55;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Text = "Control Word";
            this.label23.Location = new System.Drawing.Point(6, 231);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 13);
            this.label23.TabIndex = 56;
            // 
            // tbxControlWord
            // 
            this.tbxControlWord.ReadOnly = true;
            this.tbxControlWord.Location = new System.Drawing.Point(140, 228);
            this.tbxControlWord.Name = "tbxControlWord";
            this.tbxControlWord.Size = new System.Drawing.Size(150, 20);
            this.tbxControlWord.TabIndex = 57;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Text = "Target Position";
            this.label24.Location = new System.Drawing.Point(6, 257);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 13);
            this.label24.TabIndex = 58;
            // 
            // tbxTargetPosition
            // 
            this.tbxTargetPosition.ReadOnly = true;
            this.tbxTargetPosition.Location = new System.Drawing.Point(140, 254);
            this.tbxTargetPosition.Name = "tbxTargetPosition";
            this.tbxTargetPosition.Size = new System.Drawing.Size(150, 20);
            this.tbxTargetPosition.TabIndex = 59;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Text = "IP Data Record";
            this.label25.Location = new System.Drawing.Point(6, 283);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 13);
            this.label25.TabIndex = 60;
            // 
            // tbxIpDataRecord
            // 
            this.tbxIpDataRecord.ReadOnly = true;
            this.tbxIpDataRecord.Location = new System.Drawing.Point(140, 280);
            this.tbxIpDataRecord.Name = "tbxIpDataRecord";
            this.tbxIpDataRecord.Size = new System.Drawing.Size(150, 20);
            this.tbxIpDataRecord.TabIndex = 61;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Text = "Target Velocity";
            this.label26.Location = new System.Drawing.Point(6, 309);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 13);
            this.label26.TabIndex = 62;
            // 
            // tbxTargetVelocity
            // 
            this.tbxTargetVelocity.ReadOnly = true;
            this.tbxTargetVelocity.Location = new System.Drawing.Point(140, 306);
            this.tbxTargetVelocity.Name = "tbxTargetVelocity";
            this.tbxTargetVelocity.Size = new System.Drawing.Size(150, 20);
            this.tbxTargetVelocity.TabIndex = 63;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Text = "Target Torque";
            this.label27.Location = new System.Drawing.Point(6, 335);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 13);
            this.label27.TabIndex = 64;
            // 
            // tbxTargetTorque
            // 
            this.tbxTargetTorque.ReadOnly = true;
            this.tbxTargetTorque.Location = new System.Drawing.Point(140, 332);
            this.tbxTargetTorque.Name = "tbxTargetTorque";
            this.tbxTargetTorque.Size = new System.Drawing.Size(150, 20);
            this.tbxTargetTorque.TabIndex = 65;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Text = "Motion State";
            this.label28.Location = new System.Drawing.Point(6, 361);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 13);
            this.label28.TabIndex = 66;
            // 
            // tbxMotionState
            // 
            this.tbxMotionState.ReadOnly = true;
            this.tbxMotionState.Location = new System.Drawing.Point(140, 358);
            this.tbxMotionState.Name = "tbxMotionState";
            this.tbxMotionState.Size = new System.Drawing.Size(150, 20);
            this.tbxMotionState.TabIndex = 67;
            // 
            // grbxCycleStats
            // 
            this.grbxCycleStats.Controls.Add(this.label29);
            this.grbxCycleStats.Controls.Add(this.tbxActualLatency);
            this.grbxCycleStats.Controls.Add(this.label30);
            this.grbxCycleStats.Controls.Add(this.tbxMaxLatency);
            this.grbxCycleStats.Controls.Add(this.label31);
            this.grbxCycleStats.Controls.Add(this.tbxMinLatency);
            this.grbxCycleStats.Controls.Add(this.label32);
            this.grbxCycleStats.Controls.Add(this.tbxActualCycle);
            this.grbxCycleStats.Controls.Add(this.label33);
            this.grbxCycleStats.Controls.Add(this.tbxNominalCycle);
            this.grbxCycleStats.Controls.Add(this.btnClearStatistics);
            this.grbxCycleStats.Text = "Cycle Statistics";
            this.grbxCycleStats.Location = new System.Drawing.Point(615, 3);
            this.grbxCycleStats.Name = "grbxCycleStats";
            this.grbxCycleStats.Size = new System.Drawing.Size(300, 185);
            this.grbxCycleStats.TabIndex = 68;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Text = "Actual Latency";
            this.label29.Location = new System.Drawing.Point(6, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 13);
            this.label29.TabIndex = 69;
            // 
            // tbxActualLatency
            // 
            this.tbxActualLatency.ReadOnly = true;
            this.tbxActualLatency.Location = new System.Drawing.Point(140, 20);
            this.tbxActualLatency.Name = "tbxActualLatency";
            this.tbxActualLatency.Size = new System.Drawing.Size(120, 20);
            this.tbxActualLatency.TabIndex = 70;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Text = "Max. Latency";
            this.label30.Location = new System.Drawing.Point(6, 49);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 13);
            this.label30.TabIndex = 71;
            // 
            // tbxMaxLatency
            // 
            this.tbxMaxLatency.ReadOnly = true;
            this.tbxMaxLatency.Location = new System.Drawing.Point(140, 46);
            this.tbxMaxLatency.Name = "tbxMaxLatency";
            this.tbxMaxLatency.Size = new System.Drawing.Size(120, 20);
            this.tbxMaxLatency.TabIndex = 72;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Text = "Min. Latency";
            this.label31.Location = new System.Drawing.Point(6, 75);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 13);
            this.label31.TabIndex = 73;
            // 
            // tbxMinLatency
            // 
            this.tbxMinLatency.ReadOnly = true;
            this.tbxMinLatency.Location = new System.Drawing.Point(140, 72);
            this.tbxMinLatency.Name = "tbxMinLatency";
            this.tbxMinLatency.Size = new System.Drawing.Size(120, 20);
            this.tbxMinLatency.TabIndex = 74;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Text = "Actual Cycle";
            this.label32.Location = new System.Drawing.Point(6, 101);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 13);
            this.label32.TabIndex = 75;
            // 
            // tbxActualCycle
            // 
            this.tbxActualCycle.ReadOnly = true;
            this.tbxActualCycle.Location = new System.Drawing.Point(140, 98);
            this.tbxActualCycle.Name = "tbxActualCycle";
            this.tbxActualCycle.Size = new System.Drawing.Size(120, 20);
            this.tbxActualCycle.TabIndex = 76;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Text = "Nominal Cycle";
            this.label33.Location = new System.Drawing.Point(6, 127);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(120, 13);
            this.label33.TabIndex = 77;
            // 
            // tbxNominalCycle
            // 
            this.tbxNominalCycle.ReadOnly = true;
            this.tbxNominalCycle.Location = new System.Drawing.Point(140, 124);
            this.tbxNominalCycle.Name = "tbxNominalCycle";
            this.tbxNominalCycle.Size = new System.Drawing.Size(120, 20);
            this.tbxNominalCycle.TabIndex = 78;
            // 
            // btnClearStatistics
            // 
            this.btnClearStatistics.Text = "Clear Statistics";
            this.btnClearStatistics.UseVisualStyleBackColor = true;
            this.btnClearStatistics.Click += new System.EventHandler(this.btnClearStatistics_Click);
            this.btnClearStatistics.Location = new System.Drawing.Point(6, 154);
            this.btnClearStatistics.Name = "btnClearStatistics";
            this.btnClearStatistics.Size = new System.Drawing.Size(120, 23);
            this.btnClearStatistics.TabIndex = 79;
            // 
            // grbxLog
            // 
            this.grbxLog.Controls.Add(this.chbxLogNmt);
            this.grbxLog.Controls.Add(this.chbxLogSdoRead);
            this.grbxLog.Controls.Add(this.chbxLogSdoWrite);
            this.grbxLog.Controls.Add(this.chbxLogPdoSend);
            this.grbxLog.Controls.Add(this.chbxLogPdoReceive);
            this.grbxLog.Controls.Add(this.chbxLogMotionState);
            this.grbxLog.Controls.Add(this.chbxLogInfo);
            this.grbxLog.Controls.Add(this.chbxLogPause);
            this.grbxLog.Controls.Add(this.tbxLog);
            this.grbxLog.Text = "Message Log";
            this.grbxLog.Location = new System.Drawing.Point(615, 194);
            this.grbxLog.Name = "grbxLog";
            this.grbxLog.Size = new System.Drawing.Size(530, 490);
            this.grbxLog.TabIndex = 80;
            // 
            // chbxLogNmt
            // 
            this.chbxLogNmt.Checked = true;
            this.chbxLogNmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogNmt.AutoSize = true;
            this.chbxLogNmt.Text = "NMT";
            this.chbxLogNmt.UseVisualStyleBackColor = true;
            this.chbxLogNmt.Location = new System.Drawing.Point(6, 19);
            this.chbxLogNmt.Name = "chbxLogNmt";
            this.chbxLogNmt.Size = new System.Drawing.Size(90, 17);
            this.chbxLogNmt.TabIndex = 81;
            // 
            // chbxLogSdoRead
            // 
            this.chbxLogSdoRead.Checked = true;
            this.chbxLogSdoRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogSdoRead.AutoSize = true;
            this.chbxLogSdoRead.Text = "SDO read";
            this.chbxLogSdoRead.UseVisualStyleBackColor = true;
            this.chbxLogSdoRead.Location = new System.Drawing.Point(106, 19);
            this.chbxLogSdoRead.Name = "chbxLogSdoRead";
            this.chbxLogSdoRead.Size = new System.Drawing.Size(90, 17);
            this.chbxLogSdoRead.TabIndex = 82;
            // 
            // chbxLogSdoWrite
            // 
            this.chbxLogSdoWrite.Checked = true;
            this.chbxLogSdoWrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogSdoWrite.AutoSize = true;
            this.chbxLogSdoWrite.Text = "SDO write";
            this.chbxLogSdoWrite.UseVisualStyleBackColor = true;
            this.chbxLogSdoWrite.Location = new System.Drawing.Point(206, 19);
            this.chbxLogSdoWrite.Name = "chbxLogSdoWrite";
            this.chbxLogSdoWrite.Size = new System.Drawing.Size(90, 17);
            this.chbxLogSdoWrite.TabIndex = 83;
            // 
            // chbxLogPdoSend
            // 
            this.chbxLogPdoSend.Checked = true;
            this.chbxLogPdoSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogPdoSend.AutoSize = true;
            this.chbxLogPdoSend.Text = "PDO send";
            this.chbxLogPdoSend.UseVisualStyleBackColor = true;
            this.chbxLogPdoSend.Location = new System.Drawing.Point(306, 19);
            this.chbxLogPdoSend.Name = "chbxLogPdoSend";
            this.chbxLogPdoSend.Size = new System.Drawing.Size(90, 17);
            this.chbxLogPdoSend.TabIndex = 84;
            // 
            // chbxLogPdoReceive
            // 
            this.chbxLogPdoReceive.Checked = true;
            this.chbxLogPdoReceive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogPdoReceive.AutoSize = true;
            this.chbxLogPdoReceive.Text = "PDO receive";
            this.chbxLogPdoReceive.UseVisualStyleBackColor = true;
            this.chbxLogPdoReceive.Location = new System.Drawing.Point(6, 41);
            this.chbxLogPdoReceive.Name = "chbxLogPdoReceive";
            this.chbxLogPdoReceive.Size = new System.Drawing.Size(90, 17);
            this.chbxLogPdoReceive.TabIndex = 85;
            // 
            // chbxLogMotionState
            // 
            this.chbxLogMotionState.Checked = true;
            this.chbxLogMotionState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogMotionState.AutoSize = true;
            this.chbxLogMotionState.Text = "Motion State";
            this.chbxLogMotionState.UseVisualStyleBackColor = true;
            this.chbxLogMotionState.Location = new System.Drawing.Point(106, 41);
            this.chbxLogMotionState.Name = "chbxLogMotionState";
            this.chbxLogMotionState.Size = new System.Drawing.Size(90, 17);
            this.chbxLogMotionState.TabIndex = 86;
            // 
            // chbxLogInfo
            // 
            this.chbxLogInfo.Checked = true;
            this.chbxLogInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxLogInfo.AutoSize = true;
            this.chbxLogInfo.Text = "Info";
            this.chbxLogInfo.UseVisualStyleBackColor = true;
            this.chbxLogInfo.Location = new System.Drawing.Point(206, 41);
            this.chbxLogInfo.Name = "chbxLogInfo";
            this.chbxLogInfo.Size = new System.Drawing.Size(90, 17);
            this.chbxLogInfo.TabIndex = 87;
            // 
            // chbxLogPause
            // 
            this.chbxLogPause.AutoSize = true;
            this.chbxLogPause.Text = "Pause";
            this.chbxLogPause.UseVisualStyleBackColor = true;
            this.chbxLogPause.Location = new System.Drawing.Point(306, 41);
            this.chbxLogPause.Name = "chbxLogPause";
            this.chbxLogPause.Size = new System.Drawing.Size(90, 17);
            this.chbxLogPause.TabIndex = 88;
            // 
            // tbxLog
            // 
            this.tbxLog.ReadOnly = true;
            this.tbxLog.Multiline = true;
            this.tbxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxLog.WordWrap = false;
            this.tbxLog.Location = new System.Drawing.Point(6, 66);
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.Size = new System.Drawing.Size(518, 418);
            this.tbxLog.TabIndex = 89;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // DriveCyclicTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbxDriveCfg);
            this.Controls.Add(this.grbxMotionCfg);
            this.Controls.Add(this.grbxDriveCtrl);
            this.Controls.Add(this.grbxDriveStatus);
            this.Controls.Add(this.grbxCycleStats);
            this.Controls.Add(this.grbxLog);
            this.Name = "DriveCyclicTest";
            this.Size = new System.Drawing.Size(1150, 690);
            this.Load += new System.EventHandler(this.DriveCyclicTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numudCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudInhibitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudPos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudRampRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudRampPow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMaxTargetTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudTorqueStepSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudConstTargetTorque)).EndInit();
            this.grbxDriveCfg.ResumeLayout(false);
            this.grbxDriveCfg.PerformLayout();
            this.grbxMotionCfg.ResumeLayout(false);
            this.grbxMotionCfg.PerformLayout();
            this.grbxDriveCtrl.ResumeLayout(false);
            this.grbxDriveCtrl.PerformLayout();
            this.grbxDriveStatus.ResumeLayout(false);
            this.grbxDriveStatus.PerformLayout();
            this.grbxCycleStats.ResumeLayout(false);
            this.grbxCycleStats.PerformLayout();
            this.grbxLog.ResumeLayout(false);
            this.grbxLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbxDriveCfg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numudCycleTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numudInhibitTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cobxModeOfOpCfg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxEncResolution;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxPosFormat;
        private System.Windows.Forms.Button btnConfigure;
        private System.Windows.Forms.Button btnLoadDefaults;
        private System.Windows.Forms.Button btnResetNode;
        private System.Windows.Forms.GroupBox grbxMotionCfg;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numudVelocity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numudPos1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numudPos2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numudIdleTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numudRampRatio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numudRampPow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numudMaxTargetTorque;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numudTorqueStepSize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numudConstTargetTorque;
        private System.Windows.Forms.CheckBox chbxEnaConstTargetTorque;
        private System.Windows.Forms.GroupBox grbxDriveCtrl;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnShutdown;
        private System.Windows.Forms.Button btnFaultReset;
        private System.Windows.Forms.GroupBox grbxDriveStatus;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbxDriveState;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxModeOfOpDisp;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbxStatusWord;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbxActualPosition;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbxActualTorque;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbxFollowingErrorPos;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbxFollowingErrorTorque;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbxModeOfOp;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbxControlWord;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbxTargetPosition;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbxIpDataRecord;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbxTargetVelocity;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbxTargetTorque;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbxMotionState;
        private System.Windows.Forms.GroupBox grbxCycleStats;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbxActualLatency;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbxMaxLatency;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbxMinLatency;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbxActualCycle;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbxNominalCycle;
        private System.Windows.Forms.Button btnClearStatistics;
        private System.Windows.Forms.GroupBox grbxLog;
        private System.Windows.Forms.CheckBox chbxLogNmt;
        private System.Windows.Forms.CheckBox chbxLogSdoRead;
        private System.Windows.Forms.CheckBox chbxLogSdoWrite;
        private System.Windows.Forms.CheckBox chbxLogPdoSend;
        private System.Windows.Forms.CheckBox chbxLogPdoReceive;
        private System.Windows.Forms.CheckBox chbxLogMotionState;
        private System.Windows.Forms.CheckBox chbxLogInfo;
        private System.Windows.Forms.CheckBox chbxLogPause;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Timer timerUpdate;
    }
}

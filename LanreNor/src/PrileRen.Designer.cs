namespace LanreNor
{
  partial class PrileRen
  {
    private System.ComponentModel.IContainer components = null;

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
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrileRen));
    this.labPluginTitle = new System.Windows.Forms.Label();
    this.toolTip = new System.Windows.Forms.ToolTip(this.components);
    this.grbUpdate = new System.Windows.Forms.GroupBox();
    this.tabCtrlMain = new System.Windows.Forms.TabControl();
    this.tabPageDeviceInfo = new System.Windows.Forms.TabPage();
    this.grbxEepromInfo = new System.Windows.Forms.GroupBox();
    this.tbxEepromMapVersion = new System.Windows.Forms.TextBox();
    this.label13 = new System.Windows.Forms.Label();
    this.tbxEepromValid = new System.Windows.Forms.TextBox();
    this.label14 = new System.Windows.Forms.Label();
    this.grbxPowerSupply = new System.Windows.Forms.GroupBox();
    this.tbxPow1V9 = new System.Windows.Forms.TextBox();
    this.label12 = new System.Windows.Forms.Label();
    this.tbxPow3V3 = new System.Windows.Forms.TextBox();
    this.label11 = new System.Windows.Forms.Label();
    this.tbxPow5V = new System.Windows.Forms.TextBox();
    this.label10 = new System.Windows.Forms.Label();
    this.tbxPow24V = new System.Windows.Forms.TextBox();
    this.label9 = new System.Windows.Forms.Label();
    this.tbxPow48V = new System.Windows.Forms.TextBox();
    this.label8 = new System.Windows.Forms.Label();
    this.grbxCanOpenId = new System.Windows.Forms.GroupBox();
    this.tbxSerialNr = new System.Windows.Forms.TextBox();
    this.label6 = new System.Windows.Forms.Label();
    this.tbxRevNr = new System.Windows.Forms.TextBox();
    this.label7 = new System.Windows.Forms.Label();
    this.tbxProdCode = new System.Windows.Forms.TextBox();
    this.label3 = new System.Windows.Forms.Label();
    this.tbxVendorId = new System.Windows.Forms.TextBox();
    this.label4 = new System.Windows.Forms.Label();
    this.btnDevInfoRead = new System.Windows.Forms.Button();
    this.grbxBasicDevInfo = new System.Windows.Forms.GroupBox();
    this.tbxOpTime = new System.Windows.Forms.TextBox();
    this.label5 = new System.Windows.Forms.Label();
    this.tbxFwVers = new System.Windows.Forms.TextBox();
    this.label2 = new System.Windows.Forms.Label();
    this.tbxHwVers = new System.Windows.Forms.TextBox();
    this.label1 = new System.Windows.Forms.Label();
    this.tabPageStatus = new System.Windows.Forms.TabPage();
    this.groupBox3 = new System.Windows.Forms.GroupBox();
    this.chbxEnc2IccMaxErr = new System.Windows.Forms.CheckBox();
    this.tbxEnc2IccMaxErrCtr = new System.Windows.Forms.TextBox();
    this.label83 = new System.Windows.Forms.Label();
    this.tbxEnc2IccMinErrCtr = new System.Windows.Forms.TextBox();
    this.label84 = new System.Windows.Forms.Label();
    this.tbxEnc2IccMax = new System.Windows.Forms.TextBox();
    this.label85 = new System.Windows.Forms.Label();
    this.chbxEnc2IccMinErr = new System.Windows.Forms.CheckBox();
    this.chbxEnc2IccErrorLatch = new System.Windows.Forms.CheckBox();
    this.tbxEnc2IccCurr = new System.Windows.Forms.TextBox();
    this.label86 = new System.Windows.Forms.Label();
    this.tbxEnc2IccMin = new System.Windows.Forms.TextBox();
    this.label87 = new System.Windows.Forms.Label();
    this.chbxEnc2IccEna = new System.Windows.Forms.CheckBox();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.chbxEnc2VccMaxErr = new System.Windows.Forms.CheckBox();
    this.tbxEnc2VccMaxErrCtr = new System.Windows.Forms.TextBox();
    this.label78 = new System.Windows.Forms.Label();
    this.tbxEnc2VccMinErrCtr = new System.Windows.Forms.TextBox();
    this.label79 = new System.Windows.Forms.Label();
    this.tbxEnc2VccMax = new System.Windows.Forms.TextBox();
    this.label80 = new System.Windows.Forms.Label();
    this.chbxEnc2VccMinErr = new System.Windows.Forms.CheckBox();
    this.chbxEnc2VccErrorLatch = new System.Windows.Forms.CheckBox();
    this.tbxEnc2VccCurr = new System.Windows.Forms.TextBox();
    this.label81 = new System.Windows.Forms.Label();
    this.tbxEnc2VccMin = new System.Windows.Forms.TextBox();
    this.label82 = new System.Windows.Forms.Label();
    this.chbxEnc2VccEna = new System.Windows.Forms.CheckBox();
    this.groupBox4 = new System.Windows.Forms.GroupBox();
    this.chbxEnc1IccMaxErr = new System.Windows.Forms.CheckBox();
    this.tbxEnc1IccMaxErrCtr = new System.Windows.Forms.TextBox();
    this.label88 = new System.Windows.Forms.Label();
    this.tbxEnc1IccMinErrCtr = new System.Windows.Forms.TextBox();
    this.label89 = new System.Windows.Forms.Label();
    this.tbxEnc1IccMax = new System.Windows.Forms.TextBox();
    this.label90 = new System.Windows.Forms.Label();
    this.chbxEnc1IccMinErr = new System.Windows.Forms.CheckBox();
    this.chbxEnc1IccErrorLatch = new System.Windows.Forms.CheckBox();
    this.tbxEnc1IccCurr = new System.Windows.Forms.TextBox();
    this.label91 = new System.Windows.Forms.Label();
    this.tbxEnc1IccMin = new System.Windows.Forms.TextBox();
    this.label92 = new System.Windows.Forms.Label();
    this.chbxEnc1IccEna = new System.Windows.Forms.CheckBox();
    this.grbxEnc1Vcc = new System.Windows.Forms.GroupBox();
    this.chbxEnc1VccMaxErr = new System.Windows.Forms.CheckBox();
    this.tbxEnc1VccMaxErrCtr = new System.Windows.Forms.TextBox();
    this.label77 = new System.Windows.Forms.Label();
    this.tbxEnc1VccMinErrCtr = new System.Windows.Forms.TextBox();
    this.label75 = new System.Windows.Forms.Label();
    this.tbxEnc1VccMax = new System.Windows.Forms.TextBox();
    this.label76 = new System.Windows.Forms.Label();
    this.chbxEnc1VccMinErr = new System.Windows.Forms.CheckBox();
    this.chbxEnc1VccErrorLatch = new System.Windows.Forms.CheckBox();
    this.tbxEnc1VccCurr = new System.Windows.Forms.TextBox();
    this.label73 = new System.Windows.Forms.Label();
    this.tbxEnc1VccMin = new System.Windows.Forms.TextBox();
    this.label74 = new System.Windows.Forms.Label();
    this.chbxEnc1VccEna = new System.Windows.Forms.CheckBox();
    this.grbxSysStatus = new System.Windows.Forms.GroupBox();
    this.tbxRefEncMsg = new System.Windows.Forms.TextBox();
    this.label69 = new System.Windows.Forms.Label();
    this.tbxTstEncMsg = new System.Windows.Forms.TextBox();
    this.label70 = new System.Windows.Forms.Label();
    this.tbxRefEncCode = new System.Windows.Forms.TextBox();
    this.label71 = new System.Windows.Forms.Label();
    this.tbxTstEncCode = new System.Windows.Forms.TextBox();
    this.label72 = new System.Windows.Forms.Label();
    this.tbxPhysEnc1Msg = new System.Windows.Forms.TextBox();
    this.label65 = new System.Windows.Forms.Label();
    this.tbxPhysEnc2Msg = new System.Windows.Forms.TextBox();
    this.label66 = new System.Windows.Forms.Label();
    this.tbxPhysEnc1Code = new System.Windows.Forms.TextBox();
    this.label67 = new System.Windows.Forms.Label();
    this.tbxPhysEnc2Code = new System.Windows.Forms.TextBox();
    this.label68 = new System.Windows.Forms.Label();
    this.tbxCpuMsg = new System.Windows.Forms.TextBox();
    this.label61 = new System.Windows.Forms.Label();
    this.tbxFpgaMsg = new System.Windows.Forms.TextBox();
    this.label62 = new System.Windows.Forms.Label();
    this.tbxCpuCode = new System.Windows.Forms.TextBox();
    this.label63 = new System.Windows.Forms.Label();
    this.tbxFpgaCode = new System.Windows.Forms.TextBox();
    this.label64 = new System.Windows.Forms.Label();
    this.grbxDevData = new System.Windows.Forms.GroupBox();
    this.tbxDevPos = new System.Windows.Forms.TextBox();
    this.label59 = new System.Windows.Forms.Label();
    this.tbxDevPosRes = new System.Windows.Forms.TextBox();
    this.label60 = new System.Windows.Forms.Label();
    this.chbxDevDataEna = new System.Windows.Forms.CheckBox();
    this.grbxTstEncIncrEncStatus = new System.Windows.Forms.GroupBox();
    this.tbxTstIncrEncUdfErr = new System.Windows.Forms.TextBox();
    this.label53 = new System.Windows.Forms.Label();
    this.chbxTstIncrEncErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxTstIncrEncEdgeErr = new System.Windows.Forms.TextBox();
    this.label54 = new System.Windows.Forms.Label();
    this.tbxTstIncrEncOvfErr = new System.Windows.Forms.TextBox();
    this.label55 = new System.Windows.Forms.Label();
    this.grbxRefEncIncrEncStatus = new System.Windows.Forms.GroupBox();
    this.tbxRefIncrEncUdfErr = new System.Windows.Forms.TextBox();
    this.label48 = new System.Windows.Forms.Label();
    this.chbxRefIncrEncErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxRefIncrEncEdgeErr = new System.Windows.Forms.TextBox();
    this.label51 = new System.Windows.Forms.Label();
    this.tbxRefIncrEncOvfErr = new System.Windows.Forms.TextBox();
    this.label52 = new System.Windows.Forms.Label();
    this.grbxTstEncAbsEncStatus = new System.Windows.Forms.GroupBox();
    this.tbxTstAbsEncParityErr = new System.Windows.Forms.TextBox();
    this.label56 = new System.Windows.Forms.Label();
    this.chbxTstAbsEncErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxTstAbsEncSofErr = new System.Windows.Forms.TextBox();
    this.label57 = new System.Windows.Forms.Label();
    this.tbxTstAbsEncEofErr = new System.Windows.Forms.TextBox();
    this.label58 = new System.Windows.Forms.Label();
    this.grbxRefEncAbsEncStatus = new System.Windows.Forms.GroupBox();
    this.tbxRefAbsEncParityErr = new System.Windows.Forms.TextBox();
    this.label47 = new System.Windows.Forms.Label();
    this.chbxRefAbsEncErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxRefAbsEncSofErr = new System.Windows.Forms.TextBox();
    this.label49 = new System.Windows.Forms.Label();
    this.tbxRefAbsEncEofErr = new System.Windows.Forms.TextBox();
    this.label50 = new System.Windows.Forms.Label();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.tbxTstEncErrMon = new System.Windows.Forms.TextBox();
    this.label46 = new System.Windows.Forms.Label();
    this.tbxTstEncMonErrCtr = new System.Windows.Forms.TextBox();
    this.label42 = new System.Windows.Forms.Label();
    this.chbxTstEncMonErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxTstEncCurrMon = new System.Windows.Forms.TextBox();
    this.label43 = new System.Windows.Forms.Label();
    this.tbxTstEncMonErrPos = new System.Windows.Forms.TextBox();
    this.label44 = new System.Windows.Forms.Label();
    this.chbxTstEncMonStatusEna = new System.Windows.Forms.CheckBox();
    this.grbxRefEncMonStatus = new System.Windows.Forms.GroupBox();
    this.tbxRefEncErrMon = new System.Windows.Forms.TextBox();
    this.label45 = new System.Windows.Forms.Label();
    this.tbxRefEncMonErrCtr = new System.Windows.Forms.TextBox();
    this.label41 = new System.Windows.Forms.Label();
    this.chbxRefEncMonErrLatch = new System.Windows.Forms.CheckBox();
    this.tbxRefEncCurrMon = new System.Windows.Forms.TextBox();
    this.label38 = new System.Windows.Forms.Label();
    this.tbxRefEncMonErrPos = new System.Windows.Forms.TextBox();
    this.label39 = new System.Windows.Forms.Label();
    this.chbxRefEncMonStatusEna = new System.Windows.Forms.CheckBox();
    this.grbxTstEncBitStatus = new System.Windows.Forms.GroupBox();
    this.chbxTstEncBitErrLatch = new System.Windows.Forms.CheckBox();
    this.chbxTstEncBitErr = new System.Windows.Forms.CheckBox();
    this.tbxTstEncBitErrPos = new System.Windows.Forms.TextBox();
    this.label34 = new System.Windows.Forms.Label();
    this.tbxTstEncBitErrCtr = new System.Windows.Forms.TextBox();
    this.label37 = new System.Windows.Forms.Label();
    this.chbxTstEncBitStatusEna = new System.Windows.Forms.CheckBox();
    this.grbxRefEncBitStatus = new System.Windows.Forms.GroupBox();
    this.chbxRefEncBitErrLatch = new System.Windows.Forms.CheckBox();
    this.chbxRefEncBitErr = new System.Windows.Forms.CheckBox();
    this.tbxRefEncBitErrPos = new System.Windows.Forms.TextBox();
    this.label22 = new System.Windows.Forms.Label();
    this.tbxRefEncBitErrCtr = new System.Windows.Forms.TextBox();
    this.label33 = new System.Windows.Forms.Label();
    this.chbxRefEncBitStatusEna = new System.Windows.Forms.CheckBox();
    this.grbxTstEncData = new System.Windows.Forms.GroupBox();
    this.tbxTstEncPos = new System.Windows.Forms.TextBox();
    this.label21 = new System.Windows.Forms.Label();
    this.tbxTstEncPosRes = new System.Windows.Forms.TextBox();
    this.label35 = new System.Windows.Forms.Label();
    this.chbxTstEncDataEna = new System.Windows.Forms.CheckBox();
    this.grbxRefEncData = new System.Windows.Forms.GroupBox();
    this.tbxRefEncPos = new System.Windows.Forms.TextBox();
    this.label36 = new System.Windows.Forms.Label();
    this.tbxRefEncPosRes = new System.Windows.Forms.TextBox();
    this.label40 = new System.Windows.Forms.Label();
    this.chbxRefEncDataEna = new System.Windows.Forms.CheckBox();
    this.grbxStatusUpdate = new System.Windows.Forms.GroupBox();
    this.btnResetStatus = new System.Windows.Forms.Button();
    this.chbxLogOnErrors = new System.Windows.Forms.CheckBox();
    this.chbxStatusUpdateEnable = new System.Windows.Forms.CheckBox();
    this.chbxLoggingEnable = new System.Windows.Forms.CheckBox();
    this.tbxLogfilePath = new System.Windows.Forms.TextBox();
    this.btnSetLogfilePath = new System.Windows.Forms.Button();
    this.tabPageSettings = new System.Windows.Forms.TabPage();
    this.btnEncSettingsRead = new System.Windows.Forms.Button();
    this.grbxTestEnc = new System.Windows.Forms.GroupBox();
    this.tbxTstEncPhysChan = new System.Windows.Forms.TextBox();
    this.label31 = new System.Windows.Forms.Label();
    this.tbxTstEncOpMode = new System.Windows.Forms.TextBox();
    this.tbxTstEncRes = new System.Windows.Forms.TextBox();
    this.tbxTstEncMode = new System.Windows.Forms.TextBox();
    this.tbxTstEncType = new System.Windows.Forms.TextBox();
    this.label27 = new System.Windows.Forms.Label();
    this.label28 = new System.Windows.Forms.Label();
    this.label29 = new System.Windows.Forms.Label();
    this.label30 = new System.Windows.Forms.Label();
    this.chbxTstEncEna = new System.Windows.Forms.CheckBox();
    this.grbxRefrEnc = new System.Windows.Forms.GroupBox();
    this.tbxRefEncPhysChan = new System.Windows.Forms.TextBox();
    this.label32 = new System.Windows.Forms.Label();
    this.tbxRefEncOpMode = new System.Windows.Forms.TextBox();
    this.tbxRefEncRes = new System.Windows.Forms.TextBox();
    this.tbxRefEncMode = new System.Windows.Forms.TextBox();
    this.tbxRefEncType = new System.Windows.Forms.TextBox();
    this.label26 = new System.Windows.Forms.Label();
    this.label25 = new System.Windows.Forms.Label();
    this.label24 = new System.Windows.Forms.Label();
    this.label23 = new System.Windows.Forms.Label();
    this.chbxRefEncEna = new System.Windows.Forms.CheckBox();
    this.tabPageCfg = new System.Windows.Forms.TabPage();
    this.grbxEncTrigger = new System.Windows.Forms.GroupBox();
    this.btnWriteTriggerPos = new System.Windows.Forms.Button();
    this.btnReadTriggerPos = new System.Windows.Forms.Button();
    this.label20 = new System.Windows.Forms.Label();
    this.numudTstEncTriggerPos = new System.Windows.Forms.NumericUpDown();
    this.numudRefEncTriggerPos = new System.Windows.Forms.NumericUpDown();
    this.label19 = new System.Windows.Forms.Label();
    this.grbxVoltCurrThreshold = new System.Windows.Forms.GroupBox();
    this.numudEncMaxCurr = new System.Windows.Forms.NumericUpDown();
    this.numudEncMinCurr = new System.Windows.Forms.NumericUpDown();
    this.numudEncMaxVolt = new System.Windows.Forms.NumericUpDown();
    this.numudEncMinVolt = new System.Windows.Forms.NumericUpDown();
    this.btnWriteVoltCurrThresholds = new System.Windows.Forms.Button();
    this.btnReadVoltCurrThresholds = new System.Windows.Forms.Button();
    this.label17 = new System.Windows.Forms.Label();
    this.label18 = new System.Windows.Forms.Label();
    this.label16 = new System.Windows.Forms.Label();
    this.label15 = new System.Windows.Forms.Label();
    this.tabPageCalibration = new System.Windows.Forms.TabPage();
    this.grbxEncIccCalibration = new System.Windows.Forms.GroupBox();
    this.tbxEncIccCalibrationStatus = new System.Windows.Forms.TextBox();
    this.btnStartEncIccCalibration = new System.Windows.Forms.Button();
    this.grbxEncVccCalibration = new System.Windows.Forms.GroupBox();
    this.tbxEncVccCalibrationStatus = new System.Windows.Forms.TextBox();
    this.btnStartEncVccCalibration = new System.Windows.Forms.Button();
    this.labPluginVersion = new System.Windows.Forms.Label();
    this.grbxEncFuncRange = new System.Windows.Forms.GroupBox();
    this.btnWriteEncFuncRange = new System.Windows.Forms.Button();
    this.btnReadEncFuncRange = new System.Windows.Forms.Button();
    this.cobxEncFuncRange = new System.Windows.Forms.ComboBox();
    this.grbUpdate.SuspendLayout();
    this.tabCtrlMain.SuspendLayout();
    this.tabPageDeviceInfo.SuspendLayout();
    this.grbxEepromInfo.SuspendLayout();
    this.grbxPowerSupply.SuspendLayout();
    this.grbxCanOpenId.SuspendLayout();
    this.grbxBasicDevInfo.SuspendLayout();
    this.tabPageStatus.SuspendLayout();
    this.groupBox3.SuspendLayout();
    this.groupBox2.SuspendLayout();
    this.groupBox4.SuspendLayout();
    this.grbxEnc1Vcc.SuspendLayout();
    this.grbxSysStatus.SuspendLayout();
    this.grbxDevData.SuspendLayout();
    this.grbxTstEncIncrEncStatus.SuspendLayout();
    this.grbxRefEncIncrEncStatus.SuspendLayout();
    this.grbxTstEncAbsEncStatus.SuspendLayout();
    this.grbxRefEncAbsEncStatus.SuspendLayout();
    this.groupBox1.SuspendLayout();
    this.grbxRefEncMonStatus.SuspendLayout();
    this.grbxTstEncBitStatus.SuspendLayout();
    this.grbxRefEncBitStatus.SuspendLayout();
    this.grbxTstEncData.SuspendLayout();
    this.grbxRefEncData.SuspendLayout();
    this.grbxStatusUpdate.SuspendLayout();
    this.tabPageSettings.SuspendLayout();
    this.grbxTestEnc.SuspendLayout();
    this.grbxRefrEnc.SuspendLayout();
    this.tabPageCfg.SuspendLayout();
    this.grbxEncTrigger.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numudTstEncTriggerPos)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudRefEncTriggerPos)).BeginInit();
    this.grbxVoltCurrThreshold.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMaxCurr)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMinCurr)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMaxVolt)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMinVolt)).BeginInit();
    this.tabPageCalibration.SuspendLayout();
    this.grbxEncIccCalibration.SuspendLayout();
    this.grbxEncVccCalibration.SuspendLayout();
    this.grbxEncFuncRange.SuspendLayout();
    this.SuspendLayout();
    // 
    // labPluginTitle
    // 
    this.labPluginTitle.AutoSize = true;
    this.labPluginTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
    this.labPluginTitle.Location = new System.Drawing.Point(12, 9);
    this.labPluginTitle.Name = "labPluginTitle";
    this.labPluginTitle.Size = new System.Drawing.Size(180, 24);
    this.labPluginTitle.TabIndex = 7;
    this.labPluginTitle.Text = "LanreNor";
    // 
    // grbUpdate
    // 
    this.grbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
    this.grbUpdate.BackColor = System.Drawing.SystemColors.Control;
    this.grbUpdate.Controls.Add(this.tabCtrlMain);
    this.grbUpdate.Location = new System.Drawing.Point(3, 36);
    this.grbUpdate.Name = "grbUpdate";
    this.grbUpdate.Size = new System.Drawing.Size(1182, 821);
    this.grbUpdate.TabIndex = 23;
    this.grbUpdate.TabStop = false;
    // 
    // tabCtrlMain
    // 
    this.tabCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.tabCtrlMain.Controls.Add(this.tabPageDeviceInfo);
    this.tabCtrlMain.Controls.Add(this.tabPageStatus);
    this.tabCtrlMain.Controls.Add(this.tabPageSettings);
    this.tabCtrlMain.Controls.Add(this.tabPageCfg);
    this.tabCtrlMain.Controls.Add(this.tabPageCalibration);
    this.tabCtrlMain.Location = new System.Drawing.Point(6, 19);
    this.tabCtrlMain.Name = "tabCtrlMain";
    this.tabCtrlMain.SelectedIndex = 0;
    this.tabCtrlMain.Size = new System.Drawing.Size(1170, 796);
    this.tabCtrlMain.TabIndex = 2;
    this.tabCtrlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabCtrlMain_Selecting);
    // 
    // tabPageDeviceInfo
    // 
    this.tabPageDeviceInfo.Controls.Add(this.grbxEepromInfo);
    this.tabPageDeviceInfo.Controls.Add(this.grbxPowerSupply);
    this.tabPageDeviceInfo.Controls.Add(this.grbxCanOpenId);
    this.tabPageDeviceInfo.Controls.Add(this.btnDevInfoRead);
    this.tabPageDeviceInfo.Controls.Add(this.grbxBasicDevInfo);
    this.tabPageDeviceInfo.Location = new System.Drawing.Point(4, 22);
    this.tabPageDeviceInfo.Name = "tabPageDeviceInfo";
    this.tabPageDeviceInfo.Padding = new System.Windows.Forms.Padding(3);
    this.tabPageDeviceInfo.Size = new System.Drawing.Size(1162, 770);
    this.tabPageDeviceInfo.TabIndex = 0;
    this.tabPageDeviceInfo.Text = "Device Info";
    this.tabPageDeviceInfo.UseVisualStyleBackColor = true;
    // 
    // grbxEepromInfo
    // 
    this.grbxEepromInfo.Controls.Add(this.tbxEepromMapVersion);
    this.grbxEepromInfo.Controls.Add(this.label13);
    this.grbxEepromInfo.Controls.Add(this.tbxEepromValid);
    this.grbxEepromInfo.Controls.Add(this.label14);
    this.grbxEepromInfo.Location = new System.Drawing.Point(194, 161);
    this.grbxEepromInfo.Name = "grbxEepromInfo";
    this.grbxEepromInfo.Size = new System.Drawing.Size(182, 71);
    this.grbxEepromInfo.TabIndex = 34;
    this.grbxEepromInfo.TabStop = false;
    this.grbxEepromInfo.Text = "EEPROM Info";
    // 
    // tbxEepromMapVersion
    // 
    this.tbxEepromMapVersion.Location = new System.Drawing.Point(76, 45);
    this.tbxEepromMapVersion.Name = "tbxEepromMapVersion";
    this.tbxEepromMapVersion.Size = new System.Drawing.Size(100, 20);
    this.tbxEepromMapVersion.TabIndex = 37;
    // 
    // label13
    // 
    this.label13.AutoSize = true;
    this.label13.Location = new System.Drawing.Point(6, 48);
    this.label13.Name = "label13";
    this.label13.Size = new System.Drawing.Size(66, 13);
    this.label13.TabIndex = 36;
    this.label13.Text = "Map Version";
    // 
    // tbxEepromValid
    // 
    this.tbxEepromValid.Location = new System.Drawing.Point(76, 19);
    this.tbxEepromValid.Name = "tbxEepromValid";
    this.tbxEepromValid.Size = new System.Drawing.Size(100, 20);
    this.tbxEepromValid.TabIndex = 35;
    // 
    // label14
    // 
    this.label14.AutoSize = true;
    this.label14.Location = new System.Drawing.Point(6, 22);
    this.label14.Name = "label14";
    this.label14.Size = new System.Drawing.Size(30, 13);
    this.label14.TabIndex = 34;
    this.label14.Text = "Valid";
    // 
    // grbxPowerSupply
    // 
    this.grbxPowerSupply.Controls.Add(this.tbxPow1V9);
    this.grbxPowerSupply.Controls.Add(this.label12);
    this.grbxPowerSupply.Controls.Add(this.tbxPow3V3);
    this.grbxPowerSupply.Controls.Add(this.label11);
    this.grbxPowerSupply.Controls.Add(this.tbxPow5V);
    this.grbxPowerSupply.Controls.Add(this.label10);
    this.grbxPowerSupply.Controls.Add(this.tbxPow24V);
    this.grbxPowerSupply.Controls.Add(this.label9);
    this.grbxPowerSupply.Controls.Add(this.tbxPow48V);
    this.grbxPowerSupply.Controls.Add(this.label8);
    this.grbxPowerSupply.Location = new System.Drawing.Point(194, 6);
    this.grbxPowerSupply.Name = "grbxPowerSupply";
    this.grbxPowerSupply.Size = new System.Drawing.Size(182, 149);
    this.grbxPowerSupply.TabIndex = 33;
    this.grbxPowerSupply.TabStop = false;
    this.grbxPowerSupply.Text = "Power Supply";
    // 
    // tbxPow1V9
    // 
    this.tbxPow1V9.Location = new System.Drawing.Point(76, 123);
    this.tbxPow1V9.Name = "tbxPow1V9";
    this.tbxPow1V9.Size = new System.Drawing.Size(100, 20);
    this.tbxPow1V9.TabIndex = 39;
    // 
    // label12
    // 
    this.label12.AutoSize = true;
    this.label12.Location = new System.Drawing.Point(6, 126);
    this.label12.Name = "label12";
    this.label12.Size = new System.Drawing.Size(35, 13);
    this.label12.TabIndex = 38;
    this.label12.Text = "+1.9V";
    // 
    // tbxPow3V3
    // 
    this.tbxPow3V3.Location = new System.Drawing.Point(76, 97);
    this.tbxPow3V3.Name = "tbxPow3V3";
    this.tbxPow3V3.Size = new System.Drawing.Size(100, 20);
    this.tbxPow3V3.TabIndex = 37;
    // 
    // label11
    // 
    this.label11.AutoSize = true;
    this.label11.Location = new System.Drawing.Point(6, 100);
    this.label11.Name = "label11";
    this.label11.Size = new System.Drawing.Size(35, 13);
    this.label11.TabIndex = 36;
    this.label11.Text = "+3.3V";
    // 
    // tbxPow5V
    // 
    this.tbxPow5V.Location = new System.Drawing.Point(76, 71);
    this.tbxPow5V.Name = "tbxPow5V";
    this.tbxPow5V.Size = new System.Drawing.Size(100, 20);
    this.tbxPow5V.TabIndex = 35;
    // 
    // label10
    // 
    this.label10.AutoSize = true;
    this.label10.Location = new System.Drawing.Point(6, 74);
    this.label10.Name = "label10";
    this.label10.Size = new System.Drawing.Size(26, 13);
    this.label10.TabIndex = 34;
    this.label10.Text = "+5V";
    // 
    // tbxPow24V
    // 
    this.tbxPow24V.Location = new System.Drawing.Point(76, 45);
    this.tbxPow24V.Name = "tbxPow24V";
    this.tbxPow24V.Size = new System.Drawing.Size(100, 20);
    this.tbxPow24V.TabIndex = 33;
    // 
    // label9
    // 
    this.label9.AutoSize = true;
    this.label9.Location = new System.Drawing.Point(6, 48);
    this.label9.Name = "label9";
    this.label9.Size = new System.Drawing.Size(32, 13);
    this.label9.TabIndex = 32;
    this.label9.Text = "+24V";
    // 
    // tbxPow48V
    // 
    this.tbxPow48V.Location = new System.Drawing.Point(76, 19);
    this.tbxPow48V.Name = "tbxPow48V";
    this.tbxPow48V.Size = new System.Drawing.Size(100, 20);
    this.tbxPow48V.TabIndex = 31;
    // 
    // label8
    // 
    this.label8.AutoSize = true;
    this.label8.Location = new System.Drawing.Point(6, 22);
    this.label8.Name = "label8";
    this.label8.Size = new System.Drawing.Size(32, 13);
    this.label8.TabIndex = 30;
    this.label8.Text = "+48V";
    // 
    // grbxCanOpenId
    // 
    this.grbxCanOpenId.Controls.Add(this.tbxSerialNr);
    this.grbxCanOpenId.Controls.Add(this.label6);
    this.grbxCanOpenId.Controls.Add(this.tbxRevNr);
    this.grbxCanOpenId.Controls.Add(this.label7);
    this.grbxCanOpenId.Controls.Add(this.tbxProdCode);
    this.grbxCanOpenId.Controls.Add(this.label3);
    this.grbxCanOpenId.Controls.Add(this.tbxVendorId);
    this.grbxCanOpenId.Controls.Add(this.label4);
    this.grbxCanOpenId.Location = new System.Drawing.Point(6, 109);
    this.grbxCanOpenId.Name = "grbxCanOpenId";
    this.grbxCanOpenId.Size = new System.Drawing.Size(182, 123);
    this.grbxCanOpenId.TabIndex = 32;
    this.grbxCanOpenId.TabStop = false;
    this.grbxCanOpenId.Text = "CANopen Identity";
    // 
    // tbxSerialNr
    // 
    this.tbxSerialNr.Location = new System.Drawing.Point(76, 97);
    this.tbxSerialNr.Name = "tbxSerialNr";
    this.tbxSerialNr.Size = new System.Drawing.Size(100, 20);
    this.tbxSerialNr.TabIndex = 47;
    // 
    // label6
    // 
    this.label6.AutoSize = true;
    this.label6.Location = new System.Drawing.Point(6, 100);
    this.label6.Name = "label6";
    this.label6.Size = new System.Drawing.Size(27, 13);
    this.label6.TabIndex = 46;
    this.label6.Text = "S/N";
    // 
    // tbxRevNr
    // 
    this.tbxRevNr.Location = new System.Drawing.Point(76, 71);
    this.tbxRevNr.Name = "tbxRevNr";
    this.tbxRevNr.Size = new System.Drawing.Size(100, 20);
    this.tbxRevNr.TabIndex = 45;
    // 
    // label7
    // 
    this.label7.AutoSize = true;
    this.label7.Location = new System.Drawing.Point(6, 74);
    this.label7.Name = "label7";
    this.label7.Size = new System.Drawing.Size(48, 13);
    this.label7.TabIndex = 44;
    this.label7.Text = "Revision";
    // 
    // tbxProdCode
    // 
    this.tbxProdCode.Location = new System.Drawing.Point(76, 45);
    this.tbxProdCode.Name = "tbxProdCode";
    this.tbxProdCode.Size = new System.Drawing.Size(100, 20);
    this.tbxProdCode.TabIndex = 43;
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.Location = new System.Drawing.Point(6, 48);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(58, 13);
    this.label3.TabIndex = 42;
    this.label3.Text = "Product ID";
    // 
    // tbxVendorId
    // 
    this.tbxVendorId.Location = new System.Drawing.Point(76, 19);
    this.tbxVendorId.Name = "tbxVendorId";
    this.tbxVendorId.Size = new System.Drawing.Size(100, 20);
    this.tbxVendorId.TabIndex = 41;
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.Location = new System.Drawing.Point(6, 22);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(55, 13);
    this.label4.TabIndex = 40;
    this.label4.Text = "Vendor ID";
    // 
    // btnDevInfoRead
    // 
    this.btnDevInfoRead.Location = new System.Drawing.Point(6, 238);
    this.btnDevInfoRead.Name = "btnDevInfoRead";
    this.btnDevInfoRead.Size = new System.Drawing.Size(82, 23);
    this.btnDevInfoRead.TabIndex = 31;
    this.btnDevInfoRead.Text = "Read";
    this.btnDevInfoRead.UseVisualStyleBackColor = true;
    this.btnDevInfoRead.Click += new System.EventHandler(this.btnDevInfoRead_Click);
    // 
    // grbxBasicDevInfo
    // 
    this.grbxBasicDevInfo.Controls.Add(this.tbxOpTime);
    this.grbxBasicDevInfo.Controls.Add(this.label5);
    this.grbxBasicDevInfo.Controls.Add(this.tbxFwVers);
    this.grbxBasicDevInfo.Controls.Add(this.label2);
    this.grbxBasicDevInfo.Controls.Add(this.tbxHwVers);
    this.grbxBasicDevInfo.Controls.Add(this.label1);
    this.grbxBasicDevInfo.Location = new System.Drawing.Point(6, 6);
    this.grbxBasicDevInfo.Name = "grbxBasicDevInfo";
    this.grbxBasicDevInfo.Size = new System.Drawing.Size(182, 97);
    this.grbxBasicDevInfo.TabIndex = 30;
    this.grbxBasicDevInfo.TabStop = false;
    this.grbxBasicDevInfo.Text = "Basic Device Info";
    // 
    // tbxOpTime
    // 
    this.tbxOpTime.Location = new System.Drawing.Point(76, 71);
    this.tbxOpTime.Name = "tbxOpTime";
    this.tbxOpTime.Size = new System.Drawing.Size(100, 20);
    this.tbxOpTime.TabIndex = 41;
    // 
    // label5
    // 
    this.label5.AutoSize = true;
    this.label5.Location = new System.Drawing.Point(6, 74);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(50, 13);
    this.label5.TabIndex = 40;
    this.label5.Text = "Op. Time";
    // 
    // tbxFwVers
    // 
    this.tbxFwVers.Location = new System.Drawing.Point(76, 45);
    this.tbxFwVers.Name = "tbxFwVers";
    this.tbxFwVers.Size = new System.Drawing.Size(100, 20);
    this.tbxFwVers.TabIndex = 31;
    // 
    // label2
    // 
    this.label2.AutoSize = true;
    this.label2.Location = new System.Drawing.Point(6, 48);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(62, 13);
    this.label2.TabIndex = 30;
    this.label2.Text = "FW Version";
    // 
    // tbxHwVers
    // 
    this.tbxHwVers.Location = new System.Drawing.Point(76, 19);
    this.tbxHwVers.Name = "tbxHwVers";
    this.tbxHwVers.Size = new System.Drawing.Size(100, 20);
    this.tbxHwVers.TabIndex = 29;
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.Location = new System.Drawing.Point(6, 22);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(64, 13);
    this.label1.TabIndex = 28;
    this.label1.Text = "HW Version";
    // 
    // tabPageStatus
    // 
    this.tabPageStatus.Controls.Add(this.groupBox3);
    this.tabPageStatus.Controls.Add(this.groupBox2);
    this.tabPageStatus.Controls.Add(this.groupBox4);
    this.tabPageStatus.Controls.Add(this.grbxEnc1Vcc);
    this.tabPageStatus.Controls.Add(this.grbxSysStatus);
    this.tabPageStatus.Controls.Add(this.grbxDevData);
    this.tabPageStatus.Controls.Add(this.grbxTstEncIncrEncStatus);
    this.tabPageStatus.Controls.Add(this.grbxRefEncIncrEncStatus);
    this.tabPageStatus.Controls.Add(this.grbxTstEncAbsEncStatus);
    this.tabPageStatus.Controls.Add(this.grbxRefEncAbsEncStatus);
    this.tabPageStatus.Controls.Add(this.groupBox1);
    this.tabPageStatus.Controls.Add(this.grbxRefEncMonStatus);
    this.tabPageStatus.Controls.Add(this.grbxTstEncBitStatus);
    this.tabPageStatus.Controls.Add(this.grbxRefEncBitStatus);
    this.tabPageStatus.Controls.Add(this.grbxTstEncData);
    this.tabPageStatus.Controls.Add(this.grbxRefEncData);
    this.tabPageStatus.Controls.Add(this.grbxStatusUpdate);
    this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
    this.tabPageStatus.Name = "tabPageStatus";
    this.tabPageStatus.Size = new System.Drawing.Size(1162, 770);
    this.tabPageStatus.TabIndex = 4;
    this.tabPageStatus.Text = "Status";
    this.tabPageStatus.UseVisualStyleBackColor = true;
    // 
    // groupBox3
    // 
    this.groupBox3.Controls.Add(this.chbxEnc2IccMaxErr);
    this.groupBox3.Controls.Add(this.tbxEnc2IccMaxErrCtr);
    this.groupBox3.Controls.Add(this.label83);
    this.groupBox3.Controls.Add(this.tbxEnc2IccMinErrCtr);
    this.groupBox3.Controls.Add(this.label84);
    this.groupBox3.Controls.Add(this.tbxEnc2IccMax);
    this.groupBox3.Controls.Add(this.label85);
    this.groupBox3.Controls.Add(this.chbxEnc2IccMinErr);
    this.groupBox3.Controls.Add(this.chbxEnc2IccErrorLatch);
    this.groupBox3.Controls.Add(this.tbxEnc2IccCurr);
    this.groupBox3.Controls.Add(this.label86);
    this.groupBox3.Controls.Add(this.tbxEnc2IccMin);
    this.groupBox3.Controls.Add(this.label87);
    this.groupBox3.Controls.Add(this.chbxEnc2IccEna);
    this.groupBox3.Location = new System.Drawing.Point(931, 276);
    this.groupBox3.Name = "groupBox3";
    this.groupBox3.Size = new System.Drawing.Size(226, 195);
    this.groupBox3.TabIndex = 51;
    this.groupBox3.TabStop = false;
    this.groupBox3.Text = "Encoder 2 Icc";
    // 
    // chbxEnc2IccMaxErr
    // 
    this.chbxEnc2IccMaxErr.AutoCheck = false;
    this.chbxEnc2IccMaxErr.AutoSize = true;
    this.chbxEnc2IccMaxErr.Location = new System.Drawing.Point(94, 42);
    this.chbxEnc2IccMaxErr.Name = "chbxEnc2IccMaxErr";
    this.chbxEnc2IccMaxErr.Size = new System.Drawing.Size(71, 17);
    this.chbxEnc2IccMaxErr.TabIndex = 48;
    this.chbxEnc2IccMaxErr.Text = "Max Error";
    this.chbxEnc2IccMaxErr.UseVisualStyleBackColor = true;
    // 
    // tbxEnc2IccMaxErrCtr
    // 
    this.tbxEnc2IccMaxErrCtr.Location = new System.Drawing.Point(94, 169);
    this.tbxEnc2IccMaxErrCtr.Name = "tbxEnc2IccMaxErrCtr";
    this.tbxEnc2IccMaxErrCtr.ReadOnly = true;
    this.tbxEnc2IccMaxErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2IccMaxErrCtr.TabIndex = 45;
    // 
    // label83
    // 
    this.label83.AutoSize = true;
    this.label83.Location = new System.Drawing.Point(6, 172);
    this.label83.Name = "label83";
    this.label83.Size = new System.Drawing.Size(71, 13);
    this.label83.TabIndex = 44;
    this.label83.Text = "Max Error Ctr.";
    // 
    // tbxEnc2IccMinErrCtr
    // 
    this.tbxEnc2IccMinErrCtr.Location = new System.Drawing.Point(94, 117);
    this.tbxEnc2IccMinErrCtr.Name = "tbxEnc2IccMinErrCtr";
    this.tbxEnc2IccMinErrCtr.ReadOnly = true;
    this.tbxEnc2IccMinErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2IccMinErrCtr.TabIndex = 41;
    // 
    // label84
    // 
    this.label84.AutoSize = true;
    this.label84.Location = new System.Drawing.Point(6, 120);
    this.label84.Name = "label84";
    this.label84.Size = new System.Drawing.Size(68, 13);
    this.label84.TabIndex = 40;
    this.label84.Text = "Min Error Ctr.";
    // 
    // tbxEnc2IccMax
    // 
    this.tbxEnc2IccMax.Location = new System.Drawing.Point(94, 143);
    this.tbxEnc2IccMax.Name = "tbxEnc2IccMax";
    this.tbxEnc2IccMax.ReadOnly = true;
    this.tbxEnc2IccMax.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2IccMax.TabIndex = 39;
    // 
    // label85
    // 
    this.label85.AutoSize = true;
    this.label85.Location = new System.Drawing.Point(6, 146);
    this.label85.Name = "label85";
    this.label85.Size = new System.Drawing.Size(49, 13);
    this.label85.TabIndex = 38;
    this.label85.Text = "Max Vcc";
    // 
    // chbxEnc2IccMinErr
    // 
    this.chbxEnc2IccMinErr.AutoCheck = false;
    this.chbxEnc2IccMinErr.AutoSize = true;
    this.chbxEnc2IccMinErr.Location = new System.Drawing.Point(6, 42);
    this.chbxEnc2IccMinErr.Name = "chbxEnc2IccMinErr";
    this.chbxEnc2IccMinErr.Size = new System.Drawing.Size(68, 17);
    this.chbxEnc2IccMinErr.TabIndex = 37;
    this.chbxEnc2IccMinErr.Text = "Min Error";
    this.chbxEnc2IccMinErr.UseVisualStyleBackColor = true;
    // 
    // chbxEnc2IccErrorLatch
    // 
    this.chbxEnc2IccErrorLatch.AutoCheck = false;
    this.chbxEnc2IccErrorLatch.AutoSize = true;
    this.chbxEnc2IccErrorLatch.Location = new System.Drawing.Point(94, 19);
    this.chbxEnc2IccErrorLatch.Name = "chbxEnc2IccErrorLatch";
    this.chbxEnc2IccErrorLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxEnc2IccErrorLatch.TabIndex = 36;
    this.chbxEnc2IccErrorLatch.Text = "Error Latch";
    this.chbxEnc2IccErrorLatch.UseVisualStyleBackColor = true;
    // 
    // tbxEnc2IccCurr
    // 
    this.tbxEnc2IccCurr.Location = new System.Drawing.Point(94, 65);
    this.tbxEnc2IccCurr.Name = "tbxEnc2IccCurr";
    this.tbxEnc2IccCurr.ReadOnly = true;
    this.tbxEnc2IccCurr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2IccCurr.TabIndex = 33;
    // 
    // label86
    // 
    this.label86.AutoSize = true;
    this.label86.Location = new System.Drawing.Point(6, 68);
    this.label86.Name = "label86";
    this.label86.Size = new System.Drawing.Size(63, 13);
    this.label86.TabIndex = 32;
    this.label86.Text = "Current Vcc";
    // 
    // tbxEnc2IccMin
    // 
    this.tbxEnc2IccMin.Location = new System.Drawing.Point(94, 91);
    this.tbxEnc2IccMin.Name = "tbxEnc2IccMin";
    this.tbxEnc2IccMin.ReadOnly = true;
    this.tbxEnc2IccMin.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2IccMin.TabIndex = 28;
    // 
    // label87
    // 
    this.label87.AutoSize = true;
    this.label87.Location = new System.Drawing.Point(6, 94);
    this.label87.Name = "label87";
    this.label87.Size = new System.Drawing.Size(46, 13);
    this.label87.TabIndex = 8;
    this.label87.Text = "Min Vcc";
    // 
    // chbxEnc2IccEna
    // 
    this.chbxEnc2IccEna.AutoCheck = false;
    this.chbxEnc2IccEna.AutoSize = true;
    this.chbxEnc2IccEna.Location = new System.Drawing.Point(6, 19);
    this.chbxEnc2IccEna.Name = "chbxEnc2IccEna";
    this.chbxEnc2IccEna.Size = new System.Drawing.Size(65, 17);
    this.chbxEnc2IccEna.TabIndex = 5;
    this.chbxEnc2IccEna.Text = "Enabled";
    this.chbxEnc2IccEna.UseVisualStyleBackColor = true;
    // 
    // groupBox2
    // 
    this.groupBox2.Controls.Add(this.chbxEnc2VccMaxErr);
    this.groupBox2.Controls.Add(this.tbxEnc2VccMaxErrCtr);
    this.groupBox2.Controls.Add(this.label78);
    this.groupBox2.Controls.Add(this.tbxEnc2VccMinErrCtr);
    this.groupBox2.Controls.Add(this.label79);
    this.groupBox2.Controls.Add(this.tbxEnc2VccMax);
    this.groupBox2.Controls.Add(this.label80);
    this.groupBox2.Controls.Add(this.chbxEnc2VccMinErr);
    this.groupBox2.Controls.Add(this.chbxEnc2VccErrorLatch);
    this.groupBox2.Controls.Add(this.tbxEnc2VccCurr);
    this.groupBox2.Controls.Add(this.label81);
    this.groupBox2.Controls.Add(this.tbxEnc2VccMin);
    this.groupBox2.Controls.Add(this.label82);
    this.groupBox2.Controls.Add(this.chbxEnc2VccEna);
    this.groupBox2.Location = new System.Drawing.Point(699, 276);
    this.groupBox2.Name = "groupBox2";
    this.groupBox2.Size = new System.Drawing.Size(226, 195);
    this.groupBox2.TabIndex = 49;
    this.groupBox2.TabStop = false;
    this.groupBox2.Text = "Encoder 2 Vcc";
    // 
    // chbxEnc2VccMaxErr
    // 
    this.chbxEnc2VccMaxErr.AutoCheck = false;
    this.chbxEnc2VccMaxErr.AutoSize = true;
    this.chbxEnc2VccMaxErr.Location = new System.Drawing.Point(94, 42);
    this.chbxEnc2VccMaxErr.Name = "chbxEnc2VccMaxErr";
    this.chbxEnc2VccMaxErr.Size = new System.Drawing.Size(71, 17);
    this.chbxEnc2VccMaxErr.TabIndex = 48;
    this.chbxEnc2VccMaxErr.Text = "Max Error";
    this.chbxEnc2VccMaxErr.UseVisualStyleBackColor = true;
    // 
    // tbxEnc2VccMaxErrCtr
    // 
    this.tbxEnc2VccMaxErrCtr.Location = new System.Drawing.Point(94, 169);
    this.tbxEnc2VccMaxErrCtr.Name = "tbxEnc2VccMaxErrCtr";
    this.tbxEnc2VccMaxErrCtr.ReadOnly = true;
    this.tbxEnc2VccMaxErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2VccMaxErrCtr.TabIndex = 45;
    // 
    // label78
    // 
    this.label78.AutoSize = true;
    this.label78.Location = new System.Drawing.Point(6, 172);
    this.label78.Name = "label78";
    this.label78.Size = new System.Drawing.Size(71, 13);
    this.label78.TabIndex = 44;
    this.label78.Text = "Max Error Ctr.";
    // 
    // tbxEnc2VccMinErrCtr
    // 
    this.tbxEnc2VccMinErrCtr.Location = new System.Drawing.Point(94, 117);
    this.tbxEnc2VccMinErrCtr.Name = "tbxEnc2VccMinErrCtr";
    this.tbxEnc2VccMinErrCtr.ReadOnly = true;
    this.tbxEnc2VccMinErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2VccMinErrCtr.TabIndex = 41;
    // 
    // label79
    // 
    this.label79.AutoSize = true;
    this.label79.Location = new System.Drawing.Point(6, 120);
    this.label79.Name = "label79";
    this.label79.Size = new System.Drawing.Size(68, 13);
    this.label79.TabIndex = 40;
    this.label79.Text = "Min Error Ctr.";
    // 
    // tbxEnc2VccMax
    // 
    this.tbxEnc2VccMax.Location = new System.Drawing.Point(94, 143);
    this.tbxEnc2VccMax.Name = "tbxEnc2VccMax";
    this.tbxEnc2VccMax.ReadOnly = true;
    this.tbxEnc2VccMax.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2VccMax.TabIndex = 39;
    // 
    // label80
    // 
    this.label80.AutoSize = true;
    this.label80.Location = new System.Drawing.Point(6, 146);
    this.label80.Name = "label80";
    this.label80.Size = new System.Drawing.Size(49, 13);
    this.label80.TabIndex = 38;
    this.label80.Text = "Max Vcc";
    // 
    // chbxEnc2VccMinErr
    // 
    this.chbxEnc2VccMinErr.AutoCheck = false;
    this.chbxEnc2VccMinErr.AutoSize = true;
    this.chbxEnc2VccMinErr.Location = new System.Drawing.Point(6, 42);
    this.chbxEnc2VccMinErr.Name = "chbxEnc2VccMinErr";
    this.chbxEnc2VccMinErr.Size = new System.Drawing.Size(68, 17);
    this.chbxEnc2VccMinErr.TabIndex = 37;
    this.chbxEnc2VccMinErr.Text = "Min Error";
    this.chbxEnc2VccMinErr.UseVisualStyleBackColor = true;
    // 
    // chbxEnc2VccErrorLatch
    // 
    this.chbxEnc2VccErrorLatch.AutoCheck = false;
    this.chbxEnc2VccErrorLatch.AutoSize = true;
    this.chbxEnc2VccErrorLatch.Location = new System.Drawing.Point(94, 19);
    this.chbxEnc2VccErrorLatch.Name = "chbxEnc2VccErrorLatch";
    this.chbxEnc2VccErrorLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxEnc2VccErrorLatch.TabIndex = 36;
    this.chbxEnc2VccErrorLatch.Text = "Error Latch";
    this.chbxEnc2VccErrorLatch.UseVisualStyleBackColor = true;
    // 
    // tbxEnc2VccCurr
    // 
    this.tbxEnc2VccCurr.Location = new System.Drawing.Point(94, 65);
    this.tbxEnc2VccCurr.Name = "tbxEnc2VccCurr";
    this.tbxEnc2VccCurr.ReadOnly = true;
    this.tbxEnc2VccCurr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2VccCurr.TabIndex = 33;
    // 
    // label81
    // 
    this.label81.AutoSize = true;
    this.label81.Location = new System.Drawing.Point(6, 68);
    this.label81.Name = "label81";
    this.label81.Size = new System.Drawing.Size(63, 13);
    this.label81.TabIndex = 32;
    this.label81.Text = "Current Vcc";
    // 
    // tbxEnc2VccMin
    // 
    this.tbxEnc2VccMin.Location = new System.Drawing.Point(94, 91);
    this.tbxEnc2VccMin.Name = "tbxEnc2VccMin";
    this.tbxEnc2VccMin.ReadOnly = true;
    this.tbxEnc2VccMin.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc2VccMin.TabIndex = 28;
    // 
    // label82
    // 
    this.label82.AutoSize = true;
    this.label82.Location = new System.Drawing.Point(6, 94);
    this.label82.Name = "label82";
    this.label82.Size = new System.Drawing.Size(46, 13);
    this.label82.TabIndex = 8;
    this.label82.Text = "Min Vcc";
    // 
    // chbxEnc2VccEna
    // 
    this.chbxEnc2VccEna.AutoCheck = false;
    this.chbxEnc2VccEna.AutoSize = true;
    this.chbxEnc2VccEna.Location = new System.Drawing.Point(6, 19);
    this.chbxEnc2VccEna.Name = "chbxEnc2VccEna";
    this.chbxEnc2VccEna.Size = new System.Drawing.Size(65, 17);
    this.chbxEnc2VccEna.TabIndex = 5;
    this.chbxEnc2VccEna.Text = "Enabled";
    this.chbxEnc2VccEna.UseVisualStyleBackColor = true;
    // 
    // groupBox4
    // 
    this.groupBox4.Controls.Add(this.chbxEnc1IccMaxErr);
    this.groupBox4.Controls.Add(this.tbxEnc1IccMaxErrCtr);
    this.groupBox4.Controls.Add(this.label88);
    this.groupBox4.Controls.Add(this.tbxEnc1IccMinErrCtr);
    this.groupBox4.Controls.Add(this.label89);
    this.groupBox4.Controls.Add(this.tbxEnc1IccMax);
    this.groupBox4.Controls.Add(this.label90);
    this.groupBox4.Controls.Add(this.chbxEnc1IccMinErr);
    this.groupBox4.Controls.Add(this.chbxEnc1IccErrorLatch);
    this.groupBox4.Controls.Add(this.tbxEnc1IccCurr);
    this.groupBox4.Controls.Add(this.label91);
    this.groupBox4.Controls.Add(this.tbxEnc1IccMin);
    this.groupBox4.Controls.Add(this.label92);
    this.groupBox4.Controls.Add(this.chbxEnc1IccEna);
    this.groupBox4.Location = new System.Drawing.Point(931, 75);
    this.groupBox4.Name = "groupBox4";
    this.groupBox4.Size = new System.Drawing.Size(226, 195);
    this.groupBox4.TabIndex = 50;
    this.groupBox4.TabStop = false;
    this.groupBox4.Text = "Encoder 1 Icc";
    // 
    // chbxEnc1IccMaxErr
    // 
    this.chbxEnc1IccMaxErr.AutoCheck = false;
    this.chbxEnc1IccMaxErr.AutoSize = true;
    this.chbxEnc1IccMaxErr.Location = new System.Drawing.Point(94, 42);
    this.chbxEnc1IccMaxErr.Name = "chbxEnc1IccMaxErr";
    this.chbxEnc1IccMaxErr.Size = new System.Drawing.Size(71, 17);
    this.chbxEnc1IccMaxErr.TabIndex = 48;
    this.chbxEnc1IccMaxErr.Text = "Max Error";
    this.chbxEnc1IccMaxErr.UseVisualStyleBackColor = true;
    // 
    // tbxEnc1IccMaxErrCtr
    // 
    this.tbxEnc1IccMaxErrCtr.Location = new System.Drawing.Point(94, 169);
    this.tbxEnc1IccMaxErrCtr.Name = "tbxEnc1IccMaxErrCtr";
    this.tbxEnc1IccMaxErrCtr.ReadOnly = true;
    this.tbxEnc1IccMaxErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1IccMaxErrCtr.TabIndex = 45;
    // 
    // label88
    // 
    this.label88.AutoSize = true;
    this.label88.Location = new System.Drawing.Point(6, 172);
    this.label88.Name = "label88";
    this.label88.Size = new System.Drawing.Size(71, 13);
    this.label88.TabIndex = 44;
    this.label88.Text = "Max Error Ctr.";
    // 
    // tbxEnc1IccMinErrCtr
    // 
    this.tbxEnc1IccMinErrCtr.Location = new System.Drawing.Point(94, 117);
    this.tbxEnc1IccMinErrCtr.Name = "tbxEnc1IccMinErrCtr";
    this.tbxEnc1IccMinErrCtr.ReadOnly = true;
    this.tbxEnc1IccMinErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1IccMinErrCtr.TabIndex = 41;
    // 
    // label89
    // 
    this.label89.AutoSize = true;
    this.label89.Location = new System.Drawing.Point(6, 120);
    this.label89.Name = "label89";
    this.label89.Size = new System.Drawing.Size(68, 13);
    this.label89.TabIndex = 40;
    this.label89.Text = "Min Error Ctr.";
    // 
    // tbxEnc1IccMax
    // 
    this.tbxEnc1IccMax.Location = new System.Drawing.Point(94, 143);
    this.tbxEnc1IccMax.Name = "tbxEnc1IccMax";
    this.tbxEnc1IccMax.ReadOnly = true;
    this.tbxEnc1IccMax.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1IccMax.TabIndex = 39;
    // 
    // label90
    // 
    this.label90.AutoSize = true;
    this.label90.Location = new System.Drawing.Point(6, 146);
    this.label90.Name = "label90";
    this.label90.Size = new System.Drawing.Size(49, 13);
    this.label90.TabIndex = 38;
    this.label90.Text = "Max Vcc";
    // 
    // chbxEnc1IccMinErr
    // 
    this.chbxEnc1IccMinErr.AutoCheck = false;
    this.chbxEnc1IccMinErr.AutoSize = true;
    this.chbxEnc1IccMinErr.Location = new System.Drawing.Point(6, 42);
    this.chbxEnc1IccMinErr.Name = "chbxEnc1IccMinErr";
    this.chbxEnc1IccMinErr.Size = new System.Drawing.Size(68, 17);
    this.chbxEnc1IccMinErr.TabIndex = 37;
    this.chbxEnc1IccMinErr.Text = "Min Error";
    this.chbxEnc1IccMinErr.UseVisualStyleBackColor = true;
    // 
    // chbxEnc1IccErrorLatch
    // 
    this.chbxEnc1IccErrorLatch.AutoCheck = false;
    this.chbxEnc1IccErrorLatch.AutoSize = true;
    this.chbxEnc1IccErrorLatch.Location = new System.Drawing.Point(94, 19);
    this.chbxEnc1IccErrorLatch.Name = "chbxEnc1IccErrorLatch";
    this.chbxEnc1IccErrorLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxEnc1IccErrorLatch.TabIndex = 36;
    this.chbxEnc1IccErrorLatch.Text = "Error Latch";
    this.chbxEnc1IccErrorLatch.UseVisualStyleBackColor = true;
    // 
    // tbxEnc1IccCurr
    // 
    this.tbxEnc1IccCurr.Location = new System.Drawing.Point(94, 65);
    this.tbxEnc1IccCurr.Name = "tbxEnc1IccCurr";
    this.tbxEnc1IccCurr.ReadOnly = true;
    this.tbxEnc1IccCurr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1IccCurr.TabIndex = 33;
    // 
    // label91
    // 
    this.label91.AutoSize = true;
    this.label91.Location = new System.Drawing.Point(6, 68);
    this.label91.Name = "label91";
    this.label91.Size = new System.Drawing.Size(63, 13);
    this.label91.TabIndex = 32;
    this.label91.Text = "Current Vcc";
    // 
    // tbxEnc1IccMin
    // 
    this.tbxEnc1IccMin.Location = new System.Drawing.Point(94, 91);
    this.tbxEnc1IccMin.Name = "tbxEnc1IccMin";
    this.tbxEnc1IccMin.ReadOnly = true;
    this.tbxEnc1IccMin.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1IccMin.TabIndex = 28;
    // 
    // label92
    // 
    this.label92.AutoSize = true;
    this.label92.Location = new System.Drawing.Point(6, 94);
    this.label92.Name = "label92";
    this.label92.Size = new System.Drawing.Size(46, 13);
    this.label92.TabIndex = 8;
    this.label92.Text = "Min Vcc";
    // 
    // chbxEnc1IccEna
    // 
    this.chbxEnc1IccEna.AutoCheck = false;
    this.chbxEnc1IccEna.AutoSize = true;
    this.chbxEnc1IccEna.Location = new System.Drawing.Point(6, 19);
    this.chbxEnc1IccEna.Name = "chbxEnc1IccEna";
    this.chbxEnc1IccEna.Size = new System.Drawing.Size(65, 17);
    this.chbxEnc1IccEna.TabIndex = 5;
    this.chbxEnc1IccEna.Text = "Enabled";
    this.chbxEnc1IccEna.UseVisualStyleBackColor = true;
    // 
    // grbxEnc1Vcc
    // 
    this.grbxEnc1Vcc.Controls.Add(this.chbxEnc1VccMaxErr);
    this.grbxEnc1Vcc.Controls.Add(this.tbxEnc1VccMaxErrCtr);
    this.grbxEnc1Vcc.Controls.Add(this.label77);
    this.grbxEnc1Vcc.Controls.Add(this.tbxEnc1VccMinErrCtr);
    this.grbxEnc1Vcc.Controls.Add(this.label75);
    this.grbxEnc1Vcc.Controls.Add(this.tbxEnc1VccMax);
    this.grbxEnc1Vcc.Controls.Add(this.label76);
    this.grbxEnc1Vcc.Controls.Add(this.chbxEnc1VccMinErr);
    this.grbxEnc1Vcc.Controls.Add(this.chbxEnc1VccErrorLatch);
    this.grbxEnc1Vcc.Controls.Add(this.tbxEnc1VccCurr);
    this.grbxEnc1Vcc.Controls.Add(this.label73);
    this.grbxEnc1Vcc.Controls.Add(this.tbxEnc1VccMin);
    this.grbxEnc1Vcc.Controls.Add(this.label74);
    this.grbxEnc1Vcc.Controls.Add(this.chbxEnc1VccEna);
    this.grbxEnc1Vcc.Location = new System.Drawing.Point(699, 75);
    this.grbxEnc1Vcc.Name = "grbxEnc1Vcc";
    this.grbxEnc1Vcc.Size = new System.Drawing.Size(226, 195);
    this.grbxEnc1Vcc.TabIndex = 44;
    this.grbxEnc1Vcc.TabStop = false;
    this.grbxEnc1Vcc.Text = "Encoder 1 Vcc";
    // 
    // chbxEnc1VccMaxErr
    // 
    this.chbxEnc1VccMaxErr.AutoCheck = false;
    this.chbxEnc1VccMaxErr.AutoSize = true;
    this.chbxEnc1VccMaxErr.Location = new System.Drawing.Point(94, 42);
    this.chbxEnc1VccMaxErr.Name = "chbxEnc1VccMaxErr";
    this.chbxEnc1VccMaxErr.Size = new System.Drawing.Size(71, 17);
    this.chbxEnc1VccMaxErr.TabIndex = 48;
    this.chbxEnc1VccMaxErr.Text = "Max Error";
    this.chbxEnc1VccMaxErr.UseVisualStyleBackColor = true;
    // 
    // tbxEnc1VccMaxErrCtr
    // 
    this.tbxEnc1VccMaxErrCtr.Location = new System.Drawing.Point(94, 169);
    this.tbxEnc1VccMaxErrCtr.Name = "tbxEnc1VccMaxErrCtr";
    this.tbxEnc1VccMaxErrCtr.ReadOnly = true;
    this.tbxEnc1VccMaxErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1VccMaxErrCtr.TabIndex = 45;
    // 
    // label77
    // 
    this.label77.AutoSize = true;
    this.label77.Location = new System.Drawing.Point(6, 172);
    this.label77.Name = "label77";
    this.label77.Size = new System.Drawing.Size(71, 13);
    this.label77.TabIndex = 44;
    this.label77.Text = "Max Error Ctr.";
    // 
    // tbxEnc1VccMinErrCtr
    // 
    this.tbxEnc1VccMinErrCtr.Location = new System.Drawing.Point(94, 117);
    this.tbxEnc1VccMinErrCtr.Name = "tbxEnc1VccMinErrCtr";
    this.tbxEnc1VccMinErrCtr.ReadOnly = true;
    this.tbxEnc1VccMinErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1VccMinErrCtr.TabIndex = 41;
    // 
    // label75
    // 
    this.label75.AutoSize = true;
    this.label75.Location = new System.Drawing.Point(6, 120);
    this.label75.Name = "label75";
    this.label75.Size = new System.Drawing.Size(68, 13);
    this.label75.TabIndex = 40;
    this.label75.Text = "Min Error Ctr.";
    // 
    // tbxEnc1VccMax
    // 
    this.tbxEnc1VccMax.Location = new System.Drawing.Point(94, 143);
    this.tbxEnc1VccMax.Name = "tbxEnc1VccMax";
    this.tbxEnc1VccMax.ReadOnly = true;
    this.tbxEnc1VccMax.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1VccMax.TabIndex = 39;
    // 
    // label76
    // 
    this.label76.AutoSize = true;
    this.label76.Location = new System.Drawing.Point(6, 146);
    this.label76.Name = "label76";
    this.label76.Size = new System.Drawing.Size(49, 13);
    this.label76.TabIndex = 38;
    this.label76.Text = "Max Vcc";
    // 
    // chbxEnc1VccMinErr
    // 
    this.chbxEnc1VccMinErr.AutoCheck = false;
    this.chbxEnc1VccMinErr.AutoSize = true;
    this.chbxEnc1VccMinErr.Location = new System.Drawing.Point(6, 42);
    this.chbxEnc1VccMinErr.Name = "chbxEnc1VccMinErr";
    this.chbxEnc1VccMinErr.Size = new System.Drawing.Size(68, 17);
    this.chbxEnc1VccMinErr.TabIndex = 37;
    this.chbxEnc1VccMinErr.Text = "Min Error";
    this.chbxEnc1VccMinErr.UseVisualStyleBackColor = true;
    // 
    // chbxEnc1VccErrorLatch
    // 
    this.chbxEnc1VccErrorLatch.AutoCheck = false;
    this.chbxEnc1VccErrorLatch.AutoSize = true;
    this.chbxEnc1VccErrorLatch.Location = new System.Drawing.Point(94, 19);
    this.chbxEnc1VccErrorLatch.Name = "chbxEnc1VccErrorLatch";
    this.chbxEnc1VccErrorLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxEnc1VccErrorLatch.TabIndex = 36;
    this.chbxEnc1VccErrorLatch.Text = "Error Latch";
    this.chbxEnc1VccErrorLatch.UseVisualStyleBackColor = true;
    // 
    // tbxEnc1VccCurr
    // 
    this.tbxEnc1VccCurr.Location = new System.Drawing.Point(94, 65);
    this.tbxEnc1VccCurr.Name = "tbxEnc1VccCurr";
    this.tbxEnc1VccCurr.ReadOnly = true;
    this.tbxEnc1VccCurr.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1VccCurr.TabIndex = 33;
    // 
    // label73
    // 
    this.label73.AutoSize = true;
    this.label73.Location = new System.Drawing.Point(6, 68);
    this.label73.Name = "label73";
    this.label73.Size = new System.Drawing.Size(63, 13);
    this.label73.TabIndex = 32;
    this.label73.Text = "Current Vcc";
    // 
    // tbxEnc1VccMin
    // 
    this.tbxEnc1VccMin.Location = new System.Drawing.Point(94, 91);
    this.tbxEnc1VccMin.Name = "tbxEnc1VccMin";
    this.tbxEnc1VccMin.ReadOnly = true;
    this.tbxEnc1VccMin.Size = new System.Drawing.Size(126, 20);
    this.tbxEnc1VccMin.TabIndex = 28;
    // 
    // label74
    // 
    this.label74.AutoSize = true;
    this.label74.Location = new System.Drawing.Point(6, 94);
    this.label74.Name = "label74";
    this.label74.Size = new System.Drawing.Size(46, 13);
    this.label74.TabIndex = 8;
    this.label74.Text = "Min Vcc";
    // 
    // chbxEnc1VccEna
    // 
    this.chbxEnc1VccEna.AutoCheck = false;
    this.chbxEnc1VccEna.AutoSize = true;
    this.chbxEnc1VccEna.Location = new System.Drawing.Point(6, 19);
    this.chbxEnc1VccEna.Name = "chbxEnc1VccEna";
    this.chbxEnc1VccEna.Size = new System.Drawing.Size(65, 17);
    this.chbxEnc1VccEna.TabIndex = 5;
    this.chbxEnc1VccEna.Text = "Enabled";
    this.chbxEnc1VccEna.UseVisualStyleBackColor = true;
    // 
    // grbxSysStatus
    // 
    this.grbxSysStatus.Controls.Add(this.tbxRefEncMsg);
    this.grbxSysStatus.Controls.Add(this.label69);
    this.grbxSysStatus.Controls.Add(this.tbxTstEncMsg);
    this.grbxSysStatus.Controls.Add(this.label70);
    this.grbxSysStatus.Controls.Add(this.tbxRefEncCode);
    this.grbxSysStatus.Controls.Add(this.label71);
    this.grbxSysStatus.Controls.Add(this.tbxTstEncCode);
    this.grbxSysStatus.Controls.Add(this.label72);
    this.grbxSysStatus.Controls.Add(this.tbxPhysEnc1Msg);
    this.grbxSysStatus.Controls.Add(this.label65);
    this.grbxSysStatus.Controls.Add(this.tbxPhysEnc2Msg);
    this.grbxSysStatus.Controls.Add(this.label66);
    this.grbxSysStatus.Controls.Add(this.tbxPhysEnc1Code);
    this.grbxSysStatus.Controls.Add(this.label67);
    this.grbxSysStatus.Controls.Add(this.tbxPhysEnc2Code);
    this.grbxSysStatus.Controls.Add(this.label68);
    this.grbxSysStatus.Controls.Add(this.tbxCpuMsg);
    this.grbxSysStatus.Controls.Add(this.label61);
    this.grbxSysStatus.Controls.Add(this.tbxFpgaMsg);
    this.grbxSysStatus.Controls.Add(this.label62);
    this.grbxSysStatus.Controls.Add(this.tbxCpuCode);
    this.grbxSysStatus.Controls.Add(this.label63);
    this.grbxSysStatus.Controls.Add(this.tbxFpgaCode);
    this.grbxSysStatus.Controls.Add(this.label64);
    this.grbxSysStatus.Location = new System.Drawing.Point(467, 175);
    this.grbxSysStatus.Name = "grbxSysStatus";
    this.grbxSysStatus.Size = new System.Drawing.Size(226, 334);
    this.grbxSysStatus.TabIndex = 42;
    this.grbxSysStatus.TabStop = false;
    this.grbxSysStatus.Text = "System Status";
    // 
    // tbxRefEncMsg
    // 
    this.tbxRefEncMsg.Location = new System.Drawing.Point(95, 253);
    this.tbxRefEncMsg.Name = "tbxRefEncMsg";
    this.tbxRefEncMsg.ReadOnly = true;
    this.tbxRefEncMsg.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncMsg.TabIndex = 57;
    // 
    // label69
    // 
    this.label69.AutoSize = true;
    this.label69.Location = new System.Drawing.Point(7, 256);
    this.label69.Name = "label69";
    this.label69.Size = new System.Drawing.Size(75, 13);
    this.label69.TabIndex = 56;
    this.label69.Text = "Ref. Enc. Msg";
    // 
    // tbxTstEncMsg
    // 
    this.tbxTstEncMsg.Location = new System.Drawing.Point(95, 305);
    this.tbxTstEncMsg.Name = "tbxTstEncMsg";
    this.tbxTstEncMsg.ReadOnly = true;
    this.tbxTstEncMsg.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncMsg.TabIndex = 55;
    // 
    // label70
    // 
    this.label70.AutoSize = true;
    this.label70.Location = new System.Drawing.Point(7, 308);
    this.label70.Name = "label70";
    this.label70.Size = new System.Drawing.Size(79, 13);
    this.label70.TabIndex = 54;
    this.label70.Text = "Test Enc. Msg.";
    // 
    // tbxRefEncCode
    // 
    this.tbxRefEncCode.Location = new System.Drawing.Point(95, 227);
    this.tbxRefEncCode.Name = "tbxRefEncCode";
    this.tbxRefEncCode.ReadOnly = true;
    this.tbxRefEncCode.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncCode.TabIndex = 53;
    // 
    // label71
    // 
    this.label71.AutoSize = true;
    this.label71.Location = new System.Drawing.Point(7, 230);
    this.label71.Name = "label71";
    this.label71.Size = new System.Drawing.Size(80, 13);
    this.label71.TabIndex = 52;
    this.label71.Text = "Ref. Enc. Code";
    // 
    // tbxTstEncCode
    // 
    this.tbxTstEncCode.Location = new System.Drawing.Point(95, 279);
    this.tbxTstEncCode.Name = "tbxTstEncCode";
    this.tbxTstEncCode.ReadOnly = true;
    this.tbxTstEncCode.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncCode.TabIndex = 51;
    // 
    // label72
    // 
    this.label72.AutoSize = true;
    this.label72.Location = new System.Drawing.Point(7, 282);
    this.label72.Name = "label72";
    this.label72.Size = new System.Drawing.Size(81, 13);
    this.label72.TabIndex = 50;
    this.label72.Text = "Test Enc. Code";
    // 
    // tbxPhysEnc1Msg
    // 
    this.tbxPhysEnc1Msg.Location = new System.Drawing.Point(94, 149);
    this.tbxPhysEnc1Msg.Name = "tbxPhysEnc1Msg";
    this.tbxPhysEnc1Msg.ReadOnly = true;
    this.tbxPhysEnc1Msg.Size = new System.Drawing.Size(126, 20);
    this.tbxPhysEnc1Msg.TabIndex = 49;
    // 
    // label65
    // 
    this.label65.AutoSize = true;
    this.label65.Location = new System.Drawing.Point(6, 152);
    this.label65.Name = "label65";
    this.label65.Size = new System.Drawing.Size(83, 13);
    this.label65.TabIndex = 48;
    this.label65.Text = "Ph. Enc. 1 Msg.";
    // 
    // tbxPhysEnc2Msg
    // 
    this.tbxPhysEnc2Msg.Location = new System.Drawing.Point(94, 201);
    this.tbxPhysEnc2Msg.Name = "tbxPhysEnc2Msg";
    this.tbxPhysEnc2Msg.ReadOnly = true;
    this.tbxPhysEnc2Msg.Size = new System.Drawing.Size(126, 20);
    this.tbxPhysEnc2Msg.TabIndex = 47;
    // 
    // label66
    // 
    this.label66.AutoSize = true;
    this.label66.Location = new System.Drawing.Point(6, 204);
    this.label66.Name = "label66";
    this.label66.Size = new System.Drawing.Size(83, 13);
    this.label66.TabIndex = 46;
    this.label66.Text = "Ph. Enc. 2 Msg.";
    // 
    // tbxPhysEnc1Code
    // 
    this.tbxPhysEnc1Code.Location = new System.Drawing.Point(94, 123);
    this.tbxPhysEnc1Code.Name = "tbxPhysEnc1Code";
    this.tbxPhysEnc1Code.ReadOnly = true;
    this.tbxPhysEnc1Code.Size = new System.Drawing.Size(126, 20);
    this.tbxPhysEnc1Code.TabIndex = 45;
    // 
    // label67
    // 
    this.label67.AutoSize = true;
    this.label67.Location = new System.Drawing.Point(6, 126);
    this.label67.Name = "label67";
    this.label67.Size = new System.Drawing.Size(85, 13);
    this.label67.TabIndex = 44;
    this.label67.Text = "Ph. Enc. 1 Code";
    // 
    // tbxPhysEnc2Code
    // 
    this.tbxPhysEnc2Code.Location = new System.Drawing.Point(94, 175);
    this.tbxPhysEnc2Code.Name = "tbxPhysEnc2Code";
    this.tbxPhysEnc2Code.ReadOnly = true;
    this.tbxPhysEnc2Code.Size = new System.Drawing.Size(126, 20);
    this.tbxPhysEnc2Code.TabIndex = 43;
    // 
    // label68
    // 
    this.label68.AutoSize = true;
    this.label68.Location = new System.Drawing.Point(6, 178);
    this.label68.Name = "label68";
    this.label68.Size = new System.Drawing.Size(85, 13);
    this.label68.TabIndex = 42;
    this.label68.Text = "Ph. Enc. 2 Code";
    // 
    // tbxCpuMsg
    // 
    this.tbxCpuMsg.Location = new System.Drawing.Point(94, 45);
    this.tbxCpuMsg.Name = "tbxCpuMsg";
    this.tbxCpuMsg.ReadOnly = true;
    this.tbxCpuMsg.Size = new System.Drawing.Size(126, 20);
    this.tbxCpuMsg.TabIndex = 41;
    // 
    // label61
    // 
    this.label61.AutoSize = true;
    this.label61.Location = new System.Drawing.Point(6, 48);
    this.label61.Name = "label61";
    this.label61.Size = new System.Drawing.Size(75, 13);
    this.label61.TabIndex = 40;
    this.label61.Text = "CPU Message";
    // 
    // tbxFpgaMsg
    // 
    this.tbxFpgaMsg.Location = new System.Drawing.Point(94, 97);
    this.tbxFpgaMsg.Name = "tbxFpgaMsg";
    this.tbxFpgaMsg.ReadOnly = true;
    this.tbxFpgaMsg.Size = new System.Drawing.Size(126, 20);
    this.tbxFpgaMsg.TabIndex = 37;
    // 
    // label62
    // 
    this.label62.AutoSize = true;
    this.label62.Location = new System.Drawing.Point(6, 100);
    this.label62.Name = "label62";
    this.label62.Size = new System.Drawing.Size(81, 13);
    this.label62.TabIndex = 36;
    this.label62.Text = "FPGA Message";
    // 
    // tbxCpuCode
    // 
    this.tbxCpuCode.Location = new System.Drawing.Point(94, 19);
    this.tbxCpuCode.Name = "tbxCpuCode";
    this.tbxCpuCode.ReadOnly = true;
    this.tbxCpuCode.Size = new System.Drawing.Size(126, 20);
    this.tbxCpuCode.TabIndex = 33;
    // 
    // label63
    // 
    this.label63.AutoSize = true;
    this.label63.Location = new System.Drawing.Point(6, 22);
    this.label63.Name = "label63";
    this.label63.Size = new System.Drawing.Size(57, 13);
    this.label63.TabIndex = 32;
    this.label63.Text = "CPU Code";
    // 
    // tbxFpgaCode
    // 
    this.tbxFpgaCode.Location = new System.Drawing.Point(94, 71);
    this.tbxFpgaCode.Name = "tbxFpgaCode";
    this.tbxFpgaCode.ReadOnly = true;
    this.tbxFpgaCode.Size = new System.Drawing.Size(126, 20);
    this.tbxFpgaCode.TabIndex = 28;
    // 
    // label64
    // 
    this.label64.AutoSize = true;
    this.label64.Location = new System.Drawing.Point(6, 74);
    this.label64.Name = "label64";
    this.label64.Size = new System.Drawing.Size(63, 13);
    this.label64.TabIndex = 8;
    this.label64.Text = "FPGA Code";
    // 
    // grbxDevData
    // 
    this.grbxDevData.Controls.Add(this.tbxDevPos);
    this.grbxDevData.Controls.Add(this.label59);
    this.grbxDevData.Controls.Add(this.tbxDevPosRes);
    this.grbxDevData.Controls.Add(this.label60);
    this.grbxDevData.Controls.Add(this.chbxDevDataEna);
    this.grbxDevData.Location = new System.Drawing.Point(467, 75);
    this.grbxDevData.Name = "grbxDevData";
    this.grbxDevData.Size = new System.Drawing.Size(226, 94);
    this.grbxDevData.TabIndex = 36;
    this.grbxDevData.TabStop = false;
    this.grbxDevData.Text = "Deviation Data";
    // 
    // tbxDevPos
    // 
    this.tbxDevPos.Location = new System.Drawing.Point(95, 42);
    this.tbxDevPos.Name = "tbxDevPos";
    this.tbxDevPos.ReadOnly = true;
    this.tbxDevPos.Size = new System.Drawing.Size(125, 20);
    this.tbxDevPos.TabIndex = 29;
    // 
    // label59
    // 
    this.label59.AutoSize = true;
    this.label59.Location = new System.Drawing.Point(5, 45);
    this.label59.Name = "label59";
    this.label59.Size = new System.Drawing.Size(69, 13);
    this.label59.TabIndex = 28;
    this.label59.Text = "Enc. Position";
    // 
    // tbxDevPosRes
    // 
    this.tbxDevPosRes.Location = new System.Drawing.Point(95, 68);
    this.tbxDevPosRes.Name = "tbxDevPosRes";
    this.tbxDevPosRes.ReadOnly = true;
    this.tbxDevPosRes.Size = new System.Drawing.Size(125, 20);
    this.tbxDevPosRes.TabIndex = 24;
    // 
    // label60
    // 
    this.label60.AutoSize = true;
    this.label60.Location = new System.Drawing.Point(6, 71);
    this.label60.Name = "label60";
    this.label60.Size = new System.Drawing.Size(82, 13);
    this.label60.TabIndex = 16;
    this.label60.Text = "Enc. Resolution";
    // 
    // chbxDevDataEna
    // 
    this.chbxDevDataEna.AutoCheck = false;
    this.chbxDevDataEna.AutoSize = true;
    this.chbxDevDataEna.Location = new System.Drawing.Point(6, 19);
    this.chbxDevDataEna.Name = "chbxDevDataEna";
    this.chbxDevDataEna.Size = new System.Drawing.Size(65, 17);
    this.chbxDevDataEna.TabIndex = 6;
    this.chbxDevDataEna.Text = "Enabled";
    this.chbxDevDataEna.UseVisualStyleBackColor = true;
    // 
    // grbxTstEncIncrEncStatus
    // 
    this.grbxTstEncIncrEncStatus.Controls.Add(this.tbxTstIncrEncUdfErr);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.label53);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.chbxTstIncrEncErrLatch);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.tbxTstIncrEncEdgeErr);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.label54);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.tbxTstIncrEncOvfErr);
    this.grbxTstEncIncrEncStatus.Controls.Add(this.label55);
    this.grbxTstEncIncrEncStatus.Location = new System.Drawing.Point(235, 599);
    this.grbxTstEncIncrEncStatus.Name = "grbxTstEncIncrEncStatus";
    this.grbxTstEncIncrEncStatus.Size = new System.Drawing.Size(226, 120);
    this.grbxTstEncIncrEncStatus.TabIndex = 43;
    this.grbxTstEncIncrEncStatus.TabStop = false;
    this.grbxTstEncIncrEncStatus.Text = "Test Encoder Incr. Encoder Status";
    // 
    // tbxTstIncrEncUdfErr
    // 
    this.tbxTstIncrEncUdfErr.Location = new System.Drawing.Point(94, 68);
    this.tbxTstIncrEncUdfErr.Name = "tbxTstIncrEncUdfErr";
    this.tbxTstIncrEncUdfErr.ReadOnly = true;
    this.tbxTstIncrEncUdfErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstIncrEncUdfErr.TabIndex = 39;
    // 
    // label53
    // 
    this.label53.AutoSize = true;
    this.label53.Location = new System.Drawing.Point(6, 71);
    this.label53.Name = "label53";
    this.label53.Size = new System.Drawing.Size(80, 13);
    this.label53.TabIndex = 38;
    this.label53.Text = "Underflow Error";
    // 
    // chbxTstIncrEncErrLatch
    // 
    this.chbxTstIncrEncErrLatch.AutoCheck = false;
    this.chbxTstIncrEncErrLatch.AutoSize = true;
    this.chbxTstIncrEncErrLatch.Location = new System.Drawing.Point(6, 19);
    this.chbxTstIncrEncErrLatch.Name = "chbxTstIncrEncErrLatch";
    this.chbxTstIncrEncErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxTstIncrEncErrLatch.TabIndex = 34;
    this.chbxTstIncrEncErrLatch.Text = "Error Latch";
    this.chbxTstIncrEncErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxTstIncrEncEdgeErr
    // 
    this.tbxTstIncrEncEdgeErr.Location = new System.Drawing.Point(94, 42);
    this.tbxTstIncrEncEdgeErr.Name = "tbxTstIncrEncEdgeErr";
    this.tbxTstIncrEncEdgeErr.ReadOnly = true;
    this.tbxTstIncrEncEdgeErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstIncrEncEdgeErr.TabIndex = 33;
    // 
    // label54
    // 
    this.label54.AutoSize = true;
    this.label54.Location = new System.Drawing.Point(6, 45);
    this.label54.Name = "label54";
    this.label54.Size = new System.Drawing.Size(57, 13);
    this.label54.TabIndex = 32;
    this.label54.Text = "Edge Error";
    // 
    // tbxTstIncrEncOvfErr
    // 
    this.tbxTstIncrEncOvfErr.Location = new System.Drawing.Point(94, 94);
    this.tbxTstIncrEncOvfErr.Name = "tbxTstIncrEncOvfErr";
    this.tbxTstIncrEncOvfErr.ReadOnly = true;
    this.tbxTstIncrEncOvfErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstIncrEncOvfErr.TabIndex = 28;
    // 
    // label55
    // 
    this.label55.AutoSize = true;
    this.label55.Location = new System.Drawing.Point(6, 97);
    this.label55.Name = "label55";
    this.label55.Size = new System.Drawing.Size(74, 13);
    this.label55.TabIndex = 8;
    this.label55.Text = "Overflow Error";
    // 
    // grbxRefEncIncrEncStatus
    // 
    this.grbxRefEncIncrEncStatus.Controls.Add(this.tbxRefIncrEncUdfErr);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.label48);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.chbxRefIncrEncErrLatch);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.tbxRefIncrEncEdgeErr);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.label51);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.tbxRefIncrEncOvfErr);
    this.grbxRefEncIncrEncStatus.Controls.Add(this.label52);
    this.grbxRefEncIncrEncStatus.Location = new System.Drawing.Point(3, 599);
    this.grbxRefEncIncrEncStatus.Name = "grbxRefEncIncrEncStatus";
    this.grbxRefEncIncrEncStatus.Size = new System.Drawing.Size(226, 120);
    this.grbxRefEncIncrEncStatus.TabIndex = 41;
    this.grbxRefEncIncrEncStatus.TabStop = false;
    this.grbxRefEncIncrEncStatus.Text = "Reference Encoder Incr. Encoder Status";
    // 
    // tbxRefIncrEncUdfErr
    // 
    this.tbxRefIncrEncUdfErr.Location = new System.Drawing.Point(94, 68);
    this.tbxRefIncrEncUdfErr.Name = "tbxRefIncrEncUdfErr";
    this.tbxRefIncrEncUdfErr.ReadOnly = true;
    this.tbxRefIncrEncUdfErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefIncrEncUdfErr.TabIndex = 39;
    // 
    // label48
    // 
    this.label48.AutoSize = true;
    this.label48.Location = new System.Drawing.Point(6, 71);
    this.label48.Name = "label48";
    this.label48.Size = new System.Drawing.Size(80, 13);
    this.label48.TabIndex = 38;
    this.label48.Text = "Underflow Error";
    // 
    // chbxRefIncrEncErrLatch
    // 
    this.chbxRefIncrEncErrLatch.AutoCheck = false;
    this.chbxRefIncrEncErrLatch.AutoSize = true;
    this.chbxRefIncrEncErrLatch.Location = new System.Drawing.Point(6, 19);
    this.chbxRefIncrEncErrLatch.Name = "chbxRefIncrEncErrLatch";
    this.chbxRefIncrEncErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxRefIncrEncErrLatch.TabIndex = 34;
    this.chbxRefIncrEncErrLatch.Text = "Error Latch";
    this.chbxRefIncrEncErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxRefIncrEncEdgeErr
    // 
    this.tbxRefIncrEncEdgeErr.Location = new System.Drawing.Point(94, 42);
    this.tbxRefIncrEncEdgeErr.Name = "tbxRefIncrEncEdgeErr";
    this.tbxRefIncrEncEdgeErr.ReadOnly = true;
    this.tbxRefIncrEncEdgeErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefIncrEncEdgeErr.TabIndex = 33;
    // 
    // label51
    // 
    this.label51.AutoSize = true;
    this.label51.Location = new System.Drawing.Point(6, 45);
    this.label51.Name = "label51";
    this.label51.Size = new System.Drawing.Size(57, 13);
    this.label51.TabIndex = 32;
    this.label51.Text = "Edge Error";
    // 
    // tbxRefIncrEncOvfErr
    // 
    this.tbxRefIncrEncOvfErr.Location = new System.Drawing.Point(94, 94);
    this.tbxRefIncrEncOvfErr.Name = "tbxRefIncrEncOvfErr";
    this.tbxRefIncrEncOvfErr.ReadOnly = true;
    this.tbxRefIncrEncOvfErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefIncrEncOvfErr.TabIndex = 28;
    // 
    // label52
    // 
    this.label52.AutoSize = true;
    this.label52.Location = new System.Drawing.Point(6, 97);
    this.label52.Name = "label52";
    this.label52.Size = new System.Drawing.Size(74, 13);
    this.label52.TabIndex = 8;
    this.label52.Text = "Overflow Error";
    // 
    // grbxTstEncAbsEncStatus
    // 
    this.grbxTstEncAbsEncStatus.Controls.Add(this.tbxTstAbsEncParityErr);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.label56);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.chbxTstAbsEncErrLatch);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.tbxTstAbsEncSofErr);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.label57);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.tbxTstAbsEncEofErr);
    this.grbxTstEncAbsEncStatus.Controls.Add(this.label58);
    this.grbxTstEncAbsEncStatus.Location = new System.Drawing.Point(235, 473);
    this.grbxTstEncAbsEncStatus.Name = "grbxTstEncAbsEncStatus";
    this.grbxTstEncAbsEncStatus.Size = new System.Drawing.Size(226, 120);
    this.grbxTstEncAbsEncStatus.TabIndex = 42;
    this.grbxTstEncAbsEncStatus.TabStop = false;
    this.grbxTstEncAbsEncStatus.Text = "Test Encoder Abs. Encoder Status";
    // 
    // tbxTstAbsEncParityErr
    // 
    this.tbxTstAbsEncParityErr.Location = new System.Drawing.Point(94, 68);
    this.tbxTstAbsEncParityErr.Name = "tbxTstAbsEncParityErr";
    this.tbxTstAbsEncParityErr.ReadOnly = true;
    this.tbxTstAbsEncParityErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstAbsEncParityErr.TabIndex = 39;
    // 
    // label56
    // 
    this.label56.AutoSize = true;
    this.label56.Location = new System.Drawing.Point(6, 71);
    this.label56.Name = "label56";
    this.label56.Size = new System.Drawing.Size(58, 13);
    this.label56.TabIndex = 38;
    this.label56.Text = "Parity Error";
    // 
    // chbxTstAbsEncErrLatch
    // 
    this.chbxTstAbsEncErrLatch.AutoCheck = false;
    this.chbxTstAbsEncErrLatch.AutoSize = true;
    this.chbxTstAbsEncErrLatch.Location = new System.Drawing.Point(6, 19);
    this.chbxTstAbsEncErrLatch.Name = "chbxTstAbsEncErrLatch";
    this.chbxTstAbsEncErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxTstAbsEncErrLatch.TabIndex = 34;
    this.chbxTstAbsEncErrLatch.Text = "Error Latch";
    this.chbxTstAbsEncErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxTstAbsEncSofErr
    // 
    this.tbxTstAbsEncSofErr.Location = new System.Drawing.Point(94, 42);
    this.tbxTstAbsEncSofErr.Name = "tbxTstAbsEncSofErr";
    this.tbxTstAbsEncSofErr.ReadOnly = true;
    this.tbxTstAbsEncSofErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstAbsEncSofErr.TabIndex = 33;
    // 
    // label57
    // 
    this.label57.AutoSize = true;
    this.label57.Location = new System.Drawing.Point(6, 45);
    this.label57.Name = "label57";
    this.label57.Size = new System.Drawing.Size(53, 13);
    this.label57.TabIndex = 32;
    this.label57.Text = "SOF Error";
    // 
    // tbxTstAbsEncEofErr
    // 
    this.tbxTstAbsEncEofErr.Location = new System.Drawing.Point(94, 94);
    this.tbxTstAbsEncEofErr.Name = "tbxTstAbsEncEofErr";
    this.tbxTstAbsEncEofErr.ReadOnly = true;
    this.tbxTstAbsEncEofErr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstAbsEncEofErr.TabIndex = 28;
    // 
    // label58
    // 
    this.label58.AutoSize = true;
    this.label58.Location = new System.Drawing.Point(6, 97);
    this.label58.Name = "label58";
    this.label58.Size = new System.Drawing.Size(53, 13);
    this.label58.TabIndex = 8;
    this.label58.Text = "EOF Error";
    // 
    // grbxRefEncAbsEncStatus
    // 
    this.grbxRefEncAbsEncStatus.Controls.Add(this.tbxRefAbsEncParityErr);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.label47);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.chbxRefAbsEncErrLatch);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.tbxRefAbsEncSofErr);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.label49);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.tbxRefAbsEncEofErr);
    this.grbxRefEncAbsEncStatus.Controls.Add(this.label50);
    this.grbxRefEncAbsEncStatus.Location = new System.Drawing.Point(3, 473);
    this.grbxRefEncAbsEncStatus.Name = "grbxRefEncAbsEncStatus";
    this.grbxRefEncAbsEncStatus.Size = new System.Drawing.Size(226, 120);
    this.grbxRefEncAbsEncStatus.TabIndex = 40;
    this.grbxRefEncAbsEncStatus.TabStop = false;
    this.grbxRefEncAbsEncStatus.Text = "Reference Encoder Abs. Encoder Status";
    // 
    // tbxRefAbsEncParityErr
    // 
    this.tbxRefAbsEncParityErr.Location = new System.Drawing.Point(94, 68);
    this.tbxRefAbsEncParityErr.Name = "tbxRefAbsEncParityErr";
    this.tbxRefAbsEncParityErr.ReadOnly = true;
    this.tbxRefAbsEncParityErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefAbsEncParityErr.TabIndex = 39;
    // 
    // label47
    // 
    this.label47.AutoSize = true;
    this.label47.Location = new System.Drawing.Point(6, 71);
    this.label47.Name = "label47";
    this.label47.Size = new System.Drawing.Size(58, 13);
    this.label47.TabIndex = 38;
    this.label47.Text = "Parity Error";
    // 
    // chbxRefAbsEncErrLatch
    // 
    this.chbxRefAbsEncErrLatch.AutoCheck = false;
    this.chbxRefAbsEncErrLatch.AutoSize = true;
    this.chbxRefAbsEncErrLatch.Location = new System.Drawing.Point(6, 19);
    this.chbxRefAbsEncErrLatch.Name = "chbxRefAbsEncErrLatch";
    this.chbxRefAbsEncErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxRefAbsEncErrLatch.TabIndex = 34;
    this.chbxRefAbsEncErrLatch.Text = "Error Latch";
    this.chbxRefAbsEncErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxRefAbsEncSofErr
    // 
    this.tbxRefAbsEncSofErr.Location = new System.Drawing.Point(94, 42);
    this.tbxRefAbsEncSofErr.Name = "tbxRefAbsEncSofErr";
    this.tbxRefAbsEncSofErr.ReadOnly = true;
    this.tbxRefAbsEncSofErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefAbsEncSofErr.TabIndex = 33;
    // 
    // label49
    // 
    this.label49.AutoSize = true;
    this.label49.Location = new System.Drawing.Point(6, 45);
    this.label49.Name = "label49";
    this.label49.Size = new System.Drawing.Size(53, 13);
    this.label49.TabIndex = 32;
    this.label49.Text = "SOF Error";
    // 
    // tbxRefAbsEncEofErr
    // 
    this.tbxRefAbsEncEofErr.Location = new System.Drawing.Point(94, 94);
    this.tbxRefAbsEncEofErr.Name = "tbxRefAbsEncEofErr";
    this.tbxRefAbsEncEofErr.ReadOnly = true;
    this.tbxRefAbsEncEofErr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefAbsEncEofErr.TabIndex = 28;
    // 
    // label50
    // 
    this.label50.AutoSize = true;
    this.label50.Location = new System.Drawing.Point(6, 97);
    this.label50.Name = "label50";
    this.label50.Size = new System.Drawing.Size(53, 13);
    this.label50.TabIndex = 8;
    this.label50.Text = "EOF Error";
    // 
    // groupBox1
    // 
    this.groupBox1.Controls.Add(this.tbxTstEncErrMon);
    this.groupBox1.Controls.Add(this.label46);
    this.groupBox1.Controls.Add(this.tbxTstEncMonErrCtr);
    this.groupBox1.Controls.Add(this.label42);
    this.groupBox1.Controls.Add(this.chbxTstEncMonErrLatch);
    this.groupBox1.Controls.Add(this.tbxTstEncCurrMon);
    this.groupBox1.Controls.Add(this.label43);
    this.groupBox1.Controls.Add(this.tbxTstEncMonErrPos);
    this.groupBox1.Controls.Add(this.label44);
    this.groupBox1.Controls.Add(this.chbxTstEncMonStatusEna);
    this.groupBox1.Location = new System.Drawing.Point(235, 298);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(226, 169);
    this.groupBox1.TabIndex = 38;
    this.groupBox1.TabStop = false;
    this.groupBox1.Text = "Test Encoder Monotonicity Status";
    // 
    // tbxTstEncErrMon
    // 
    this.tbxTstEncErrMon.Location = new System.Drawing.Point(94, 91);
    this.tbxTstEncErrMon.Name = "tbxTstEncErrMon";
    this.tbxTstEncErrMon.ReadOnly = true;
    this.tbxTstEncErrMon.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncErrMon.TabIndex = 41;
    // 
    // label46
    // 
    this.label46.AutoSize = true;
    this.label46.Location = new System.Drawing.Point(6, 94);
    this.label46.Name = "label46";
    this.label46.Size = new System.Drawing.Size(65, 13);
    this.label46.TabIndex = 40;
    this.label46.Text = "Error Monot.";
    // 
    // tbxTstEncMonErrCtr
    // 
    this.tbxTstEncMonErrCtr.Location = new System.Drawing.Point(94, 143);
    this.tbxTstEncMonErrCtr.Name = "tbxTstEncMonErrCtr";
    this.tbxTstEncMonErrCtr.ReadOnly = true;
    this.tbxTstEncMonErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncMonErrCtr.TabIndex = 37;
    // 
    // label42
    // 
    this.label42.AutoSize = true;
    this.label42.Location = new System.Drawing.Point(6, 146);
    this.label42.Name = "label42";
    this.label42.Size = new System.Drawing.Size(69, 13);
    this.label42.TabIndex = 36;
    this.label42.Text = "Error Counter";
    // 
    // chbxTstEncMonErrLatch
    // 
    this.chbxTstEncMonErrLatch.AutoCheck = false;
    this.chbxTstEncMonErrLatch.AutoSize = true;
    this.chbxTstEncMonErrLatch.Location = new System.Drawing.Point(6, 42);
    this.chbxTstEncMonErrLatch.Name = "chbxTstEncMonErrLatch";
    this.chbxTstEncMonErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxTstEncMonErrLatch.TabIndex = 35;
    this.chbxTstEncMonErrLatch.Text = "Error Latch";
    this.chbxTstEncMonErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxTstEncCurrMon
    // 
    this.tbxTstEncCurrMon.Location = new System.Drawing.Point(94, 65);
    this.tbxTstEncCurrMon.Name = "tbxTstEncCurrMon";
    this.tbxTstEncCurrMon.ReadOnly = true;
    this.tbxTstEncCurrMon.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncCurrMon.TabIndex = 33;
    // 
    // label43
    // 
    this.label43.AutoSize = true;
    this.label43.Location = new System.Drawing.Point(6, 68);
    this.label43.Name = "label43";
    this.label43.Size = new System.Drawing.Size(65, 13);
    this.label43.TabIndex = 32;
    this.label43.Text = "Curr. Monot.";
    // 
    // tbxTstEncMonErrPos
    // 
    this.tbxTstEncMonErrPos.Location = new System.Drawing.Point(94, 117);
    this.tbxTstEncMonErrPos.Name = "tbxTstEncMonErrPos";
    this.tbxTstEncMonErrPos.ReadOnly = true;
    this.tbxTstEncMonErrPos.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncMonErrPos.TabIndex = 28;
    // 
    // label44
    // 
    this.label44.AutoSize = true;
    this.label44.Location = new System.Drawing.Point(6, 120);
    this.label44.Name = "label44";
    this.label44.Size = new System.Drawing.Size(69, 13);
    this.label44.TabIndex = 8;
    this.label44.Text = "Error Position";
    // 
    // chbxTstEncMonStatusEna
    // 
    this.chbxTstEncMonStatusEna.AutoCheck = false;
    this.chbxTstEncMonStatusEna.AutoSize = true;
    this.chbxTstEncMonStatusEna.Location = new System.Drawing.Point(6, 19);
    this.chbxTstEncMonStatusEna.Name = "chbxTstEncMonStatusEna";
    this.chbxTstEncMonStatusEna.Size = new System.Drawing.Size(65, 17);
    this.chbxTstEncMonStatusEna.TabIndex = 5;
    this.chbxTstEncMonStatusEna.Text = "Enabled";
    this.chbxTstEncMonStatusEna.UseVisualStyleBackColor = true;
    // 
    // grbxRefEncMonStatus
    // 
    this.grbxRefEncMonStatus.Controls.Add(this.tbxRefEncErrMon);
    this.grbxRefEncMonStatus.Controls.Add(this.label45);
    this.grbxRefEncMonStatus.Controls.Add(this.tbxRefEncMonErrCtr);
    this.grbxRefEncMonStatus.Controls.Add(this.label41);
    this.grbxRefEncMonStatus.Controls.Add(this.chbxRefEncMonErrLatch);
    this.grbxRefEncMonStatus.Controls.Add(this.tbxRefEncCurrMon);
    this.grbxRefEncMonStatus.Controls.Add(this.label38);
    this.grbxRefEncMonStatus.Controls.Add(this.tbxRefEncMonErrPos);
    this.grbxRefEncMonStatus.Controls.Add(this.label39);
    this.grbxRefEncMonStatus.Controls.Add(this.chbxRefEncMonStatusEna);
    this.grbxRefEncMonStatus.Location = new System.Drawing.Point(3, 298);
    this.grbxRefEncMonStatus.Name = "grbxRefEncMonStatus";
    this.grbxRefEncMonStatus.Size = new System.Drawing.Size(226, 169);
    this.grbxRefEncMonStatus.TabIndex = 36;
    this.grbxRefEncMonStatus.TabStop = false;
    this.grbxRefEncMonStatus.Text = "Reference Encoder Monotonicity Status";
    // 
    // tbxRefEncErrMon
    // 
    this.tbxRefEncErrMon.Location = new System.Drawing.Point(94, 91);
    this.tbxRefEncErrMon.Name = "tbxRefEncErrMon";
    this.tbxRefEncErrMon.ReadOnly = true;
    this.tbxRefEncErrMon.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncErrMon.TabIndex = 39;
    // 
    // label45
    // 
    this.label45.AutoSize = true;
    this.label45.Location = new System.Drawing.Point(6, 94);
    this.label45.Name = "label45";
    this.label45.Size = new System.Drawing.Size(65, 13);
    this.label45.TabIndex = 38;
    this.label45.Text = "Error Monot.";
    // 
    // tbxRefEncMonErrCtr
    // 
    this.tbxRefEncMonErrCtr.Location = new System.Drawing.Point(94, 143);
    this.tbxRefEncMonErrCtr.Name = "tbxRefEncMonErrCtr";
    this.tbxRefEncMonErrCtr.ReadOnly = true;
    this.tbxRefEncMonErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncMonErrCtr.TabIndex = 37;
    // 
    // label41
    // 
    this.label41.AutoSize = true;
    this.label41.Location = new System.Drawing.Point(6, 146);
    this.label41.Name = "label41";
    this.label41.Size = new System.Drawing.Size(69, 13);
    this.label41.TabIndex = 36;
    this.label41.Text = "Error Counter";
    // 
    // chbxRefEncMonErrLatch
    // 
    this.chbxRefEncMonErrLatch.AutoCheck = false;
    this.chbxRefEncMonErrLatch.AutoSize = true;
    this.chbxRefEncMonErrLatch.Location = new System.Drawing.Point(6, 42);
    this.chbxRefEncMonErrLatch.Name = "chbxRefEncMonErrLatch";
    this.chbxRefEncMonErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxRefEncMonErrLatch.TabIndex = 35;
    this.chbxRefEncMonErrLatch.Text = "Error Latch";
    this.chbxRefEncMonErrLatch.UseVisualStyleBackColor = true;
    // 
    // tbxRefEncCurrMon
    // 
    this.tbxRefEncCurrMon.Location = new System.Drawing.Point(94, 65);
    this.tbxRefEncCurrMon.Name = "tbxRefEncCurrMon";
    this.tbxRefEncCurrMon.ReadOnly = true;
    this.tbxRefEncCurrMon.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncCurrMon.TabIndex = 33;
    // 
    // label38
    // 
    this.label38.AutoSize = true;
    this.label38.Location = new System.Drawing.Point(6, 68);
    this.label38.Name = "label38";
    this.label38.Size = new System.Drawing.Size(65, 13);
    this.label38.TabIndex = 32;
    this.label38.Text = "Curr. Monot.";
    // 
    // tbxRefEncMonErrPos
    // 
    this.tbxRefEncMonErrPos.Location = new System.Drawing.Point(94, 117);
    this.tbxRefEncMonErrPos.Name = "tbxRefEncMonErrPos";
    this.tbxRefEncMonErrPos.ReadOnly = true;
    this.tbxRefEncMonErrPos.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncMonErrPos.TabIndex = 28;
    // 
    // label39
    // 
    this.label39.AutoSize = true;
    this.label39.Location = new System.Drawing.Point(6, 120);
    this.label39.Name = "label39";
    this.label39.Size = new System.Drawing.Size(69, 13);
    this.label39.TabIndex = 8;
    this.label39.Text = "Error Position";
    // 
    // chbxRefEncMonStatusEna
    // 
    this.chbxRefEncMonStatusEna.AutoCheck = false;
    this.chbxRefEncMonStatusEna.AutoSize = true;
    this.chbxRefEncMonStatusEna.Location = new System.Drawing.Point(6, 19);
    this.chbxRefEncMonStatusEna.Name = "chbxRefEncMonStatusEna";
    this.chbxRefEncMonStatusEna.Size = new System.Drawing.Size(65, 17);
    this.chbxRefEncMonStatusEna.TabIndex = 5;
    this.chbxRefEncMonStatusEna.Text = "Enabled";
    this.chbxRefEncMonStatusEna.UseVisualStyleBackColor = true;
    // 
    // grbxTstEncBitStatus
    // 
    this.grbxTstEncBitStatus.Controls.Add(this.chbxTstEncBitErrLatch);
    this.grbxTstEncBitStatus.Controls.Add(this.chbxTstEncBitErr);
    this.grbxTstEncBitStatus.Controls.Add(this.tbxTstEncBitErrPos);
    this.grbxTstEncBitStatus.Controls.Add(this.label34);
    this.grbxTstEncBitStatus.Controls.Add(this.tbxTstEncBitErrCtr);
    this.grbxTstEncBitStatus.Controls.Add(this.label37);
    this.grbxTstEncBitStatus.Controls.Add(this.chbxTstEncBitStatusEna);
    this.grbxTstEncBitStatus.Location = new System.Drawing.Point(235, 175);
    this.grbxTstEncBitStatus.Name = "grbxTstEncBitStatus";
    this.grbxTstEncBitStatus.Size = new System.Drawing.Size(226, 117);
    this.grbxTstEncBitStatus.TabIndex = 36;
    this.grbxTstEncBitStatus.TabStop = false;
    this.grbxTstEncBitStatus.Text = "Test Encoder BIT Status";
    // 
    // chbxTstEncBitErrLatch
    // 
    this.chbxTstEncBitErrLatch.AutoCheck = false;
    this.chbxTstEncBitErrLatch.AutoSize = true;
    this.chbxTstEncBitErrLatch.Location = new System.Drawing.Point(94, 42);
    this.chbxTstEncBitErrLatch.Name = "chbxTstEncBitErrLatch";
    this.chbxTstEncBitErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxTstEncBitErrLatch.TabIndex = 37;
    this.chbxTstEncBitErrLatch.Text = "Error Latch";
    this.chbxTstEncBitErrLatch.UseVisualStyleBackColor = true;
    // 
    // chbxTstEncBitErr
    // 
    this.chbxTstEncBitErr.AutoCheck = false;
    this.chbxTstEncBitErr.AutoSize = true;
    this.chbxTstEncBitErr.Location = new System.Drawing.Point(6, 42);
    this.chbxTstEncBitErr.Name = "chbxTstEncBitErr";
    this.chbxTstEncBitErr.Size = new System.Drawing.Size(48, 17);
    this.chbxTstEncBitErr.TabIndex = 36;
    this.chbxTstEncBitErr.Text = "Error";
    this.chbxTstEncBitErr.UseVisualStyleBackColor = true;
    // 
    // tbxTstEncBitErrPos
    // 
    this.tbxTstEncBitErrPos.Location = new System.Drawing.Point(94, 65);
    this.tbxTstEncBitErrPos.Name = "tbxTstEncBitErrPos";
    this.tbxTstEncBitErrPos.ReadOnly = true;
    this.tbxTstEncBitErrPos.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncBitErrPos.TabIndex = 33;
    // 
    // label34
    // 
    this.label34.AutoSize = true;
    this.label34.Location = new System.Drawing.Point(6, 68);
    this.label34.Name = "label34";
    this.label34.Size = new System.Drawing.Size(69, 13);
    this.label34.TabIndex = 32;
    this.label34.Text = "Error Position";
    // 
    // tbxTstEncBitErrCtr
    // 
    this.tbxTstEncBitErrCtr.Location = new System.Drawing.Point(94, 91);
    this.tbxTstEncBitErrCtr.Name = "tbxTstEncBitErrCtr";
    this.tbxTstEncBitErrCtr.ReadOnly = true;
    this.tbxTstEncBitErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxTstEncBitErrCtr.TabIndex = 28;
    // 
    // label37
    // 
    this.label37.AutoSize = true;
    this.label37.Location = new System.Drawing.Point(6, 94);
    this.label37.Name = "label37";
    this.label37.Size = new System.Drawing.Size(69, 13);
    this.label37.TabIndex = 8;
    this.label37.Text = "Error Counter";
    // 
    // chbxTstEncBitStatusEna
    // 
    this.chbxTstEncBitStatusEna.AutoCheck = false;
    this.chbxTstEncBitStatusEna.AutoSize = true;
    this.chbxTstEncBitStatusEna.Location = new System.Drawing.Point(6, 19);
    this.chbxTstEncBitStatusEna.Name = "chbxTstEncBitStatusEna";
    this.chbxTstEncBitStatusEna.Size = new System.Drawing.Size(65, 17);
    this.chbxTstEncBitStatusEna.TabIndex = 5;
    this.chbxTstEncBitStatusEna.Text = "Enabled";
    this.chbxTstEncBitStatusEna.UseVisualStyleBackColor = true;
    // 
    // grbxRefEncBitStatus
    // 
    this.grbxRefEncBitStatus.Controls.Add(this.chbxRefEncBitErrLatch);
    this.grbxRefEncBitStatus.Controls.Add(this.chbxRefEncBitErr);
    this.grbxRefEncBitStatus.Controls.Add(this.tbxRefEncBitErrPos);
    this.grbxRefEncBitStatus.Controls.Add(this.label22);
    this.grbxRefEncBitStatus.Controls.Add(this.tbxRefEncBitErrCtr);
    this.grbxRefEncBitStatus.Controls.Add(this.label33);
    this.grbxRefEncBitStatus.Controls.Add(this.chbxRefEncBitStatusEna);
    this.grbxRefEncBitStatus.Location = new System.Drawing.Point(3, 175);
    this.grbxRefEncBitStatus.Name = "grbxRefEncBitStatus";
    this.grbxRefEncBitStatus.Size = new System.Drawing.Size(226, 117);
    this.grbxRefEncBitStatus.TabIndex = 35;
    this.grbxRefEncBitStatus.TabStop = false;
    this.grbxRefEncBitStatus.Text = "Reference Encoder BIT Status";
    // 
    // chbxRefEncBitErrLatch
    // 
    this.chbxRefEncBitErrLatch.AutoCheck = false;
    this.chbxRefEncBitErrLatch.AutoSize = true;
    this.chbxRefEncBitErrLatch.Location = new System.Drawing.Point(94, 42);
    this.chbxRefEncBitErrLatch.Name = "chbxRefEncBitErrLatch";
    this.chbxRefEncBitErrLatch.Size = new System.Drawing.Size(78, 17);
    this.chbxRefEncBitErrLatch.TabIndex = 35;
    this.chbxRefEncBitErrLatch.Text = "Error Latch";
    this.chbxRefEncBitErrLatch.UseVisualStyleBackColor = true;
    // 
    // chbxRefEncBitErr
    // 
    this.chbxRefEncBitErr.AutoCheck = false;
    this.chbxRefEncBitErr.AutoSize = true;
    this.chbxRefEncBitErr.Location = new System.Drawing.Point(6, 42);
    this.chbxRefEncBitErr.Name = "chbxRefEncBitErr";
    this.chbxRefEncBitErr.Size = new System.Drawing.Size(48, 17);
    this.chbxRefEncBitErr.TabIndex = 34;
    this.chbxRefEncBitErr.Text = "Error";
    this.chbxRefEncBitErr.UseVisualStyleBackColor = true;
    // 
    // tbxRefEncBitErrPos
    // 
    this.tbxRefEncBitErrPos.Location = new System.Drawing.Point(94, 65);
    this.tbxRefEncBitErrPos.Name = "tbxRefEncBitErrPos";
    this.tbxRefEncBitErrPos.ReadOnly = true;
    this.tbxRefEncBitErrPos.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncBitErrPos.TabIndex = 33;
    // 
    // label22
    // 
    this.label22.AutoSize = true;
    this.label22.Location = new System.Drawing.Point(6, 68);
    this.label22.Name = "label22";
    this.label22.Size = new System.Drawing.Size(69, 13);
    this.label22.TabIndex = 32;
    this.label22.Text = "Error Position";
    // 
    // tbxRefEncBitErrCtr
    // 
    this.tbxRefEncBitErrCtr.Location = new System.Drawing.Point(94, 91);
    this.tbxRefEncBitErrCtr.Name = "tbxRefEncBitErrCtr";
    this.tbxRefEncBitErrCtr.ReadOnly = true;
    this.tbxRefEncBitErrCtr.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncBitErrCtr.TabIndex = 28;
    // 
    // label33
    // 
    this.label33.AutoSize = true;
    this.label33.Location = new System.Drawing.Point(6, 94);
    this.label33.Name = "label33";
    this.label33.Size = new System.Drawing.Size(69, 13);
    this.label33.TabIndex = 8;
    this.label33.Text = "Error Counter";
    // 
    // chbxRefEncBitStatusEna
    // 
    this.chbxRefEncBitStatusEna.AutoCheck = false;
    this.chbxRefEncBitStatusEna.AutoSize = true;
    this.chbxRefEncBitStatusEna.Location = new System.Drawing.Point(6, 19);
    this.chbxRefEncBitStatusEna.Name = "chbxRefEncBitStatusEna";
    this.chbxRefEncBitStatusEna.Size = new System.Drawing.Size(65, 17);
    this.chbxRefEncBitStatusEna.TabIndex = 5;
    this.chbxRefEncBitStatusEna.Text = "Enabled";
    this.chbxRefEncBitStatusEna.UseVisualStyleBackColor = true;
    // 
    // grbxTstEncData
    // 
    this.grbxTstEncData.Controls.Add(this.tbxTstEncPos);
    this.grbxTstEncData.Controls.Add(this.label21);
    this.grbxTstEncData.Controls.Add(this.tbxTstEncPosRes);
    this.grbxTstEncData.Controls.Add(this.label35);
    this.grbxTstEncData.Controls.Add(this.chbxTstEncDataEna);
    this.grbxTstEncData.Location = new System.Drawing.Point(235, 75);
    this.grbxTstEncData.Name = "grbxTstEncData";
    this.grbxTstEncData.Size = new System.Drawing.Size(226, 94);
    this.grbxTstEncData.TabIndex = 35;
    this.grbxTstEncData.TabStop = false;
    this.grbxTstEncData.Text = "Test Encoder Data";
    // 
    // tbxTstEncPos
    // 
    this.tbxTstEncPos.Location = new System.Drawing.Point(95, 42);
    this.tbxTstEncPos.Name = "tbxTstEncPos";
    this.tbxTstEncPos.ReadOnly = true;
    this.tbxTstEncPos.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncPos.TabIndex = 29;
    // 
    // label21
    // 
    this.label21.AutoSize = true;
    this.label21.Location = new System.Drawing.Point(5, 45);
    this.label21.Name = "label21";
    this.label21.Size = new System.Drawing.Size(69, 13);
    this.label21.TabIndex = 28;
    this.label21.Text = "Enc. Position";
    // 
    // tbxTstEncPosRes
    // 
    this.tbxTstEncPosRes.Location = new System.Drawing.Point(95, 68);
    this.tbxTstEncPosRes.Name = "tbxTstEncPosRes";
    this.tbxTstEncPosRes.ReadOnly = true;
    this.tbxTstEncPosRes.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncPosRes.TabIndex = 24;
    // 
    // label35
    // 
    this.label35.AutoSize = true;
    this.label35.Location = new System.Drawing.Point(6, 71);
    this.label35.Name = "label35";
    this.label35.Size = new System.Drawing.Size(82, 13);
    this.label35.TabIndex = 16;
    this.label35.Text = "Enc. Resolution";
    // 
    // chbxTstEncDataEna
    // 
    this.chbxTstEncDataEna.AutoCheck = false;
    this.chbxTstEncDataEna.AutoSize = true;
    this.chbxTstEncDataEna.Location = new System.Drawing.Point(6, 19);
    this.chbxTstEncDataEna.Name = "chbxTstEncDataEna";
    this.chbxTstEncDataEna.Size = new System.Drawing.Size(65, 17);
    this.chbxTstEncDataEna.TabIndex = 6;
    this.chbxTstEncDataEna.Text = "Enabled";
    this.chbxTstEncDataEna.UseVisualStyleBackColor = true;
    // 
    // grbxRefEncData
    // 
    this.grbxRefEncData.Controls.Add(this.tbxRefEncPos);
    this.grbxRefEncData.Controls.Add(this.label36);
    this.grbxRefEncData.Controls.Add(this.tbxRefEncPosRes);
    this.grbxRefEncData.Controls.Add(this.label40);
    this.grbxRefEncData.Controls.Add(this.chbxRefEncDataEna);
    this.grbxRefEncData.Location = new System.Drawing.Point(3, 75);
    this.grbxRefEncData.Name = "grbxRefEncData";
    this.grbxRefEncData.Size = new System.Drawing.Size(226, 94);
    this.grbxRefEncData.TabIndex = 34;
    this.grbxRefEncData.TabStop = false;
    this.grbxRefEncData.Text = "Reference Encoder Data";
    // 
    // tbxRefEncPos
    // 
    this.tbxRefEncPos.Location = new System.Drawing.Point(94, 42);
    this.tbxRefEncPos.Name = "tbxRefEncPos";
    this.tbxRefEncPos.ReadOnly = true;
    this.tbxRefEncPos.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncPos.TabIndex = 33;
    // 
    // label36
    // 
    this.label36.AutoSize = true;
    this.label36.Location = new System.Drawing.Point(5, 45);
    this.label36.Name = "label36";
    this.label36.Size = new System.Drawing.Size(69, 13);
    this.label36.TabIndex = 32;
    this.label36.Text = "Enc. Position";
    // 
    // tbxRefEncPosRes
    // 
    this.tbxRefEncPosRes.Location = new System.Drawing.Point(94, 68);
    this.tbxRefEncPosRes.Name = "tbxRefEncPosRes";
    this.tbxRefEncPosRes.ReadOnly = true;
    this.tbxRefEncPosRes.Size = new System.Drawing.Size(126, 20);
    this.tbxRefEncPosRes.TabIndex = 28;
    // 
    // label40
    // 
    this.label40.AutoSize = true;
    this.label40.Location = new System.Drawing.Point(6, 71);
    this.label40.Name = "label40";
    this.label40.Size = new System.Drawing.Size(82, 13);
    this.label40.TabIndex = 8;
    this.label40.Text = "Enc. Resolution";
    // 
    // chbxRefEncDataEna
    // 
    this.chbxRefEncDataEna.AutoCheck = false;
    this.chbxRefEncDataEna.AutoSize = true;
    this.chbxRefEncDataEna.Location = new System.Drawing.Point(6, 19);
    this.chbxRefEncDataEna.Name = "chbxRefEncDataEna";
    this.chbxRefEncDataEna.Size = new System.Drawing.Size(65, 17);
    this.chbxRefEncDataEna.TabIndex = 5;
    this.chbxRefEncDataEna.Text = "Enabled";
    this.chbxRefEncDataEna.UseVisualStyleBackColor = true;
    // 
    // grbxStatusUpdate
    // 
    this.grbxStatusUpdate.Controls.Add(this.btnResetStatus);
    this.grbxStatusUpdate.Controls.Add(this.chbxLogOnErrors);
    this.grbxStatusUpdate.Controls.Add(this.chbxStatusUpdateEnable);
    this.grbxStatusUpdate.Controls.Add(this.chbxLoggingEnable);
    this.grbxStatusUpdate.Controls.Add(this.tbxLogfilePath);
    this.grbxStatusUpdate.Controls.Add(this.btnSetLogfilePath);
    this.grbxStatusUpdate.Location = new System.Drawing.Point(3, 3);
    this.grbxStatusUpdate.Name = "grbxStatusUpdate";
    this.grbxStatusUpdate.Size = new System.Drawing.Size(1156, 66);
    this.grbxStatusUpdate.TabIndex = 0;
    this.grbxStatusUpdate.TabStop = false;
    this.grbxStatusUpdate.Text = "Status Update";
    // 
    // btnResetStatus
    // 
    this.btnResetStatus.Location = new System.Drawing.Point(1073, 13);
    this.btnResetStatus.Name = "btnResetStatus";
    this.btnResetStatus.Size = new System.Drawing.Size(75, 23);
    this.btnResetStatus.TabIndex = 5;
    this.btnResetStatus.Text = "Reset";
    this.btnResetStatus.UseVisualStyleBackColor = true;
    this.btnResetStatus.Click += new System.EventHandler(this.btnResetStatus_Click);
    // 
    // chbxLogOnErrors
    // 
    this.chbxLogOnErrors.AutoSize = true;
    this.chbxLogOnErrors.Location = new System.Drawing.Point(1034, 41);
    this.chbxLogOnErrors.Name = "chbxLogOnErrors";
    this.chbxLogOnErrors.Size = new System.Drawing.Size(116, 17);
    this.chbxLogOnErrors.TabIndex = 4;
    this.chbxLogOnErrors.Text = "Log On Enc. Errors";
    this.chbxLogOnErrors.UseVisualStyleBackColor = true;
    this.chbxLogOnErrors.CheckedChanged += new System.EventHandler(this.chbxLogOnEncErrors_CheckedChanged);
    // 
    // chbxStatusUpdateEnable
    // 
    this.chbxStatusUpdateEnable.AutoSize = true;
    this.chbxStatusUpdateEnable.Location = new System.Drawing.Point(6, 19);
    this.chbxStatusUpdateEnable.Name = "chbxStatusUpdateEnable";
    this.chbxStatusUpdateEnable.Size = new System.Drawing.Size(130, 17);
    this.chbxStatusUpdateEnable.TabIndex = 3;
    this.chbxStatusUpdateEnable.Text = "Enable Status Update";
    this.chbxStatusUpdateEnable.UseVisualStyleBackColor = true;
    this.chbxStatusUpdateEnable.CheckedChanged += new System.EventHandler(this.chbxStatusUpdateEnable_CheckedChanged);
    // 
    // chbxLoggingEnable
    // 
    this.chbxLoggingEnable.AutoSize = true;
    this.chbxLoggingEnable.Location = new System.Drawing.Point(928, 41);
    this.chbxLoggingEnable.Name = "chbxLoggingEnable";
    this.chbxLoggingEnable.Size = new System.Drawing.Size(100, 17);
    this.chbxLoggingEnable.TabIndex = 2;
    this.chbxLoggingEnable.Text = "Enable Logging";
    this.chbxLoggingEnable.UseVisualStyleBackColor = true;
    this.chbxLoggingEnable.CheckedChanged += new System.EventHandler(this.chbxEnaLogging_CheckedChanged);
    // 
    // tbxLogfilePath
    // 
    this.tbxLogfilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.tbxLogfilePath.Location = new System.Drawing.Point(38, 40);
    this.tbxLogfilePath.Name = "tbxLogfilePath";
    this.tbxLogfilePath.ReadOnly = true;
    this.tbxLogfilePath.Size = new System.Drawing.Size(878, 20);
    this.tbxLogfilePath.TabIndex = 1;
    // 
    // btnSetLogfilePath
    // 
    this.btnSetLogfilePath.Enabled = false;
    this.btnSetLogfilePath.Image = ((System.Drawing.Image)(resources.GetObject("btnSetLogfilePath.Image")));
    this.btnSetLogfilePath.Location = new System.Drawing.Point(6, 37);
    this.btnSetLogfilePath.Name = "btnSetLogfilePath";
    this.btnSetLogfilePath.Size = new System.Drawing.Size(26, 23);
    this.btnSetLogfilePath.TabIndex = 0;
    this.btnSetLogfilePath.UseVisualStyleBackColor = true;
    this.btnSetLogfilePath.Click += new System.EventHandler(this.btnSetLogfilePath_Click);
    // 
    // tabPageSettings
    // 
    this.tabPageSettings.Controls.Add(this.btnEncSettingsRead);
    this.tabPageSettings.Controls.Add(this.grbxTestEnc);
    this.tabPageSettings.Controls.Add(this.grbxRefrEnc);
    this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
    this.tabPageSettings.Name = "tabPageSettings";
    this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
    this.tabPageSettings.Size = new System.Drawing.Size(1162, 770);
    this.tabPageSettings.TabIndex = 1;
    this.tabPageSettings.Text = "Settings";
    this.tabPageSettings.UseVisualStyleBackColor = true;
    // 
    // btnEncSettingsRead
    // 
    this.btnEncSettingsRead.Location = new System.Drawing.Point(6, 187);
    this.btnEncSettingsRead.Name = "btnEncSettingsRead";
    this.btnEncSettingsRead.Size = new System.Drawing.Size(82, 23);
    this.btnEncSettingsRead.TabIndex = 34;
    this.btnEncSettingsRead.Text = "Read";
    this.btnEncSettingsRead.UseVisualStyleBackColor = true;
    this.btnEncSettingsRead.Click += new System.EventHandler(this.btnEncSettingsRead_Click);
    // 
    // grbxTestEnc
    // 
    this.grbxTestEnc.Controls.Add(this.tbxTstEncPhysChan);
    this.grbxTestEnc.Controls.Add(this.label31);
    this.grbxTestEnc.Controls.Add(this.tbxTstEncOpMode);
    this.grbxTestEnc.Controls.Add(this.tbxTstEncRes);
    this.grbxTestEnc.Controls.Add(this.tbxTstEncMode);
    this.grbxTestEnc.Controls.Add(this.tbxTstEncType);
    this.grbxTestEnc.Controls.Add(this.label27);
    this.grbxTestEnc.Controls.Add(this.label28);
    this.grbxTestEnc.Controls.Add(this.label29);
    this.grbxTestEnc.Controls.Add(this.label30);
    this.grbxTestEnc.Controls.Add(this.chbxTstEncEna);
    this.grbxTestEnc.Location = new System.Drawing.Point(238, 6);
    this.grbxTestEnc.Name = "grbxTestEnc";
    this.grbxTestEnc.Size = new System.Drawing.Size(226, 175);
    this.grbxTestEnc.TabIndex = 33;
    this.grbxTestEnc.TabStop = false;
    this.grbxTestEnc.Text = "Test Encoder";
    // 
    // tbxTstEncPhysChan
    // 
    this.tbxTstEncPhysChan.Location = new System.Drawing.Point(94, 42);
    this.tbxTstEncPhysChan.Name = "tbxTstEncPhysChan";
    this.tbxTstEncPhysChan.ReadOnly = true;
    this.tbxTstEncPhysChan.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncPhysChan.TabIndex = 29;
    // 
    // label31
    // 
    this.label31.AutoSize = true;
    this.label31.Location = new System.Drawing.Point(5, 45);
    this.label31.Name = "label31";
    this.label31.Size = new System.Drawing.Size(64, 13);
    this.label31.TabIndex = 28;
    this.label31.Text = "Phys. Chan.";
    // 
    // tbxTstEncOpMode
    // 
    this.tbxTstEncOpMode.Location = new System.Drawing.Point(95, 146);
    this.tbxTstEncOpMode.Name = "tbxTstEncOpMode";
    this.tbxTstEncOpMode.ReadOnly = true;
    this.tbxTstEncOpMode.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncOpMode.TabIndex = 27;
    // 
    // tbxTstEncRes
    // 
    this.tbxTstEncRes.Location = new System.Drawing.Point(94, 120);
    this.tbxTstEncRes.Name = "tbxTstEncRes";
    this.tbxTstEncRes.ReadOnly = true;
    this.tbxTstEncRes.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncRes.TabIndex = 26;
    // 
    // tbxTstEncMode
    // 
    this.tbxTstEncMode.Location = new System.Drawing.Point(95, 94);
    this.tbxTstEncMode.Name = "tbxTstEncMode";
    this.tbxTstEncMode.ReadOnly = true;
    this.tbxTstEncMode.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncMode.TabIndex = 25;
    // 
    // tbxTstEncType
    // 
    this.tbxTstEncType.Location = new System.Drawing.Point(95, 68);
    this.tbxTstEncType.Name = "tbxTstEncType";
    this.tbxTstEncType.ReadOnly = true;
    this.tbxTstEncType.Size = new System.Drawing.Size(125, 20);
    this.tbxTstEncType.TabIndex = 24;
    // 
    // label27
    // 
    this.label27.AutoSize = true;
    this.label27.Location = new System.Drawing.Point(6, 149);
    this.label27.Name = "label27";
    this.label27.Size = new System.Drawing.Size(83, 13);
    this.label27.TabIndex = 23;
    this.label27.Text = "Operation Mode";
    // 
    // label28
    // 
    this.label28.AutoSize = true;
    this.label28.Location = new System.Drawing.Point(6, 97);
    this.label28.Name = "label28";
    this.label28.Size = new System.Drawing.Size(59, 13);
    this.label28.TabIndex = 21;
    this.label28.Text = "Enc. Mode";
    // 
    // label29
    // 
    this.label29.AutoSize = true;
    this.label29.Location = new System.Drawing.Point(6, 123);
    this.label29.Name = "label29";
    this.label29.Size = new System.Drawing.Size(82, 13);
    this.label29.TabIndex = 19;
    this.label29.Text = "Enc. Resolution";
    // 
    // label30
    // 
    this.label30.AutoSize = true;
    this.label30.Location = new System.Drawing.Point(6, 71);
    this.label30.Name = "label30";
    this.label30.Size = new System.Drawing.Size(56, 13);
    this.label30.TabIndex = 16;
    this.label30.Text = "Enc. Type";
    // 
    // chbxTstEncEna
    // 
    this.chbxTstEncEna.AutoCheck = false;
    this.chbxTstEncEna.AutoSize = true;
    this.chbxTstEncEna.Location = new System.Drawing.Point(6, 19);
    this.chbxTstEncEna.Name = "chbxTstEncEna";
    this.chbxTstEncEna.Size = new System.Drawing.Size(65, 17);
    this.chbxTstEncEna.TabIndex = 6;
    this.chbxTstEncEna.Text = "Enabled";
    this.chbxTstEncEna.UseVisualStyleBackColor = true;
    // 
    // grbxRefrEnc
    // 
    this.grbxRefrEnc.Controls.Add(this.tbxRefEncPhysChan);
    this.grbxRefrEnc.Controls.Add(this.label32);
    this.grbxRefrEnc.Controls.Add(this.tbxRefEncOpMode);
    this.grbxRefrEnc.Controls.Add(this.tbxRefEncRes);
    this.grbxRefrEnc.Controls.Add(this.tbxRefEncMode);
    this.grbxRefrEnc.Controls.Add(this.tbxRefEncType);
    this.grbxRefrEnc.Controls.Add(this.label26);
    this.grbxRefrEnc.Controls.Add(this.label25);
    this.grbxRefrEnc.Controls.Add(this.label24);
    this.grbxRefrEnc.Controls.Add(this.label23);
    this.grbxRefrEnc.Controls.Add(this.chbxRefEncEna);
    this.grbxRefrEnc.Location = new System.Drawing.Point(6, 6);
    this.grbxRefrEnc.Name = "grbxRefrEnc";
    this.grbxRefrEnc.Size = new System.Drawing.Size(226, 175);
    this.grbxRefrEnc.TabIndex = 0;
    this.grbxRefrEnc.TabStop = false;
    this.grbxRefrEnc.Text = "Reference Encoder";
    // 
    // tbxRefEncPhysChan
    // 
    this.tbxRefEncPhysChan.Location = new System.Drawing.Point(94, 42);
    this.tbxRefEncPhysChan.Name = "tbxRefEncPhysChan";
    this.tbxRefEncPhysChan.ReadOnly = true;
    this.tbxRefEncPhysChan.Size = new System.Drawing.Size(125, 20);
    this.tbxRefEncPhysChan.TabIndex = 33;
    // 
    // label32
    // 
    this.label32.AutoSize = true;
    this.label32.Location = new System.Drawing.Point(5, 45);
    this.label32.Name = "label32";
    this.label32.Size = new System.Drawing.Size(64, 13);
    this.label32.TabIndex = 32;
    this.label32.Text = "Phys. Chan.";
    // 
    // tbxRefEncOpMode
    // 
    this.tbxRefEncOpMode.Location = new System.Drawing.Point(95, 146);
    this.tbxRefEncOpMode.Name = "tbxRefEncOpMode";
    this.tbxRefEncOpMode.ReadOnly = true;
    this.tbxRefEncOpMode.Size = new System.Drawing.Size(125, 20);
    this.tbxRefEncOpMode.TabIndex = 31;
    // 
    // tbxRefEncRes
    // 
    this.tbxRefEncRes.Location = new System.Drawing.Point(94, 120);
    this.tbxRefEncRes.Name = "tbxRefEncRes";
    this.tbxRefEncRes.ReadOnly = true;
    this.tbxRefEncRes.Size = new System.Drawing.Size(125, 20);
    this.tbxRefEncRes.TabIndex = 30;
    // 
    // tbxRefEncMode
    // 
    this.tbxRefEncMode.Location = new System.Drawing.Point(95, 94);
    this.tbxRefEncMode.Name = "tbxRefEncMode";
    this.tbxRefEncMode.ReadOnly = true;
    this.tbxRefEncMode.Size = new System.Drawing.Size(125, 20);
    this.tbxRefEncMode.TabIndex = 29;
    // 
    // tbxRefEncType
    // 
    this.tbxRefEncType.Location = new System.Drawing.Point(95, 68);
    this.tbxRefEncType.Name = "tbxRefEncType";
    this.tbxRefEncType.ReadOnly = true;
    this.tbxRefEncType.Size = new System.Drawing.Size(125, 20);
    this.tbxRefEncType.TabIndex = 28;
    // 
    // label26
    // 
    this.label26.AutoSize = true;
    this.label26.Location = new System.Drawing.Point(6, 149);
    this.label26.Name = "label26";
    this.label26.Size = new System.Drawing.Size(83, 13);
    this.label26.TabIndex = 15;
    this.label26.Text = "Operation Mode";
    // 
    // label25
    // 
    this.label25.AutoSize = true;
    this.label25.Location = new System.Drawing.Point(6, 97);
    this.label25.Name = "label25";
    this.label25.Size = new System.Drawing.Size(59, 13);
    this.label25.TabIndex = 13;
    this.label25.Text = "Enc. Mode";
    // 
    // label24
    // 
    this.label24.AutoSize = true;
    this.label24.Location = new System.Drawing.Point(6, 123);
    this.label24.Name = "label24";
    this.label24.Size = new System.Drawing.Size(82, 13);
    this.label24.TabIndex = 11;
    this.label24.Text = "Enc. Resolution";
    // 
    // label23
    // 
    this.label23.AutoSize = true;
    this.label23.Location = new System.Drawing.Point(6, 71);
    this.label23.Name = "label23";
    this.label23.Size = new System.Drawing.Size(56, 13);
    this.label23.TabIndex = 8;
    this.label23.Text = "Enc. Type";
    // 
    // chbxRefEncEna
    // 
    this.chbxRefEncEna.AutoCheck = false;
    this.chbxRefEncEna.AutoSize = true;
    this.chbxRefEncEna.Location = new System.Drawing.Point(6, 19);
    this.chbxRefEncEna.Name = "chbxRefEncEna";
    this.chbxRefEncEna.Size = new System.Drawing.Size(65, 17);
    this.chbxRefEncEna.TabIndex = 5;
    this.chbxRefEncEna.Text = "Enabled";
    this.chbxRefEncEna.UseVisualStyleBackColor = true;
    // 
    // tabPageCfg
    // 
    this.tabPageCfg.Controls.Add(this.grbxEncFuncRange);
    this.tabPageCfg.Controls.Add(this.grbxEncTrigger);
    this.tabPageCfg.Controls.Add(this.grbxVoltCurrThreshold);
    this.tabPageCfg.Location = new System.Drawing.Point(4, 22);
    this.tabPageCfg.Name = "tabPageCfg";
    this.tabPageCfg.Size = new System.Drawing.Size(1162, 770);
    this.tabPageCfg.TabIndex = 2;
    this.tabPageCfg.Text = "Configuration";
    this.tabPageCfg.UseVisualStyleBackColor = true;
    // 
    // grbxEncTrigger
    // 
    this.grbxEncTrigger.Controls.Add(this.btnWriteTriggerPos);
    this.grbxEncTrigger.Controls.Add(this.btnReadTriggerPos);
    this.grbxEncTrigger.Controls.Add(this.label20);
    this.grbxEncTrigger.Controls.Add(this.numudTstEncTriggerPos);
    this.grbxEncTrigger.Controls.Add(this.numudRefEncTriggerPos);
    this.grbxEncTrigger.Controls.Add(this.label19);
    this.grbxEncTrigger.Location = new System.Drawing.Point(6, 6);
    this.grbxEncTrigger.Name = "grbxEncTrigger";
    this.grbxEncTrigger.Size = new System.Drawing.Size(182, 100);
    this.grbxEncTrigger.TabIndex = 1;
    this.grbxEncTrigger.TabStop = false;
    this.grbxEncTrigger.Text = "Trigger Position";
    // 
    // btnWriteTriggerPos
    // 
    this.btnWriteTriggerPos.Location = new System.Drawing.Point(94, 71);
    this.btnWriteTriggerPos.Name = "btnWriteTriggerPos";
    this.btnWriteTriggerPos.Size = new System.Drawing.Size(82, 23);
    this.btnWriteTriggerPos.TabIndex = 40;
    this.btnWriteTriggerPos.Text = "Write";
    this.btnWriteTriggerPos.UseVisualStyleBackColor = true;
    this.btnWriteTriggerPos.Click += new System.EventHandler(this.btnWriteTriggerPos_Click);
    // 
    // btnReadTriggerPos
    // 
    this.btnReadTriggerPos.Location = new System.Drawing.Point(6, 71);
    this.btnReadTriggerPos.Name = "btnReadTriggerPos";
    this.btnReadTriggerPos.Size = new System.Drawing.Size(82, 23);
    this.btnReadTriggerPos.TabIndex = 39;
    this.btnReadTriggerPos.Text = "Read";
    this.btnReadTriggerPos.UseVisualStyleBackColor = true;
    this.btnReadTriggerPos.Click += new System.EventHandler(this.btnReadTriggerPos_Click);
    // 
    // label20
    // 
    this.label20.AutoSize = true;
    this.label20.Location = new System.Drawing.Point(6, 48);
    this.label20.Name = "label20";
    this.label20.Size = new System.Drawing.Size(70, 13);
    this.label20.TabIndex = 3;
    this.label20.Text = "Test Channel";
    // 
    // numudTstEncTriggerPos
    // 
    this.numudTstEncTriggerPos.Location = new System.Drawing.Point(94, 45);
    this.numudTstEncTriggerPos.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
    this.numudTstEncTriggerPos.Name = "numudTstEncTriggerPos";
    this.numudTstEncTriggerPos.Size = new System.Drawing.Size(82, 20);
    this.numudTstEncTriggerPos.TabIndex = 2;
    // 
    // numudRefEncTriggerPos
    // 
    this.numudRefEncTriggerPos.Location = new System.Drawing.Point(94, 19);
    this.numudRefEncTriggerPos.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
    this.numudRefEncTriggerPos.Name = "numudRefEncTriggerPos";
    this.numudRefEncTriggerPos.Size = new System.Drawing.Size(82, 20);
    this.numudRefEncTriggerPos.TabIndex = 1;
    // 
    // label19
    // 
    this.label19.AutoSize = true;
    this.label19.Location = new System.Drawing.Point(6, 22);
    this.label19.Name = "label19";
    this.label19.Size = new System.Drawing.Size(69, 13);
    this.label19.TabIndex = 0;
    this.label19.Text = "Ref. Channel";
    // 
    // grbxVoltCurrThreshold
    // 
    this.grbxVoltCurrThreshold.Controls.Add(this.numudEncMaxCurr);
    this.grbxVoltCurrThreshold.Controls.Add(this.numudEncMinCurr);
    this.grbxVoltCurrThreshold.Controls.Add(this.numudEncMaxVolt);
    this.grbxVoltCurrThreshold.Controls.Add(this.numudEncMinVolt);
    this.grbxVoltCurrThreshold.Controls.Add(this.btnWriteVoltCurrThresholds);
    this.grbxVoltCurrThreshold.Controls.Add(this.btnReadVoltCurrThresholds);
    this.grbxVoltCurrThreshold.Controls.Add(this.label17);
    this.grbxVoltCurrThreshold.Controls.Add(this.label18);
    this.grbxVoltCurrThreshold.Controls.Add(this.label16);
    this.grbxVoltCurrThreshold.Controls.Add(this.label15);
    this.grbxVoltCurrThreshold.Location = new System.Drawing.Point(6, 192);
    this.grbxVoltCurrThreshold.Name = "grbxVoltCurrThreshold";
    this.grbxVoltCurrThreshold.Size = new System.Drawing.Size(182, 152);
    this.grbxVoltCurrThreshold.TabIndex = 0;
    this.grbxVoltCurrThreshold.TabStop = false;
    this.grbxVoltCurrThreshold.Text = "Voltage/Current Thresholds";
    // 
    // numudEncMaxCurr
    // 
    this.numudEncMaxCurr.Location = new System.Drawing.Point(94, 97);
    this.numudEncMaxCurr.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            0});
    this.numudEncMaxCurr.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
    this.numudEncMaxCurr.Name = "numudEncMaxCurr";
    this.numudEncMaxCurr.Size = new System.Drawing.Size(82, 20);
    this.numudEncMaxCurr.TabIndex = 42;
    this.numudEncMaxCurr.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
    // 
    // numudEncMinCurr
    // 
    this.numudEncMinCurr.Location = new System.Drawing.Point(94, 71);
    this.numudEncMinCurr.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
    this.numudEncMinCurr.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
    this.numudEncMinCurr.Name = "numudEncMinCurr";
    this.numudEncMinCurr.Size = new System.Drawing.Size(82, 20);
    this.numudEncMinCurr.TabIndex = 41;
    this.numudEncMinCurr.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
    // 
    // numudEncMaxVolt
    // 
    this.numudEncMaxVolt.DecimalPlaces = 1;
    this.numudEncMaxVolt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.numudEncMaxVolt.Location = new System.Drawing.Point(94, 45);
    this.numudEncMaxVolt.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
    this.numudEncMaxVolt.Minimum = new decimal(new int[] {
            28,
            0,
            0,
            0});
    this.numudEncMaxVolt.Name = "numudEncMaxVolt";
    this.numudEncMaxVolt.Size = new System.Drawing.Size(82, 20);
    this.numudEncMaxVolt.TabIndex = 40;
    this.numudEncMaxVolt.Value = new decimal(new int[] {
            29,
            0,
            0,
            0});
    // 
    // numudEncMinVolt
    // 
    this.numudEncMinVolt.DecimalPlaces = 1;
    this.numudEncMinVolt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.numudEncMinVolt.Location = new System.Drawing.Point(94, 19);
    this.numudEncMinVolt.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
    this.numudEncMinVolt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
    this.numudEncMinVolt.Name = "numudEncMinVolt";
    this.numudEncMinVolt.Size = new System.Drawing.Size(82, 20);
    this.numudEncMinVolt.TabIndex = 39;
    this.numudEncMinVolt.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
    // 
    // btnWriteVoltCurrThresholds
    // 
    this.btnWriteVoltCurrThresholds.Location = new System.Drawing.Point(94, 123);
    this.btnWriteVoltCurrThresholds.Name = "btnWriteVoltCurrThresholds";
    this.btnWriteVoltCurrThresholds.Size = new System.Drawing.Size(82, 23);
    this.btnWriteVoltCurrThresholds.TabIndex = 38;
    this.btnWriteVoltCurrThresholds.Text = "Write";
    this.btnWriteVoltCurrThresholds.UseVisualStyleBackColor = true;
    this.btnWriteVoltCurrThresholds.Click += new System.EventHandler(this.btnWriteVoltCurrThresholds_Click);
    // 
    // btnReadVoltCurrThresholds
    // 
    this.btnReadVoltCurrThresholds.Location = new System.Drawing.Point(6, 123);
    this.btnReadVoltCurrThresholds.Name = "btnReadVoltCurrThresholds";
    this.btnReadVoltCurrThresholds.Size = new System.Drawing.Size(82, 23);
    this.btnReadVoltCurrThresholds.TabIndex = 37;
    this.btnReadVoltCurrThresholds.Text = "Read";
    this.btnReadVoltCurrThresholds.UseVisualStyleBackColor = true;
    this.btnReadVoltCurrThresholds.Click += new System.EventHandler(this.btnReadVoltCurrThresholds_Click);
    // 
    // label17
    // 
    this.label17.AutoSize = true;
    this.label17.Location = new System.Drawing.Point(6, 100);
    this.label17.Name = "label17";
    this.label17.Size = new System.Drawing.Size(79, 13);
    this.label17.TabIndex = 35;
    this.label17.Text = "Max. Curr. (mA)";
    // 
    // label18
    // 
    this.label18.AutoSize = true;
    this.label18.Location = new System.Drawing.Point(6, 74);
    this.label18.Name = "label18";
    this.label18.Size = new System.Drawing.Size(76, 13);
    this.label18.TabIndex = 33;
    this.label18.Text = "Min. Curr. (mA)";
    // 
    // label16
    // 
    this.label16.AutoSize = true;
    this.label16.Location = new System.Drawing.Point(6, 48);
    this.label16.Name = "label16";
    this.label16.Size = new System.Drawing.Size(85, 13);
    this.label16.TabIndex = 31;
    this.label16.Text = "Max. Voltage (V)";
    // 
    // label15
    // 
    this.label15.AutoSize = true;
    this.label15.Location = new System.Drawing.Point(6, 22);
    this.label15.Name = "label15";
    this.label15.Size = new System.Drawing.Size(82, 13);
    this.label15.TabIndex = 0;
    this.label15.Text = "Min. Voltage (V)";
    // 
    // tabPageCalibration
    // 
    this.tabPageCalibration.Controls.Add(this.grbxEncIccCalibration);
    this.tabPageCalibration.Controls.Add(this.grbxEncVccCalibration);
    this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
    this.tabPageCalibration.Name = "tabPageCalibration";
    this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
    this.tabPageCalibration.Size = new System.Drawing.Size(1162, 770);
    this.tabPageCalibration.TabIndex = 3;
    this.tabPageCalibration.Text = "Calibration";
    this.tabPageCalibration.UseVisualStyleBackColor = true;
    // 
    // grbxEncIccCalibration
    // 
    this.grbxEncIccCalibration.Controls.Add(this.tbxEncIccCalibrationStatus);
    this.grbxEncIccCalibration.Controls.Add(this.btnStartEncIccCalibration);
    this.grbxEncIccCalibration.Location = new System.Drawing.Point(6, 86);
    this.grbxEncIccCalibration.Name = "grbxEncIccCalibration";
    this.grbxEncIccCalibration.Size = new System.Drawing.Size(182, 74);
    this.grbxEncIccCalibration.TabIndex = 1;
    this.grbxEncIccCalibration.TabStop = false;
    this.grbxEncIccCalibration.Text = "Encoder Icc Calibration";
    // 
    // tbxEncIccCalibrationStatus
    // 
    this.tbxEncIccCalibrationStatus.Location = new System.Drawing.Point(6, 48);
    this.tbxEncIccCalibrationStatus.Name = "tbxEncIccCalibrationStatus";
    this.tbxEncIccCalibrationStatus.ReadOnly = true;
    this.tbxEncIccCalibrationStatus.Size = new System.Drawing.Size(170, 20);
    this.tbxEncIccCalibrationStatus.TabIndex = 2;
    // 
    // btnStartEncIccCalibration
    // 
    this.btnStartEncIccCalibration.Location = new System.Drawing.Point(6, 19);
    this.btnStartEncIccCalibration.Name = "btnStartEncIccCalibration";
    this.btnStartEncIccCalibration.Size = new System.Drawing.Size(75, 23);
    this.btnStartEncIccCalibration.TabIndex = 0;
    this.btnStartEncIccCalibration.Text = "Start";
    this.btnStartEncIccCalibration.UseVisualStyleBackColor = true;
    this.btnStartEncIccCalibration.Click += new System.EventHandler(this.btnStartEncIccCalibration_Click);
    // 
    // grbxEncVccCalibration
    // 
    this.grbxEncVccCalibration.Controls.Add(this.tbxEncVccCalibrationStatus);
    this.grbxEncVccCalibration.Controls.Add(this.btnStartEncVccCalibration);
    this.grbxEncVccCalibration.Location = new System.Drawing.Point(6, 6);
    this.grbxEncVccCalibration.Name = "grbxEncVccCalibration";
    this.grbxEncVccCalibration.Size = new System.Drawing.Size(182, 74);
    this.grbxEncVccCalibration.TabIndex = 0;
    this.grbxEncVccCalibration.TabStop = false;
    this.grbxEncVccCalibration.Text = "Encoder Vcc Calibration";
    // 
    // tbxEncVccCalibrationStatus
    // 
    this.tbxEncVccCalibrationStatus.Location = new System.Drawing.Point(6, 48);
    this.tbxEncVccCalibrationStatus.Name = "tbxEncVccCalibrationStatus";
    this.tbxEncVccCalibrationStatus.ReadOnly = true;
    this.tbxEncVccCalibrationStatus.Size = new System.Drawing.Size(170, 20);
    this.tbxEncVccCalibrationStatus.TabIndex = 1;
    // 
    // btnStartEncVccCalibration
    // 
    this.btnStartEncVccCalibration.Location = new System.Drawing.Point(6, 19);
    this.btnStartEncVccCalibration.Name = "btnStartEncVccCalibration";
    this.btnStartEncVccCalibration.Size = new System.Drawing.Size(75, 23);
    this.btnStartEncVccCalibration.TabIndex = 0;
    this.btnStartEncVccCalibration.Text = "Start";
    this.btnStartEncVccCalibration.UseVisualStyleBackColor = true;
    this.btnStartEncVccCalibration.Click += new System.EventHandler(this.btnStartEncVccCalibration_Click);
    // 
    // labPluginVersion
    // 
    this.labPluginVersion.AutoSize = true;
    this.labPluginVersion.Location = new System.Drawing.Point(189, 17);
    this.labPluginVersion.Name = "labPluginVersion";
    this.labPluginVersion.Size = new System.Drawing.Size(0, 13);
    this.labPluginVersion.TabIndex = 24;
    // 
    // grbxEncFuncRange
    // 
    this.grbxEncFuncRange.Controls.Add(this.cobxEncFuncRange);
    this.grbxEncFuncRange.Controls.Add(this.btnWriteEncFuncRange);
    this.grbxEncFuncRange.Controls.Add(this.btnReadEncFuncRange);
    this.grbxEncFuncRange.Location = new System.Drawing.Point(6, 112);
    this.grbxEncFuncRange.Name = "grbxEncFuncRange";
    this.grbxEncFuncRange.Size = new System.Drawing.Size(182, 74);
    this.grbxEncFuncRange.TabIndex = 2;
    this.grbxEncFuncRange.TabStop = false;
    this.grbxEncFuncRange.Text = "Encoder Functional Range";
    // 
    // btnWriteEncFuncRange
    // 
    this.btnWriteEncFuncRange.Location = new System.Drawing.Point(94, 45);
    this.btnWriteEncFuncRange.Name = "btnWriteEncFuncRange";
    this.btnWriteEncFuncRange.Size = new System.Drawing.Size(82, 23);
    this.btnWriteEncFuncRange.TabIndex = 38;
    this.btnWriteEncFuncRange.Text = "Write";
    this.btnWriteEncFuncRange.UseVisualStyleBackColor = true;
    this.btnWriteEncFuncRange.Click += new System.EventHandler(this.btnWriteEncFuncRange_Click);
    // 
    // btnReadEncFuncRange
    // 
    this.btnReadEncFuncRange.Location = new System.Drawing.Point(6, 45);
    this.btnReadEncFuncRange.Name = "btnReadEncFuncRange";
    this.btnReadEncFuncRange.Size = new System.Drawing.Size(82, 23);
    this.btnReadEncFuncRange.TabIndex = 37;
    this.btnReadEncFuncRange.Text = "Read";
    this.btnReadEncFuncRange.UseVisualStyleBackColor = true;
    this.btnReadEncFuncRange.Click += new System.EventHandler(this.btnReadEncFuncRange_Click);
    // 
    // cobxEncFuncRange
    // 
    this.cobxEncFuncRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cobxEncFuncRange.FormattingEnabled = true;
    this.cobxEncFuncRange.Items.AddRange(new object[] {
            "Standard",
            "Radarroom"});
    this.cobxEncFuncRange.Location = new System.Drawing.Point(6, 18);
    this.cobxEncFuncRange.Name = "cobxEncFuncRange";
    this.cobxEncFuncRange.Size = new System.Drawing.Size(170, 21);
    this.cobxEncFuncRange.TabIndex = 39;
    // 
    // PrileRen
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.labPluginVersion);
    this.Controls.Add(this.grbUpdate);
    this.Controls.Add(this.labPluginTitle);
    this.Name = "PrileRen";
    this.Size = new System.Drawing.Size(1191, 860);
    this.Load += new System.EventHandler(this.PrileRen_Load);
    this.grbUpdate.ResumeLayout(false);
    this.tabCtrlMain.ResumeLayout(false);
    this.tabPageDeviceInfo.ResumeLayout(false);
    this.grbxEepromInfo.ResumeLayout(false);
    this.grbxEepromInfo.PerformLayout();
    this.grbxPowerSupply.ResumeLayout(false);
    this.grbxPowerSupply.PerformLayout();
    this.grbxCanOpenId.ResumeLayout(false);
    this.grbxCanOpenId.PerformLayout();
    this.grbxBasicDevInfo.ResumeLayout(false);
    this.grbxBasicDevInfo.PerformLayout();
    this.tabPageStatus.ResumeLayout(false);
    this.groupBox3.ResumeLayout(false);
    this.groupBox3.PerformLayout();
    this.groupBox2.ResumeLayout(false);
    this.groupBox2.PerformLayout();
    this.groupBox4.ResumeLayout(false);
    this.groupBox4.PerformLayout();
    this.grbxEnc1Vcc.ResumeLayout(false);
    this.grbxEnc1Vcc.PerformLayout();
    this.grbxSysStatus.ResumeLayout(false);
    this.grbxSysStatus.PerformLayout();
    this.grbxDevData.ResumeLayout(false);
    this.grbxDevData.PerformLayout();
    this.grbxTstEncIncrEncStatus.ResumeLayout(false);
    this.grbxTstEncIncrEncStatus.PerformLayout();
    this.grbxRefEncIncrEncStatus.ResumeLayout(false);
    this.grbxRefEncIncrEncStatus.PerformLayout();
    this.grbxTstEncAbsEncStatus.ResumeLayout(false);
    this.grbxTstEncAbsEncStatus.PerformLayout();
    this.grbxRefEncAbsEncStatus.ResumeLayout(false);
    this.grbxRefEncAbsEncStatus.PerformLayout();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    this.grbxRefEncMonStatus.ResumeLayout(false);
    this.grbxRefEncMonStatus.PerformLayout();
    this.grbxTstEncBitStatus.ResumeLayout(false);
    this.grbxTstEncBitStatus.PerformLayout();
    this.grbxRefEncBitStatus.ResumeLayout(false);
    this.grbxRefEncBitStatus.PerformLayout();
    this.grbxTstEncData.ResumeLayout(false);
    this.grbxTstEncData.PerformLayout();
    this.grbxRefEncData.ResumeLayout(false);
    this.grbxRefEncData.PerformLayout();
    this.grbxStatusUpdate.ResumeLayout(false);
    this.grbxStatusUpdate.PerformLayout();
    this.tabPageSettings.ResumeLayout(false);
    this.grbxTestEnc.ResumeLayout(false);
    this.grbxTestEnc.PerformLayout();
    this.grbxRefrEnc.ResumeLayout(false);
    this.grbxRefrEnc.PerformLayout();
    this.tabPageCfg.ResumeLayout(false);
    this.grbxEncTrigger.ResumeLayout(false);
    this.grbxEncTrigger.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numudTstEncTriggerPos)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudRefEncTriggerPos)).EndInit();
    this.grbxVoltCurrThreshold.ResumeLayout(false);
    this.grbxVoltCurrThreshold.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMaxCurr)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMinCurr)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMaxVolt)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.numudEncMinVolt)).EndInit();
    this.tabPageCalibration.ResumeLayout(false);
    this.grbxEncIccCalibration.ResumeLayout(false);
    this.grbxEncIccCalibration.PerformLayout();
    this.grbxEncVccCalibration.ResumeLayout(false);
    this.grbxEncVccCalibration.PerformLayout();
    this.grbxEncFuncRange.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label labPluginTitle;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.GroupBox grbUpdate;
    private System.Windows.Forms.Label labPluginVersion;
    private System.Windows.Forms.TabControl tabCtrlMain;
    private System.Windows.Forms.TabPage tabPageDeviceInfo;
    private System.Windows.Forms.TabPage tabPageSettings;
    private System.Windows.Forms.Button btnDevInfoRead;
    private System.Windows.Forms.GroupBox grbxBasicDevInfo;
    private System.Windows.Forms.TextBox tbxOpTime;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox tbxFwVers;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox tbxHwVers;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox grbxCanOpenId;
    private System.Windows.Forms.TextBox tbxSerialNr;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox tbxRevNr;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox tbxProdCode;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox tbxVendorId;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox grbxPowerSupply;
    private System.Windows.Forms.TextBox tbxPow1V9;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox tbxPow3V3;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox tbxPow5V;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox tbxPow24V;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox tbxPow48V;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox grbxEepromInfo;
    private System.Windows.Forms.TextBox tbxEepromMapVersion;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox tbxEepromValid;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.GroupBox grbxRefrEnc;
    private System.Windows.Forms.GroupBox grbxTestEnc;
    private System.Windows.Forms.Button btnEncSettingsRead;
    private System.Windows.Forms.TabPage tabPageCfg;
    private System.Windows.Forms.GroupBox grbxVoltCurrThreshold;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Button btnWriteVoltCurrThresholds;
    private System.Windows.Forms.Button btnReadVoltCurrThresholds;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.NumericUpDown numudEncMaxCurr;
    private System.Windows.Forms.NumericUpDown numudEncMinCurr;
    private System.Windows.Forms.NumericUpDown numudEncMaxVolt;
    private System.Windows.Forms.NumericUpDown numudEncMinVolt;
    private System.Windows.Forms.GroupBox grbxEncTrigger;
    private System.Windows.Forms.NumericUpDown numudRefEncTriggerPos;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Button btnWriteTriggerPos;
    private System.Windows.Forms.Button btnReadTriggerPos;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.NumericUpDown numudTstEncTriggerPos;
    private System.Windows.Forms.CheckBox chbxTstEncEna;
    private System.Windows.Forms.CheckBox chbxRefEncEna;
    private System.Windows.Forms.TabPage tabPageCalibration;
    private System.Windows.Forms.GroupBox grbxEncIccCalibration;
    private System.Windows.Forms.GroupBox grbxEncVccCalibration;
    private System.Windows.Forms.TextBox tbxEncIccCalibrationStatus;
    private System.Windows.Forms.Button btnStartEncIccCalibration;
    private System.Windows.Forms.TextBox tbxEncVccCalibrationStatus;
    private System.Windows.Forms.Button btnStartEncVccCalibration;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.TabPage tabPageStatus;
    private System.Windows.Forms.GroupBox grbxStatusUpdate;
    private System.Windows.Forms.Button btnSetLogfilePath;
    private System.Windows.Forms.CheckBox chbxLoggingEnable;
    private System.Windows.Forms.TextBox tbxLogfilePath;
    private System.Windows.Forms.TextBox tbxTstEncOpMode;
    private System.Windows.Forms.TextBox tbxTstEncRes;
    private System.Windows.Forms.TextBox tbxTstEncMode;
    private System.Windows.Forms.TextBox tbxTstEncType;
    private System.Windows.Forms.TextBox tbxRefEncOpMode;
    private System.Windows.Forms.TextBox tbxRefEncRes;
    private System.Windows.Forms.TextBox tbxRefEncMode;
    private System.Windows.Forms.TextBox tbxRefEncType;
    private System.Windows.Forms.TextBox tbxTstEncPhysChan;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TextBox tbxRefEncPhysChan;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.GroupBox grbxTstEncData;
    private System.Windows.Forms.TextBox tbxTstEncPos;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox tbxTstEncPosRes;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.CheckBox chbxTstEncDataEna;
    private System.Windows.Forms.GroupBox grbxRefEncData;
    private System.Windows.Forms.TextBox tbxRefEncPos;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.TextBox tbxRefEncPosRes;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.CheckBox chbxRefEncDataEna;
    private System.Windows.Forms.GroupBox grbxTstEncBitStatus;
    private System.Windows.Forms.TextBox tbxTstEncBitErrPos;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.TextBox tbxTstEncBitErrCtr;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.CheckBox chbxTstEncBitStatusEna;
    private System.Windows.Forms.GroupBox grbxRefEncBitStatus;
    private System.Windows.Forms.TextBox tbxRefEncBitErrPos;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.TextBox tbxRefEncBitErrCtr;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.CheckBox chbxRefEncBitStatusEna;
    private System.Windows.Forms.CheckBox chbxTstEncBitErrLatch;
    private System.Windows.Forms.CheckBox chbxTstEncBitErr;
    private System.Windows.Forms.CheckBox chbxRefEncBitErrLatch;
    private System.Windows.Forms.CheckBox chbxRefEncBitErr;
    private System.Windows.Forms.GroupBox grbxRefEncMonStatus;
    private System.Windows.Forms.CheckBox chbxRefEncMonErrLatch;
    private System.Windows.Forms.TextBox tbxRefEncCurrMon;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.TextBox tbxRefEncMonErrPos;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.CheckBox chbxRefEncMonStatusEna;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox tbxTstEncMonErrCtr;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.CheckBox chbxTstEncMonErrLatch;
    private System.Windows.Forms.TextBox tbxTstEncCurrMon;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.TextBox tbxTstEncMonErrPos;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.CheckBox chbxTstEncMonStatusEna;
    private System.Windows.Forms.TextBox tbxRefEncMonErrCtr;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.TextBox tbxTstEncErrMon;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.TextBox tbxRefEncErrMon;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.GroupBox grbxTstEncIncrEncStatus;
    private System.Windows.Forms.TextBox tbxTstIncrEncUdfErr;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.CheckBox chbxTstIncrEncErrLatch;
    private System.Windows.Forms.TextBox tbxTstIncrEncEdgeErr;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.TextBox tbxTstIncrEncOvfErr;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.GroupBox grbxRefEncIncrEncStatus;
    private System.Windows.Forms.TextBox tbxRefIncrEncUdfErr;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.CheckBox chbxRefIncrEncErrLatch;
    private System.Windows.Forms.TextBox tbxRefIncrEncEdgeErr;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.TextBox tbxRefIncrEncOvfErr;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.GroupBox grbxTstEncAbsEncStatus;
    private System.Windows.Forms.TextBox tbxTstAbsEncParityErr;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.CheckBox chbxTstAbsEncErrLatch;
    private System.Windows.Forms.TextBox tbxTstAbsEncSofErr;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.TextBox tbxTstAbsEncEofErr;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.GroupBox grbxRefEncAbsEncStatus;
    private System.Windows.Forms.TextBox tbxRefAbsEncParityErr;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.CheckBox chbxRefAbsEncErrLatch;
    private System.Windows.Forms.TextBox tbxRefAbsEncSofErr;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.TextBox tbxRefAbsEncEofErr;
    private System.Windows.Forms.Label label50;
    private System.Windows.Forms.GroupBox grbxSysStatus;
    private System.Windows.Forms.TextBox tbxRefEncMsg;
    private System.Windows.Forms.Label label69;
    private System.Windows.Forms.TextBox tbxTstEncMsg;
    private System.Windows.Forms.Label label70;
    private System.Windows.Forms.TextBox tbxRefEncCode;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.TextBox tbxTstEncCode;
    private System.Windows.Forms.Label label72;
    private System.Windows.Forms.TextBox tbxPhysEnc1Msg;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.TextBox tbxPhysEnc2Msg;
    private System.Windows.Forms.Label label66;
    private System.Windows.Forms.TextBox tbxPhysEnc1Code;
    private System.Windows.Forms.Label label67;
    private System.Windows.Forms.TextBox tbxPhysEnc2Code;
    private System.Windows.Forms.Label label68;
    private System.Windows.Forms.TextBox tbxCpuMsg;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.TextBox tbxFpgaMsg;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.TextBox tbxCpuCode;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.TextBox tbxFpgaCode;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.GroupBox grbxDevData;
    private System.Windows.Forms.TextBox tbxDevPos;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.TextBox tbxDevPosRes;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.CheckBox chbxDevDataEna;
    private System.Windows.Forms.CheckBox chbxStatusUpdateEnable;
    private System.Windows.Forms.CheckBox chbxLogOnErrors;
    private System.Windows.Forms.GroupBox grbxEnc1Vcc;
    private System.Windows.Forms.TextBox tbxEnc1VccMaxErrCtr;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.TextBox tbxEnc1VccMinErrCtr;
    private System.Windows.Forms.Label label75;
    private System.Windows.Forms.TextBox tbxEnc1VccMax;
    private System.Windows.Forms.Label label76;
    private System.Windows.Forms.CheckBox chbxEnc1VccMinErr;
    private System.Windows.Forms.CheckBox chbxEnc1VccErrorLatch;
    private System.Windows.Forms.TextBox tbxEnc1VccCurr;
    private System.Windows.Forms.Label label73;
    private System.Windows.Forms.TextBox tbxEnc1VccMin;
    private System.Windows.Forms.Label label74;
    private System.Windows.Forms.CheckBox chbxEnc1VccEna;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox chbxEnc2VccMaxErr;
    private System.Windows.Forms.TextBox tbxEnc2VccMaxErrCtr;
    private System.Windows.Forms.Label label78;
    private System.Windows.Forms.TextBox tbxEnc2VccMinErrCtr;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.TextBox tbxEnc2VccMax;
    private System.Windows.Forms.Label label80;
    private System.Windows.Forms.CheckBox chbxEnc2VccMinErr;
    private System.Windows.Forms.CheckBox chbxEnc2VccErrorLatch;
    private System.Windows.Forms.TextBox tbxEnc2VccCurr;
    private System.Windows.Forms.Label label81;
    private System.Windows.Forms.TextBox tbxEnc2VccMin;
    private System.Windows.Forms.Label label82;
    private System.Windows.Forms.CheckBox chbxEnc2VccEna;
    private System.Windows.Forms.CheckBox chbxEnc1VccMaxErr;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox chbxEnc2IccMaxErr;
    private System.Windows.Forms.TextBox tbxEnc2IccMaxErrCtr;
    private System.Windows.Forms.Label label83;
    private System.Windows.Forms.TextBox tbxEnc2IccMinErrCtr;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.TextBox tbxEnc2IccMax;
    private System.Windows.Forms.Label label85;
    private System.Windows.Forms.CheckBox chbxEnc2IccMinErr;
    private System.Windows.Forms.CheckBox chbxEnc2IccErrorLatch;
    private System.Windows.Forms.TextBox tbxEnc2IccCurr;
    private System.Windows.Forms.Label label86;
    private System.Windows.Forms.TextBox tbxEnc2IccMin;
    private System.Windows.Forms.Label label87;
    private System.Windows.Forms.CheckBox chbxEnc2IccEna;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.CheckBox chbxEnc1IccMaxErr;
    private System.Windows.Forms.TextBox tbxEnc1IccMaxErrCtr;
    private System.Windows.Forms.Label label88;
    private System.Windows.Forms.TextBox tbxEnc1IccMinErrCtr;
    private System.Windows.Forms.Label label89;
    private System.Windows.Forms.TextBox tbxEnc1IccMax;
    private System.Windows.Forms.Label label90;
    private System.Windows.Forms.CheckBox chbxEnc1IccMinErr;
    private System.Windows.Forms.CheckBox chbxEnc1IccErrorLatch;
    private System.Windows.Forms.TextBox tbxEnc1IccCurr;
    private System.Windows.Forms.Label label91;
    private System.Windows.Forms.TextBox tbxEnc1IccMin;
    private System.Windows.Forms.Label label92;
    private System.Windows.Forms.CheckBox chbxEnc1IccEna;
    private System.Windows.Forms.Button btnResetStatus;
    private System.Windows.Forms.GroupBox grbxEncFuncRange;
    private System.Windows.Forms.ComboBox cobxEncFuncRange;
    private System.Windows.Forms.Button btnWriteEncFuncRange;
    private System.Windows.Forms.Button btnReadEncFuncRange;
  }
}

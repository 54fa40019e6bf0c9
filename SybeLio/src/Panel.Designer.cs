namespace SybeLio
{
    partial class Panel
    {
        /// <summary>
        /// Creates the controls, lays them out in rows on the tab pages and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grbControl = new System.Windows.Forms.GroupBox();
            this.labForceFeedback = new System.Windows.Forms.Label();
            this.grbSelectMode = new System.Windows.Forms.GroupBox();
            this.grbStatus = new System.Windows.Forms.GroupBox();
            this.chkOMS6 = new System.Windows.Forms.CheckBox();
            this.chkOMS5 = new System.Windows.Forms.CheckBox();
            this.chkOMS4 = new System.Windows.Forms.CheckBox();
            this.grbOptionCodes = new System.Windows.Forms.GroupBox();
            this.rdbFaultReset = new System.Windows.Forms.RadioButton();
            this.rdbEnableOperation = new System.Windows.Forms.RadioButton();
            this.rdbDisableOperation = new System.Windows.Forms.RadioButton();
            this.rdbQuickStop = new System.Windows.Forms.RadioButton();
            this.rdbDisableVoltage = new System.Windows.Forms.RadioButton();
            this.rdbSwitchOn = new System.Windows.Forms.RadioButton();
            this.rdbShutdown = new System.Windows.Forms.RadioButton();
            this.chkOMS9 = new System.Windows.Forms.CheckBox();
            this.chkOMS8 = new System.Windows.Forms.CheckBox();
            this.btnWriteExpertControl = new System.Windows.Forms.Button();
            this.btnFaultReset = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.rdbMode1 = new System.Windows.Forms.RadioButton();
            this.rdbMode7 = new System.Windows.Forms.RadioButton();
            this.rdbMode6 = new System.Windows.Forms.RadioButton();
            this.rdbMode5 = new System.Windows.Forms.RadioButton();
            this.rdbMode4 = new System.Windows.Forms.RadioButton();
            this.rdbMode3 = new System.Windows.Forms.RadioButton();
            this.rdbMode2 = new System.Windows.Forms.RadioButton();
            this.btnReadMode = new System.Windows.Forms.Button();
            this.chkStatus10 = new System.Windows.Forms.CheckBox();
            this.chkStatus9 = new System.Windows.Forms.CheckBox();
            this.chkStatus8 = new System.Windows.Forms.CheckBox();
            this.chkStatus7 = new System.Windows.Forms.CheckBox();
            this.chkStatus6 = new System.Windows.Forms.CheckBox();
            this.chkStatus5 = new System.Windows.Forms.CheckBox();
            this.chkStatus4 = new System.Windows.Forms.CheckBox();
            this.chkStatus3 = new System.Windows.Forms.CheckBox();
            this.chkStatus2 = new System.Windows.Forms.CheckBox();
            this.chkStatus1 = new System.Windows.Forms.CheckBox();
            this.chkStatus0 = new System.Windows.Forms.CheckBox();
            this.pibState = new System.Windows.Forms.PictureBox();
            this.labSatus = new System.Windows.Forms.Label();
            this.chkStatus13 = new System.Windows.Forms.CheckBox();
            this.chkStatus12 = new System.Windows.Forms.CheckBox();
            this.chkStatus11 = new System.Windows.Forms.CheckBox();
            this.btnReadSataus = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.rdbOptionCode2 = new System.Windows.Forms.RadioButton();
            this.rdbOptionCode3 = new System.Windows.Forms.RadioButton();
            this.rdbOptionCode1 = new System.Windows.Forms.RadioButton();
            this.chkPollingEnabled = new System.Windows.Forms.CheckBox();
            this.timReadStatus = new System.Windows.Forms.Timer(this.components);
            this.rdbOptionCode0 = new System.Windows.Forms.RadioButton();
            this.comSelectMonitor = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grbControlModeSettings = new System.Windows.Forms.GroupBox();
            this.teb1ControlMode = new System.Windows.Forms.TextBox();
            this.lab6ControlMode = new System.Windows.Forms.Label();
            this.teb6ControlMode = new System.Windows.Forms.TextBox();
            this.lab5ControlMode = new System.Windows.Forms.Label();
            this.teb5ControlMode = new System.Windows.Forms.TextBox();
            this.lab4ControlMode = new System.Windows.Forms.Label();
            this.teb4ControlMode = new System.Windows.Forms.TextBox();
            this.lab3ControlMode = new System.Windows.Forms.Label();
            this.teb3ControlMode = new System.Windows.Forms.TextBox();
            this.lab2ControlMode = new System.Windows.Forms.Label();
            this.teb2ControlMode = new System.Windows.Forms.TextBox();
            this.lab1ControlMode = new System.Windows.Forms.Label();
            this.grbControlModeLimits = new System.Windows.Forms.GroupBox();
            this.lab4ControlModeLimits = new System.Windows.Forms.Label();
            this.teb4ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab3ControlModeLimits = new System.Windows.Forms.Label();
            this.teb3ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab2ControlModeLimits = new System.Windows.Forms.Label();
            this.teb2ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab1ControlModeLimits = new System.Windows.Forms.Label();
            this.teb1ControlModeLimits = new System.Windows.Forms.TextBox();
            this.btnReadLimits = new System.Windows.Forms.Button();
            this.btnWriteLimits = new System.Windows.Forms.Button();
            this.lab4UnitLimits = new System.Windows.Forms.Label();
            this.lab3UnitLimits = new System.Windows.Forms.Label();
            this.lab1UnitLimits = new System.Windows.Forms.Label();
            this.lab2UnitLimits = new System.Windows.Forms.Label();
            this.btnWriteControlMode = new System.Windows.Forms.Button();
            this.btnReadControlMode = new System.Windows.Forms.Button();
            this.lab7UnitLimits = new System.Windows.Forms.Label();
            this.lab7ControlModeLimits = new System.Windows.Forms.Label();
            this.teb7ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab6UnitLimits = new System.Windows.Forms.Label();
            this.lab6ControlModeLimits = new System.Windows.Forms.Label();
            this.teb6ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab5UnitLimits = new System.Windows.Forms.Label();
            this.lab5ControlModeLimits = new System.Windows.Forms.Label();
            this.teb5ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab1UnitControl = new System.Windows.Forms.Label();
            this.lab3UnitControl = new System.Windows.Forms.Label();
            this.lab2UnitControl = new System.Windows.Forms.Label();
            this.lab6UnitControl = new System.Windows.Forms.Label();
            this.lab5UnitControl = new System.Windows.Forms.Label();
            this.lab4UnitControl = new System.Windows.Forms.Label();
            this.grbIstMonitor1 = new System.Windows.Forms.GroupBox();
            this.grbRamp = new System.Windows.Forms.GroupBox();
            this.lab7ControlMode = new System.Windows.Forms.Label();
            this.teb7ControlMode = new System.Windows.Forms.TextBox();
            this.lab7UnitControl = new System.Windows.Forms.Label();
            this.grbSoftwarePositionLimits = new System.Windows.Forms.GroupBox();
            this.lab11UnitLimits = new System.Windows.Forms.Label();
            this.lab11ControlModeLimits = new System.Windows.Forms.Label();
            this.teb11ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab10UnitLimits = new System.Windows.Forms.Label();
            this.lab10ControlModeLimits = new System.Windows.Forms.Label();
            this.teb10ControlModeLimits = new System.Windows.Forms.TextBox();
            this.lab3UnitRamp = new System.Windows.Forms.Label();
            this.lab2UnitRamp = new System.Windows.Forms.Label();
            this.lab1UnitRamp = new System.Windows.Forms.Label();
            this.lab3Ramp = new System.Windows.Forms.Label();
            this.teb3Ramp = new System.Windows.Forms.TextBox();
            this.lab2Ramp = new System.Windows.Forms.Label();
            this.teb2Ramp = new System.Windows.Forms.TextBox();
            this.lab1Ramp = new System.Windows.Forms.Label();
            this.btnWriteRamp = new System.Windows.Forms.Button();
            this.btnReadRamp = new System.Windows.Forms.Button();
            this.teb1Ramp = new System.Windows.Forms.TextBox();
            this.lab1Ist = new System.Windows.Forms.Label();
            this.lab4IstValue = new System.Windows.Forms.Label();
            this.lab4Ist = new System.Windows.Forms.Label();
            this.lab3IstValue = new System.Windows.Forms.Label();
            this.lab3Ist = new System.Windows.Forms.Label();
            this.lab2IstValue = new System.Windows.Forms.Label();
            this.lab2Ist = new System.Windows.Forms.Label();
            this.lab1IstValue = new System.Windows.Forms.Label();
            this.lab6IstValue = new System.Windows.Forms.Label();
            this.lab6Ist = new System.Windows.Forms.Label();
            this.lab5IstValue = new System.Windows.Forms.Label();
            this.lab5Ist = new System.Windows.Forms.Label();
            this.chkPollingMonitorEnabled = new System.Windows.Forms.CheckBox();
            this.btnReadMonitor = new System.Windows.Forms.Button();
            this.lab7IstValue = new System.Windows.Forms.Label();
            this.labSelectObject = new System.Windows.Forms.Label();
            this.tebSelectObject = new System.Windows.Forms.TextBox();
            this.labSubIndex = new System.Windows.Forms.Label();
            this.labIndex = new System.Windows.Forms.Label();
            this.numSubIndex = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grbGearRatio = new System.Windows.Forms.GroupBox();
            this.lab2GR = new System.Windows.Forms.Label();
            this.teb2GR = new System.Windows.Forms.TextBox();
            this.lab1GR = new System.Windows.Forms.Label();
            this.teb1GR = new System.Windows.Forms.TextBox();
            this.grbVelocityEncoder = new System.Windows.Forms.GroupBox();
            this.lab2VE = new System.Windows.Forms.Label();
            this.teb2VE = new System.Windows.Forms.TextBox();
            this.lab1VE = new System.Windows.Forms.Label();
            this.teb1VE = new System.Windows.Forms.TextBox();
            this.grbPositionEncoder = new System.Windows.Forms.GroupBox();
            this.lab2PE = new System.Windows.Forms.Label();
            this.teb2PE = new System.Windows.Forms.TextBox();
            this.lab1PE = new System.Windows.Forms.Label();
            this.teb1PE = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grbFeedConstant = new System.Windows.Forms.GroupBox();
            this.lab2FC = new System.Windows.Forms.Label();
            this.teb2FC = new System.Windows.Forms.TextBox();
            this.lab1FC = new System.Windows.Forms.Label();
            this.teb1FC = new System.Windows.Forms.TextBox();
            this.btnWriteFC = new System.Windows.Forms.Button();
            this.btnReadFC = new System.Windows.Forms.Button();
            this.btnWriteGR = new System.Windows.Forms.Button();
            this.btnReadGR = new System.Windows.Forms.Button();
            this.btnWriteVE = new System.Windows.Forms.Button();
            this.btnReadVE = new System.Windows.Forms.Button();
            this.btnWritePE = new System.Windows.Forms.Button();
            this.btnReadPE = new System.Windows.Forms.Button();
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.grbInput = new System.Windows.Forms.GroupBox();
            this.grbFastContorl = new System.Windows.Forms.GroupBox();
            this.rdbFCAbs = new System.Windows.Forms.RadioButton();
            this.rdbFCRel = new System.Windows.Forms.RadioButton();
            this.lab1FCSoll = new System.Windows.Forms.Label();
            this.numFCSoll = new System.Windows.Forms.NumericUpDown();
            this.grbOutputs = new System.Windows.Forms.GroupBox();
            this.btnReadOutput = new System.Windows.Forms.Button();
            this.labWarning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.picOut20 = new System.Windows.Forms.PictureBox();
            this.picOut21 = new System.Windows.Forms.PictureBox();
            this.picOut22 = new System.Windows.Forms.PictureBox();
            this.picOut23 = new System.Windows.Forms.PictureBox();
            this.picOut31 = new System.Windows.Forms.PictureBox();
            this.picOut30 = new System.Windows.Forms.PictureBox();
            this.picOut29 = new System.Windows.Forms.PictureBox();
            this.picOut28 = new System.Windows.Forms.PictureBox();
            this.picOut27 = new System.Windows.Forms.PictureBox();
            this.picOut26 = new System.Windows.Forms.PictureBox();
            this.picOut25 = new System.Windows.Forms.PictureBox();
            this.picOut24 = new System.Windows.Forms.PictureBox();
            this.picOut17 = new System.Windows.Forms.PictureBox();
            this.picOut19 = new System.Windows.Forms.PictureBox();
            this.picOut18 = new System.Windows.Forms.PictureBox();
            this.picOut16 = new System.Windows.Forms.PictureBox();
            this.picOut0 = new System.Windows.Forms.PictureBox();
            this.btnReadIO = new System.Windows.Forms.Button();
            this.labInput31 = new System.Windows.Forms.Label();
            this.labInput30 = new System.Windows.Forms.Label();
            this.labInput29 = new System.Windows.Forms.Label();
            this.labInput28 = new System.Windows.Forms.Label();
            this.labInput27 = new System.Windows.Forms.Label();
            this.labInput26 = new System.Windows.Forms.Label();
            this.labInput25 = new System.Windows.Forms.Label();
            this.labInput24 = new System.Windows.Forms.Label();
            this.labInput23 = new System.Windows.Forms.Label();
            this.labInput22 = new System.Windows.Forms.Label();
            this.labInput21 = new System.Windows.Forms.Label();
            this.labInput20 = new System.Windows.Forms.Label();
            this.labInput19 = new System.Windows.Forms.Label();
            this.labInput18 = new System.Windows.Forms.Label();
            this.labInput17 = new System.Windows.Forms.Label();
            this.labInput16 = new System.Windows.Forms.Label();
            this.labInput3 = new System.Windows.Forms.Label();
            this.labInput2 = new System.Windows.Forms.Label();
            this.labInput1 = new System.Windows.Forms.Label();
            this.labInput0 = new System.Windows.Forms.Label();
            this.picIn20 = new System.Windows.Forms.PictureBox();
            this.picIn21 = new System.Windows.Forms.PictureBox();
            this.picIn22 = new System.Windows.Forms.PictureBox();
            this.picIn23 = new System.Windows.Forms.PictureBox();
            this.picIn31 = new System.Windows.Forms.PictureBox();
            this.picIn30 = new System.Windows.Forms.PictureBox();
            this.picIn29 = new System.Windows.Forms.PictureBox();
            this.picIn28 = new System.Windows.Forms.PictureBox();
            this.picIn27 = new System.Windows.Forms.PictureBox();
            this.picIn26 = new System.Windows.Forms.PictureBox();
            this.picIn25 = new System.Windows.Forms.PictureBox();
            this.picIn24 = new System.Windows.Forms.PictureBox();
            this.picIn17 = new System.Windows.Forms.PictureBox();
            this.picIn19 = new System.Windows.Forms.PictureBox();
            this.picIn18 = new System.Windows.Forms.PictureBox();
            this.picIn16 = new System.Windows.Forms.PictureBox();
            this.picIn3 = new System.Windows.Forms.PictureBox();
            this.picIn2 = new System.Windows.Forms.PictureBox();
            this.picIn1 = new System.Windows.Forms.PictureBox();
            this.picIn0 = new System.Windows.Forms.PictureBox();
            this.comSelectOptionCode = new System.Windows.Forms.ComboBox();
            this.comFCMode = new System.Windows.Forms.ComboBox();
            this.grbManuStatus = new System.Windows.Forms.GroupBox();
            this.chkMStatus22 = new System.Windows.Forms.CheckBox();
            this.chkMStatus23 = new System.Windows.Forms.CheckBox();
            this.chkMStatus21 = new System.Windows.Forms.CheckBox();
            this.btnReadManStatus = new System.Windows.Forms.Button();
            this.chkMStatus20 = new System.Windows.Forms.CheckBox();
            this.chkMStatus19 = new System.Windows.Forms.CheckBox();
            this.chkMStatus0 = new System.Windows.Forms.CheckBox();
            this.chkMStatus18 = new System.Windows.Forms.CheckBox();
            this.chkMStatus1 = new System.Windows.Forms.CheckBox();
            this.chkMStatus17 = new System.Windows.Forms.CheckBox();
            this.chkMStatus2 = new System.Windows.Forms.CheckBox();
            this.chkMStatus16 = new System.Windows.Forms.CheckBox();
            this.chkMStatus3 = new System.Windows.Forms.CheckBox();
            this.chkMStatus15 = new System.Windows.Forms.CheckBox();
            this.chkMStatus4 = new System.Windows.Forms.CheckBox();
            this.chkMStatus5 = new System.Windows.Forms.CheckBox();
            this.grbOptionCode = new System.Windows.Forms.GroupBox();
            this.grbPowerSupply = new System.Windows.Forms.GroupBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.grbError = new System.Windows.Forms.GroupBox();
            this.labLastError = new System.Windows.Forms.Label();
            this.btnReadLastError = new System.Windows.Forms.Button();
            this.lab3_3V = new System.Windows.Forms.Label();
            this.lab5V = new System.Windows.Forms.Label();
            this.lab24V = new System.Windows.Forms.Label();
            this.labInputVoltage = new System.Windows.Forms.Label();
            this.btnReadVoltageMonitor = new System.Windows.Forms.Button();
            this.lab1_9V = new System.Windows.Forms.Label();
            this.lab1V = new System.Windows.Forms.Label();
            this.btnResetVoltage = new System.Windows.Forms.Button();
            this.grbDebounceTime = new System.Windows.Forms.GroupBox();
            this.comSelectInput = new System.Windows.Forms.ComboBox();
            this.btnWriteDebounceTime = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.tebDebounceTime = new System.Windows.Forms.TextBox();
            this.grbInputMapping = new System.Windows.Forms.GroupBox();
            this.comInputMapping = new System.Windows.Forms.ComboBox();
            this.grbTrigger = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tebID2Object = new System.Windows.Forms.TextBox();
            this.labIMData1 = new System.Windows.Forms.Label();
            this.tebID1Object = new System.Windows.Forms.TextBox();
            this.labIMIndex = new System.Windows.Forms.Label();
            this.tebISObject = new System.Windows.Forms.TextBox();
            this.labIMObject = new System.Windows.Forms.Label();
            this.tebIMObject = new System.Windows.Forms.TextBox();
            this.btnWriteIM = new System.Windows.Forms.Button();
            this.grbAnalog = new System.Windows.Forms.GroupBox();
            this.labAnDelta = new System.Windows.Forms.Label();
            this.tebAnDelta = new System.Windows.Forms.TextBox();
            this.labAnIndex = new System.Windows.Forms.Label();
            this.tebAnIndex = new System.Windows.Forms.TextBox();
            this.labAnObject = new System.Windows.Forms.Label();
            this.tebAnObject = new System.Windows.Forms.TextBox();
            this.labScaleDen = new System.Windows.Forms.Label();
            this.tebScaleFDen = new System.Windows.Forms.TextBox();
            this.labScaleNum = new System.Windows.Forms.Label();
            this.tebScaleFNum = new System.Windows.Forms.TextBox();
            this.comAnalogSelect = new System.Windows.Forms.ComboBox();
            this.grbUpdateMode = new System.Windows.Forms.GroupBox();
            this.rdbUM3Objects = new System.Windows.Forms.RadioButton();
            this.rdbUM2Objects = new System.Windows.Forms.RadioButton();
            this.rdbUM1Objects = new System.Windows.Forms.RadioButton();
            this.btnWriteAnalog = new System.Windows.Forms.Button();
            this.btnReadAnalog = new System.Windows.Forms.Button();
            this.labAnalogIn = new System.Windows.Forms.Label();
            this.rdbUM0Objects = new System.Windows.Forms.RadioButton();
            this.labAninRaw = new System.Windows.Forms.Label();
            this.labIstV6 = new System.Windows.Forms.Label();
            this.labIstV5 = new System.Windows.Forms.Label();
            this.labIstV4 = new System.Windows.Forms.Label();
            this.labIstV3 = new System.Windows.Forms.Label();
            this.labIstV2 = new System.Windows.Forms.Label();
            this.labIstV1 = new System.Windows.Forms.Label();
            this.labIstV0 = new System.Windows.Forms.Label();
            this.grbTempearture = new System.Windows.Forms.GroupBox();
            this.labTempDrive = new System.Windows.Forms.Label();
            this.btnReadTemperature = new System.Windows.Forms.Button();
            this.labTempMotor = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tchDemo1 = new Steema.TeeChart.TChart();
            this.chkTimeReadMonitor = new System.Windows.Forms.CheckBox();
            this.timReadGraphMonitor = new System.Windows.Forms.Timer(this.components);
            this.combSelectMonitor = new System.Windows.Forms.ComboBox();
            this.labInterval = new System.Windows.Forms.Label();
            this.labSelectMonitor = new System.Windows.Forms.Label();
            this.labXPosition = new System.Windows.Forms.Label();
            this.labYPosition = new System.Windows.Forms.Label();
            this.labSelectValue = new System.Windows.Forms.Label();
            this.numMSelectValue = new System.Windows.Forms.NumericUpDown();
            this.btnReadMonitorData = new System.Windows.Forms.Button();
            this.pgbReadMonitor = new System.Windows.Forms.ProgressBar();
            this.chkTraceB = new System.Windows.Forms.CheckBox();
            this.chkTraceA = new System.Windows.Forms.CheckBox();
            this.btnLoadCurve = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fastLine1 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine2 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine3 = new Steema.TeeChart.Styles.FastLine();
            this.fastLine4 = new Steema.TeeChart.Styles.FastLine();
            this.teb3Curve = new System.Windows.Forms.TextBox();
            this.teb1Curve = new System.Windows.Forms.TextBox();
            this.teb2Curve = new System.Windows.Forms.TextBox();
            this.labScale = new System.Windows.Forms.Label();
            this.labNegative = new System.Windows.Forms.Label();
            this.labMirror = new System.Windows.Forms.Label();
            this.labTotalIncrements = new System.Windows.Forms.Label();
            this.labValues = new System.Windows.Forms.Label();
            this.labGreenSerie = new System.Windows.Forms.Label();
            this.labPurpleSerie = new System.Windows.Forms.Label();
            this.labBlueSerie = new System.Windows.Forms.Label();
            this.labRedSerie = new System.Windows.Forms.Label();
            this.grbGenMotParam = new System.Windows.Forms.GroupBox();
            this.lab2UnitGenMotParam = new System.Windows.Forms.Label();
            this.lab1UnitGenMotParam = new System.Windows.Forms.Label();
            this.btnWriteGenMotParam = new System.Windows.Forms.Button();
            this.btnReadGenMotParam = new System.Windows.Forms.Button();
            this.lab5GenMotParam = new System.Windows.Forms.Label();
            this.teb5GenMotParam = new System.Windows.Forms.TextBox();
            this.lab4GenMotParam = new System.Windows.Forms.Label();
            this.teb4GenMotParam = new System.Windows.Forms.TextBox();
            this.lab2GenMotParam = new System.Windows.Forms.Label();
            this.teb2GenMotParam = new System.Windows.Forms.TextBox();
            this.lab1GenMotParam = new System.Windows.Forms.Label();
            this.teb1GenMotParam = new System.Windows.Forms.TextBox();
            this.lab3UnitGenMotParam = new System.Windows.Forms.Label();
            this.lab3GenMotPara = new System.Windows.Forms.Label();
            this.teb3GenMotParam = new System.Windows.Forms.TextBox();
            this.grbFluxPid = new System.Windows.Forms.GroupBox();
            this.lab3FluxPid = new System.Windows.Forms.Label();
            this.teb3FluxPid = new System.Windows.Forms.TextBox();
            this.btnWriteFluxPid = new System.Windows.Forms.Button();
            this.btnReadFluxPid = new System.Windows.Forms.Button();
            this.lab5FluxPid = new System.Windows.Forms.Label();
            this.teb5FluxPid = new System.Windows.Forms.TextBox();
            this.lab4FluxPid = new System.Windows.Forms.Label();
            this.teb4FluxPid = new System.Windows.Forms.TextBox();
            this.lab2FluxPid = new System.Windows.Forms.Label();
            this.teb2FluxPid = new System.Windows.Forms.TextBox();
            this.lab1FluxPid = new System.Windows.Forms.Label();
            this.teb1FluxPid = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lab3PosPid = new System.Windows.Forms.Label();
            this.teb3PosPid = new System.Windows.Forms.TextBox();
            this.btnWritePosPid = new System.Windows.Forms.Button();
            this.btnReadPosPid = new System.Windows.Forms.Button();
            this.lab5PosPid = new System.Windows.Forms.Label();
            this.teb5PosPid = new System.Windows.Forms.TextBox();
            this.lab4PosPid = new System.Windows.Forms.Label();
            this.teb4PosPid = new System.Windows.Forms.TextBox();
            this.lab2PosPid = new System.Windows.Forms.Label();
            this.teb2PosPid = new System.Windows.Forms.TextBox();
            this.lab1PosPid = new System.Windows.Forms.Label();
            this.teb1PosPid = new System.Windows.Forms.TextBox();
            this.grbTorqPid = new System.Windows.Forms.GroupBox();
            this.lab3TorqPid = new System.Windows.Forms.Label();
            this.teb3TorqPid = new System.Windows.Forms.TextBox();
            this.btnWriteTorqPid = new System.Windows.Forms.Button();
            this.btnReadTorqPid = new System.Windows.Forms.Button();
            this.lab5TorqPid = new System.Windows.Forms.Label();
            this.lab4TorqPid = new System.Windows.Forms.Label();
            this.teb4TorqPid = new System.Windows.Forms.TextBox();
            this.lab2TorqPid = new System.Windows.Forms.Label();
            this.teb2TorqPid = new System.Windows.Forms.TextBox();
            this.lab1TorqPid = new System.Windows.Forms.Label();
            this.teb1TorqPid = new System.Windows.Forms.TextBox();
            this.lab7TorqPid = new System.Windows.Forms.Label();
            this.lab6TorqPid = new System.Windows.Forms.Label();
            this.teb6TorqPid = new System.Windows.Forms.TextBox();
            this.teb5TorqPid = new System.Windows.Forms.TextBox();
            this.teb7TorqPid = new System.Windows.Forms.TextBox();
            this.grbResolverSet = new System.Windows.Forms.GroupBox();
            this.labResFrequency = new System.Windows.Forms.Label();
            this.chkResError = new System.Windows.Forms.CheckBox();
            this.btnReadResolverSettings = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.grbErrorList = new System.Windows.Forms.GroupBox();
            this.btnClearErrorList = new System.Windows.Forms.Button();
            this.btnReadErrorList = new System.Windows.Forms.Button();
            this.tebErrors = new System.Windows.Forms.TextBox();
            this.grbAutoRun = new System.Windows.Forms.GroupBox();
            this.chkChangeDirection = new System.Windows.Forms.CheckBox();
            this.chkAutoRunEnable = new System.Windows.Forms.CheckBox();
            this.btnWriteAutoRun = new System.Windows.Forms.Button();
            this.labCycleTime = new System.Windows.Forms.Label();
            this.tebCycleTime = new System.Windows.Forms.TextBox();
            this.chkEdgePos1 = new System.Windows.Forms.CheckBox();
            this.chkEdgeNeg1 = new System.Windows.Forms.CheckBox();
            this.chkEdgePos0 = new System.Windows.Forms.CheckBox();
            this.chkEdgeNeg0 = new System.Windows.Forms.CheckBox();
            this.traScale = new System.Windows.Forms.TrackBar();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.grbIdentity = new System.Windows.Forms.GroupBox();
            this.labRevision = new System.Windows.Forms.Label();
            this.tebRevision = new System.Windows.Forms.TextBox();
            this.labSerieNumber = new System.Windows.Forms.Label();
            this.tebSerienumber = new System.Windows.Forms.TextBox();
            this.btnWriteIdentity = new System.Windows.Forms.Button();
            this.btnReadIdentity = new System.Windows.Forms.Button();
            this.grbFanType = new System.Windows.Forms.GroupBox();
            this.rdb2Fan = new System.Windows.Forms.RadioButton();
            this.rdb1Fan = new System.Windows.Forms.RadioButton();
            this.rdb4Fan = new System.Windows.Forms.RadioButton();
            this.rdb3Fan = new System.Windows.Forms.RadioButton();
            this.btnReadFanType = new System.Windows.Forms.Button();
            this.grbAdjustLinkVoltage = new System.Windows.Forms.GroupBox();
            this.btnAdjustLinkVoltage = new System.Windows.Forms.Button();
            this.labInVDC = new System.Windows.Forms.Label();
            this.grbEEpromRaw = new System.Windows.Forms.GroupBox();
            this.numAdressEEProm = new System.Windows.Forms.NumericUpDown();
            this.btnWriteDataEEProm = new System.Windows.Forms.Button();
            this.btnReadDataEEProm = new System.Windows.Forms.Button();
            this.labDataEEprom = new System.Windows.Forms.Label();
            this.tebDataEEProm = new System.Windows.Forms.TextBox();
            this.labAdressEEProm = new System.Windows.Forms.Label();
            this.grbTestMode = new System.Windows.Forms.GroupBox();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.pie1 = new Steema.TeeChart.Styles.Pie();
            this.pie2 = new Steema.TeeChart.Styles.Pie();
            this.labRes = new System.Windows.Forms.Label();
            this.labMotor = new System.Windows.Forms.Label();
            this.labMot2 = new System.Windows.Forms.Label();
            this.labMot1 = new System.Windows.Forms.Label();
            this.labRes2 = new System.Windows.Forms.Label();
            this.labRes1 = new System.Windows.Forms.Label();
            this.chkScanAngles = new System.Windows.Forms.CheckBox();
            this.timReadAngles = new System.Windows.Forms.Timer(this.components);
            this.grbTestMode1 = new System.Windows.Forms.GroupBox();
            this.chkTestM11 = new System.Windows.Forms.CheckBox();
            this.chkTestM10 = new System.Windows.Forms.CheckBox();
            this.chkTestM9 = new System.Windows.Forms.CheckBox();
            this.chkTestM8 = new System.Windows.Forms.CheckBox();
            this.chkTestM7 = new System.Windows.Forms.CheckBox();
            this.chkTestM6 = new System.Windows.Forms.CheckBox();
            this.chkTestM5 = new System.Windows.Forms.CheckBox();
            this.chkTestM4 = new System.Windows.Forms.CheckBox();
            this.chkTestM3 = new System.Windows.Forms.CheckBox();
            this.chkTestM2 = new System.Windows.Forms.CheckBox();
            this.chkTestM1 = new System.Windows.Forms.CheckBox();
            this.chkTestM12 = new System.Windows.Forms.CheckBox();
            this.btnWriteTestMode = new System.Windows.Forms.Button();
            this.btnReadTestMode = new System.Windows.Forms.Button();
            this.labTestM2 = new System.Windows.Forms.Label();
            this.tebTestm2 = new System.Windows.Forms.TextBox();
            this.labTestM1 = new System.Windows.Forms.Label();
            this.tebTestm1 = new System.Windows.Forms.TextBox();
            this.grbSecurityModule = new System.Windows.Forms.GroupBox();
            this.chkSM9 = new System.Windows.Forms.CheckBox();
            this.chkSM8 = new System.Windows.Forms.CheckBox();
            this.chkSM7 = new System.Windows.Forms.CheckBox();
            this.chkSM6 = new System.Windows.Forms.CheckBox();
            this.chkSM5 = new System.Windows.Forms.CheckBox();
            this.chkSM4 = new System.Windows.Forms.CheckBox();
            this.chkSM3 = new System.Windows.Forms.CheckBox();
            this.chkSM2 = new System.Windows.Forms.CheckBox();
            this.chkSM1 = new System.Windows.Forms.CheckBox();
            this.chkSM0 = new System.Windows.Forms.CheckBox();
            this.chkSM19 = new System.Windows.Forms.CheckBox();
            this.chkSM18 = new System.Windows.Forms.CheckBox();
            this.chkSM17 = new System.Windows.Forms.CheckBox();
            this.chkSM16 = new System.Windows.Forms.CheckBox();
            this.chkSM15 = new System.Windows.Forms.CheckBox();
            this.chkSM14 = new System.Windows.Forms.CheckBox();
            this.chkSM13 = new System.Windows.Forms.CheckBox();
            this.chkSM12 = new System.Windows.Forms.CheckBox();
            this.chkSM11 = new System.Windows.Forms.CheckBox();
            this.chkSM10 = new System.Windows.Forms.CheckBox();
            this.btnWriteSafeOperation = new System.Windows.Forms.Button();
            this.btnReadSafeOperation = new System.Windows.Forms.Button();
            this.chkSM20 = new System.Windows.Forms.CheckBox();
            this.btnLoadSafetyModule = new System.Windows.Forms.Button();
            this.grbChopperSettings = new System.Windows.Forms.GroupBox();
            this.btnWriteChopperVoltage = new System.Windows.Forms.Button();
            this.btnReadChopperVoltage = new System.Windows.Forms.Button();
            this.labChopperUnit = new System.Windows.Forms.Label();
            this.labChopper = new System.Windows.Forms.Label();
            this.tebChopperVoltage = new System.Windows.Forms.TextBox();
            this.chkChopperEnable = new System.Windows.Forms.CheckBox();
            this.btnSaveSecurity = new System.Windows.Forms.Button();
            this.grbCamController = new System.Windows.Forms.GroupBox();
            this.btnWriteCamController = new System.Windows.Forms.Button();
            this.labOnPosition = new System.Windows.Forms.Label();
            this.tebOnPosition = new System.Windows.Forms.TextBox();
            this.labOffPosition = new System.Windows.Forms.Label();
            this.tebOffPosition = new System.Windows.Forms.TextBox();
            this.comCamController = new System.Windows.Forms.ComboBox();
            this.chkCamState = new System.Windows.Forms.CheckBox();
            this.btnReadCamContorller = new System.Windows.Forms.Button();
            this.chkSM21 = new System.Windows.Forms.CheckBox();
            this.btnSaveData = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.comVaraian = new System.Windows.Forms.ComboBox();
            this.labVariante = new System.Windows.Forms.Label();
            this.chkTraceC = new System.Windows.Forms.CheckBox();
            this.chkTraceD = new System.Windows.Forms.CheckBox();
            this.grbSelectMotorType = new System.Windows.Forms.GroupBox();
            this.rdbMotorT2 = new System.Windows.Forms.RadioButton();
            this.rdbMotorT1 = new System.Windows.Forms.RadioButton();
            this.btnWriteCycleData = new System.Windows.Forms.Button();
            this.grbSyncMark = new System.Windows.Forms.GroupBox();
            this.btnWriteSync = new System.Windows.Forms.Button();
            this.btnReadSync = new System.Windows.Forms.Button();
            this.comSyncMark = new System.Windows.Forms.ComboBox();
            this.labSyncPos = new System.Windows.Forms.Label();
            this.tebSynPos = new System.Windows.Forms.TextBox();
            this.labSyncIst = new System.Windows.Forms.Label();
            this.chkCorrOn = new System.Windows.Forms.CheckBox();
            this.chkSyncOn = new System.Windows.Forms.CheckBox();
            this.labWinOpen = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.grbOmrSettings = new System.Windows.Forms.GroupBox();
            this.labOmr14 = new System.Windows.Forms.Label();
            this.teb6OMR = new System.Windows.Forms.TextBox();
            this.labOmr5 = new System.Windows.Forms.Label();
            this.teb3OMR = new System.Windows.Forms.TextBox();
            this.labOmr12 = new System.Windows.Forms.Label();
            this.labOmr4 = new System.Windows.Forms.Label();
            this.labOmr11 = new System.Windows.Forms.Label();
            this.teb5OMR = new System.Windows.Forms.TextBox();
            this.labOmr33 = new System.Windows.Forms.Label();
            this.teb2OMR = new System.Windows.Forms.TextBox();
            this.labOmr10 = new System.Windows.Forms.Label();
            this.labOmr2 = new System.Windows.Forms.Label();
            this.labOmr9 = new System.Windows.Forms.Label();
            this.teb4OMR = new System.Windows.Forms.TextBox();
            this.labOMR1 = new System.Windows.Forms.Label();
            this.teb1OMR = new System.Windows.Forms.TextBox();
            this.labOmr8 = new System.Windows.Forms.Label();
            this.labOmr7 = new System.Windows.Forms.Label();
            this.teb7OMR = new System.Windows.Forms.TextBox();
            this.btnWriteOmrSettings = new System.Windows.Forms.Button();
            this.btnReadOmrSettings = new System.Windows.Forms.Button();
            this.rdbOMR1 = new System.Windows.Forms.RadioButton();
            this.rdbOMR2 = new System.Windows.Forms.RadioButton();
            this.labOmr15 = new System.Windows.Forms.Label();
            this.comb1Lk1 = new System.Windows.Forms.ComboBox();
            this.comb1Lk0 = new System.Windows.Forms.ComboBox();
            this.labOmr16 = new System.Windows.Forms.Label();
            this.grbOMRMode = new System.Windows.Forms.GroupBox();
            this.btnWriteOMRMode = new System.Windows.Forms.Button();
            this.chkOmrM1 = new System.Windows.Forms.CheckBox();
            this.chkOmrM2 = new System.Windows.Forms.CheckBox();
            this.chkOmrM3 = new System.Windows.Forms.CheckBox();
            this.chkOmrM4 = new System.Windows.Forms.CheckBox();
            this.chkOmrM5 = new System.Windows.Forms.CheckBox();
            this.chkOmrM6 = new System.Windows.Forms.CheckBox();
            this.chkOmrM8 = new System.Windows.Forms.CheckBox();
            this.chkOmrM7 = new System.Windows.Forms.CheckBox();
            this.btnReadOMRMode = new System.Windows.Forms.Button();
            this.grbOMRStatus = new System.Windows.Forms.GroupBox();
            this.labDataOMR1_0 = new System.Windows.Forms.Label();
            this.grbSelectOMR = new System.Windows.Forms.GroupBox();
            this.labDataOMR2 = new System.Windows.Forms.Label();
            this.btnReadDataOMR = new System.Windows.Forms.Button();
            this.labBit1 = new System.Windows.Forms.Label();
            this.labOmr1Data = new System.Windows.Forms.Label();
            this.labOmr2Data = new System.Windows.Forms.Label();
            this.labHexOmr2 = new System.Windows.Forms.Label();
            this.labHexOmr1 = new System.Windows.Forms.Label();
            this.labSyncErrorCounter = new System.Windows.Forms.Label();
            this.labWindowClose = new System.Windows.Forms.Label();
            this.labSyncOk = new System.Windows.Forms.Label();
            this.labSyncLost = new System.Windows.Forms.Label();
            this.chkSM24 = new System.Windows.Forms.CheckBox();
            this.chkSM23 = new System.Windows.Forms.CheckBox();
            this.chkSM22 = new System.Windows.Forms.CheckBox();
            this.labDataOMR1_1 = new System.Windows.Forms.Label();
            this.labHexOmr21 = new System.Windows.Forms.Label();
            this.labOmr21Data = new System.Windows.Forms.Label();
            this.labDataOMR1 = new System.Windows.Forms.Label();
            this.labBit2 = new System.Windows.Forms.Label();
            this.labHexOmr11 = new System.Windows.Forms.Label();
            this.labOmr11Data = new System.Windows.Forms.Label();
            this.btnGraphicalSaveData = new System.Windows.Forms.Button();
            this.grbOperationTime = new System.Windows.Forms.GroupBox();
            this.labOperationTime = new System.Windows.Forms.Label();
            this.btnReadOperationTime = new System.Windows.Forms.Button();
            this.chkMStatus25 = new System.Windows.Forms.CheckBox();
            this.chkMStatus24 = new System.Windows.Forms.CheckBox();
            this.chkCanOpenCdr = new System.Windows.Forms.CheckBox();
            this.timAutoStart = new System.Windows.Forms.Timer(this.components);
            this.labCycleCounter = new System.Windows.Forms.Label();
            this.btnErase = new System.Windows.Forms.Button();
            this.grbFeedbackSystem = new System.Windows.Forms.GroupBox();
            this.rdbFeedback3 = new System.Windows.Forms.RadioButton();
            this.rdbFeedback4 = new System.Windows.Forms.RadioButton();
            this.btnWriteFeedbackSystem = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.rdbFeedback2 = new System.Windows.Forms.RadioButton();
            this.chkMStatus26 = new System.Windows.Forms.CheckBox();
            this.comResolverFrequ = new System.Windows.Forms.ComboBox();
            this.comResolverResolution = new System.Windows.Forms.ComboBox();
            this.labResolution = new System.Windows.Forms.Label();
            this.labIstResPos = new System.Windows.Forms.Label();
            this.labResolverPos = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labSetAnin0 = new System.Windows.Forms.Label();
            this.btnAdjustAninn0 = new System.Windows.Forms.Button();
            this.labHipInfo2 = new System.Windows.Forms.Label();
            this.labHipInfo1 = new System.Windows.Forms.Label();
            this.labHipInfo3 = new System.Windows.Forms.Label();
            this.grbSyncPol = new System.Windows.Forms.GroupBox();
            this.rdbSyncP3 = new System.Windows.Forms.RadioButton();
            this.rdbSyncP1 = new System.Windows.Forms.RadioButton();
            this.rdbSyncP2 = new System.Windows.Forms.RadioButton();
            this.labMaxMark = new System.Windows.Forms.Label();
            this.tebMaxMark = new System.Windows.Forms.TextBox();
            this.rdbSyncP4 = new System.Windows.Forms.RadioButton();
            this.labInstance = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkSSt14 = new System.Windows.Forms.CheckBox();
            this.chkSSt13 = new System.Windows.Forms.CheckBox();
            this.btnReadSafetyState = new System.Windows.Forms.Button();
            this.chkSSt12 = new System.Windows.Forms.CheckBox();
            this.chkSSt11 = new System.Windows.Forms.CheckBox();
            this.chkSSt0 = new System.Windows.Forms.CheckBox();
            this.chkSSt10 = new System.Windows.Forms.CheckBox();
            this.chkSSt1 = new System.Windows.Forms.CheckBox();
            this.chkSSt9 = new System.Windows.Forms.CheckBox();
            this.chkSSt2 = new System.Windows.Forms.CheckBox();
            this.chkSSt8 = new System.Windows.Forms.CheckBox();
            this.chkSSt3 = new System.Windows.Forms.CheckBox();
            this.chkSSt6 = new System.Windows.Forms.CheckBox();
            this.chkSSt4 = new System.Windows.Forms.CheckBox();
            this.chkSSt5 = new System.Windows.Forms.CheckBox();
            this.labRedundantSafety = new System.Windows.Forms.Label();
            this.chkSSt7 = new System.Windows.Forms.CheckBox();
            this.chkSSt15 = new System.Windows.Forms.CheckBox();
            this.labSa15V = new System.Windows.Forms.Label();
            this.labSa33V = new System.Windows.Forms.Label();
            this.labSaHarVer = new System.Windows.Forms.Label();
            this.labSaSoftVer = new System.Windows.Forms.Label();
            this.labOnTime = new System.Windows.Forms.Label();
            this.labSaSpeed = new System.Windows.Forms.Label();
            this.labSaTemp = new System.Windows.Forms.Label();
            this.grbStoSs1 = new System.Windows.Forms.GroupBox();
            this.rdbSts = new System.Windows.Forms.RadioButton();
            this.rdbSto = new System.Windows.Forms.RadioButton();
            this.rdbStoDis = new System.Windows.Forms.RadioButton();
            this.labSS1Wait = new System.Windows.Forms.Label();
            this.ediSS1 = new System.Windows.Forms.TextBox();
            this.btnReadSto = new System.Windows.Forms.Button();
            this.btnWriteSTO = new System.Windows.Forms.Button();
            this.labMsSS1 = new System.Windows.Forms.Label();
            this.grbSBC = new System.Windows.Forms.GroupBox();
            this.rdbSBCEn = new System.Windows.Forms.RadioButton();
            this.rdbSBCdis = new System.Windows.Forms.RadioButton();
            this.btnWriteSBC = new System.Windows.Forms.Button();
            this.btnReadSBC = new System.Windows.Forms.Button();
            this.grbSlsOptions = new System.Windows.Forms.GroupBox();
            this.labSLSRMs = new System.Windows.Forms.Label();
            this.labSLSRT = new System.Windows.Forms.Label();
            this.ediSLSRT = new System.Windows.Forms.TextBox();
            this.labSLSWMs = new System.Windows.Forms.Label();
            this.labSLSWT = new System.Windows.Forms.Label();
            this.ediSLSWT = new System.Windows.Forms.TextBox();
            this.btnWriteSLS = new System.Windows.Forms.Button();
            this.btnReadSLS = new System.Windows.Forms.Button();
            this.labSLSRpm = new System.Windows.Forms.Label();
            this.labSlsSpeedl = new System.Windows.Forms.Label();
            this.ediSLSSL = new System.Windows.Forms.TextBox();
            this.rdbSLSEn = new System.Windows.Forms.RadioButton();
            this.rdbSLSDis = new System.Windows.Forms.RadioButton();
            this.labULU = new System.Windows.Forms.Label();
            this.labUl = new System.Windows.Forms.Label();
            this.ediSLSUL = new System.Windows.Forms.TextBox();
            this.grbSaftySateC1 = new System.Windows.Forms.GroupBox();
            this.chkEC1 = new System.Windows.Forms.CheckBox();
            this.chkSLSA1 = new System.Windows.Forms.CheckBox();
            this.chkSS1A1 = new System.Windows.Forms.CheckBox();
            this.chkSTOA1 = new System.Windows.Forms.CheckBox();
            this.grbSaftySateC2 = new System.Windows.Forms.GroupBox();
            this.chkEC2 = new System.Windows.Forms.CheckBox();
            this.chkSLSA2 = new System.Windows.Forms.CheckBox();
            this.chkSS1A2 = new System.Windows.Forms.CheckBox();
            this.chkSTOA2 = new System.Windows.Forms.CheckBox();
            this.btnReadSSt2 = new System.Windows.Forms.Button();
            this.btnReadSSt1 = new System.Windows.Forms.Button();
            this.btnResetSA = new System.Windows.Forms.Button();
            this.chkMStatus28 = new System.Windows.Forms.CheckBox();
            this.chkMStatus27 = new System.Windows.Forms.CheckBox();
            this.chkSBCDrvE = new System.Windows.Forms.CheckBox();
            this.chkSBCOVC = new System.Windows.Forms.CheckBox();
            this.chkCPU2Ready = new System.Windows.Forms.CheckBox();
            this.btnStoreCurves = new System.Windows.Forms.Button();
            this.chkSTOError = new System.Windows.Forms.CheckBox();
            this.labActualSpeedCPU1 = new System.Windows.Forms.Label();
            this.labChecksum = new System.Windows.Forms.Label();
            this.labChecksumSlave = new System.Windows.Forms.Label();
            this.chkCheckSumErr = new System.Windows.Forms.CheckBox();
            this.chkSLSError = new System.Windows.Forms.CheckBox();
            this.labSendVelocitiy = new System.Windows.Forms.Label();
            this.chkRelaisState = new System.Windows.Forms.CheckBox();
            this.chkSBCActive = new System.Windows.Forms.CheckBox();
            this.labSafetyReset = new System.Windows.Forms.Label();
            this.grbIKers = new System.Windows.Forms.GroupBox();
            this.chkConfig = new System.Windows.Forms.CheckBox();
            this.chkReady = new System.Windows.Forms.CheckBox();
            this.btnReadIKERS = new System.Windows.Forms.Button();
            this.chkIkersEnable = new System.Windows.Forms.CheckBox();
            this.chkUndervoltage = new System.Windows.Forms.CheckBox();
            this.chkUnloadOn = new System.Windows.Forms.CheckBox();
            this.labCounterIkers = new System.Windows.Forms.Label();
            this.chkADCError = new System.Windows.Forms.CheckBox();
            this.chkNetOverV = new System.Windows.Forms.CheckBox();
            this.chkNetUnderV = new System.Windows.Forms.CheckBox();
            this.labRecover = new System.Windows.Forms.Label();
            this.grbMDSModul = new System.Windows.Forms.GroupBox();
            this.btnReadMDSPowerModul = new System.Windows.Forms.Button();
            this.rdb50AModul = new System.Windows.Forms.RadioButton();
            this.rdb35AModul = new System.Windows.Forms.RadioButton();
            this.labTempIkers = new System.Windows.Forms.Label();
            this.labIkersVoltage = new System.Windows.Forms.Label();
            this.grbDualDriveSettings = new System.Windows.Forms.GroupBox();
            this.labSelectDeviceType = new System.Windows.Forms.Label();
            this.comDeviceCalrenor = new System.Windows.Forms.ComboBox();
            this.labContrastOffset = new System.Windows.Forms.Label();
            this.tebDisplayContOffs = new System.Windows.Forms.TextBox();
            this.btnWriteDualDrive = new System.Windows.Forms.Button();
            this.btnReadDualDrive = new System.Windows.Forms.Button();
            this.rdbFeedback1 = new System.Windows.Forms.RadioButton();
            this.grpULC = new System.Windows.Forms.GroupBox();
            this.btnWriteULC = new System.Windows.Forms.Button();
            this.btnReadULC = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.rdb35A = new System.Windows.Forms.RadioButton();
            this.rdb14A = new System.Windows.Forms.RadioButton();
            this.btnHelpCurrentSensor = new System.Windows.Forms.Button();
            this.labRPMFilter = new System.Windows.Forms.Label();
            this.rdbrCh = new System.Windows.Forms.RadioButton();
            this.rdblCh = new System.Windows.Forms.RadioButton();
            this.rdbnCh = new System.Windows.Forms.RadioButton();
            this.rdbMode8 = new System.Windows.Forms.RadioButton();
            this.rdbMode9 = new System.Windows.Forms.RadioButton();
            this.chkSM26 = new System.Windows.Forms.CheckBox();
            this.chkSM25 = new System.Windows.Forms.CheckBox();
            this.rdbFeedback5 = new System.Windows.Forms.RadioButton();
            this.chkMStatus31 = new System.Windows.Forms.CheckBox();
            this.rdbFeedback6 = new System.Windows.Forms.RadioButton();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.grbFanB = new System.Windows.Forms.GroupBox();
            this.rdbFanOn = new System.Windows.Forms.RadioButton();
            this.rdbFanOff = new System.Windows.Forms.RadioButton();
            this.grbAnalogB = new System.Windows.Forms.GroupBox();
            this.labAnalogValue = new System.Windows.Forms.Label();
            this.rdbAnalogCurrent = new System.Windows.Forms.RadioButton();
            this.rdbAnalogVolt = new System.Windows.Forms.RadioButton();
            this.rdbAnalogDisable = new System.Windows.Forms.RadioButton();
            this.timerQuavinexRead = new System.Windows.Forms.Timer(this.components);
            this.labInterface = new System.Windows.Forms.Label();
            this.grbInhibit = new System.Windows.Forms.GroupBox();
            this.labSwitchHardware = new System.Windows.Forms.Label();
            this.labInhibidStart = new System.Windows.Forms.Label();
            this.labInhibid = new System.Windows.Forms.Label();
            this.picBInhibitHard = new System.Windows.Forms.PictureBox();
            this.picBInhibitStart = new System.Windows.Forms.PictureBox();
            this.picBInhibit = new System.Windows.Forms.PictureBox();
            this.tabVariant = new System.Windows.Forms.GroupBox();
            this.rdbRack = new System.Windows.Forms.RadioButton();
            this.rdbStandalone = new System.Windows.Forms.RadioButton();
            this.btnResetDevice = new System.Windows.Forms.Button();
            this.grbInfo = new System.Windows.Forms.GroupBox();
            this.labFirmware = new System.Windows.Forms.Label();
            this.labMotorType = new System.Windows.Forms.Label();
            this.labCable = new System.Windows.Forms.Label();
            this.labAction = new System.Windows.Forms.Label();
            this.btnResetError = new System.Windows.Forms.Button();
            this.grbBelnemexTest = new System.Windows.Forms.GroupBox();
            this.btnStartBTest = new System.Windows.Forms.Button();
            this.labBelnemexVelocity = new System.Windows.Forms.Label();
            this.labBCacleCounter = new System.Windows.Forms.Label();
            this.txtBCycle = new System.Windows.Forms.TextBox();
            this.rdbMode10 = new System.Windows.Forms.RadioButton();
            this.chkSM27 = new System.Windows.Forms.CheckBox();
            this.grbEncoderDebug = new System.Windows.Forms.GroupBox();
            this.labEncoderCounter1 = new System.Windows.Forms.Label();
            this.labEncoderCounter9 = new System.Windows.Forms.Label();
            this.labEncoderCounter8 = new System.Windows.Forms.Label();
            this.labEncoderCounter7 = new System.Windows.Forms.Label();
            this.labEncoderCounter6 = new System.Windows.Forms.Label();
            this.labEncoderCounter4 = new System.Windows.Forms.Label();
            this.labEncoderCounter3 = new System.Windows.Forms.Label();
            this.labEncoderCounter2 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.labEncoderCounter5 = new System.Windows.Forms.Label();
            this.chkSM28 = new System.Windows.Forms.CheckBox();
            this.chk50Nm = new System.Windows.Forms.CheckBox();
            this.rdbAny = new System.Windows.Forms.RadioButton();
            this.chk25 = new System.Windows.Forms.CheckBox();
            this.rdbCyclic = new System.Windows.Forms.RadioButton();
            this.rdbJoystick = new System.Windows.Forms.RadioButton();
            this.chkDMSI2C = new System.Windows.Forms.CheckBox();
            this.grbBissCalibration = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.btnStartBiss = new System.Windows.Forms.Button();
            this.cmbSelectMotor = new System.Windows.Forms.ComboBox();
            this.rdbFeedback7 = new System.Windows.Forms.RadioButton();
            this.pictMotTest = new System.Windows.Forms.PictureBox();
            this.labTestMotor = new System.Windows.Forms.Label();
            this.timTestMotor = new System.Windows.Forms.Timer(this.components);
            this.grbCurrent = new System.Windows.Forms.GroupBox();
            this.labCurrentTest = new System.Windows.Forms.Label();
            this.chkMStatus14 = new System.Windows.Forms.CheckBox();
            this.chkMStatus30 = new System.Windows.Forms.CheckBox();
            this.chkMStatus29 = new System.Windows.Forms.CheckBox();
            this.labPos2 = new System.Windows.Forms.Label();
            this.labPos1 = new System.Windows.Forms.Label();
            this.tebPos2 = new System.Windows.Forms.TextBox();
            this.tebPos1 = new System.Windows.Forms.TextBox();
            this.labVel1 = new System.Windows.Forms.Label();
            this.tebVel = new System.Windows.Forms.TextBox();
            this.labInfoCycles = new System.Windows.Forms.Label();
            this.numcycle = new System.Windows.Forms.NumericUpDown();
            this.labVel2 = new System.Windows.Forms.Label();
            this.tebVel2 = new System.Windows.Forms.TextBox();
            this.labError = new System.Windows.Forms.Label();
            this.labSelFactor = new System.Windows.Forms.Label();
            this.txtSelFactor = new System.Windows.Forms.TextBox();
            this.labSelUnit = new System.Windows.Forms.Label();
            this.comUnit = new System.Windows.Forms.ComboBox();
            this.labActualPosition = new System.Windows.Forms.Label();
            this.labResPerRot = new System.Windows.Forms.Label();
            this.labResPerRotValue = new System.Windows.Forms.Label();
            this.labGleich = new System.Windows.Forms.Label();
            this.labGeteilt = new System.Windows.Forms.Label();
            this.labTempCyclic = new System.Windows.Forms.Label();
            this.grpRippleCompensation = new System.Windows.Forms.GroupBox();
            this.labCorVal = new System.Windows.Forms.Label();
            this.teb3CorrValue = new System.Windows.Forms.TextBox();
            this.labCorSize = new System.Windows.Forms.Label();
            this.teb2CorrSize = new System.Windows.Forms.TextBox();
            this.btnWriteRC = new System.Windows.Forms.Button();
            this.btnReadRC = new System.Windows.Forms.Button();
            this.rdbMotorT4 = new System.Windows.Forms.RadioButton();
            this.rdbMotorT3 = new System.Windows.Forms.RadioButton();
            this.rdbMotorT5 = new System.Windows.Forms.RadioButton();
            this.rdbMotorT6 = new System.Windows.Forms.RadioButton();
            this.chkStatus14 = new System.Windows.Forms.CheckBox();
            this.btnHelpHoming = new System.Windows.Forms.Button();
            this.labCalcPowerSupplyCurrent = new System.Windows.Forms.Label();
            this.cmb = new System.Windows.Forms.ComboBox();
            this.btnHelpHomingOption = new System.Windows.Forms.Button();
            this.cmbSelectAxis = new System.Windows.Forms.ComboBox();
            this.labAxis = new System.Windows.Forms.Label();
            this.traReadValues = new System.Windows.Forms.TrackBar();
            this.labReadProzent = new System.Windows.Forms.Label();
            this.chkDisableDefault = new System.Windows.Forms.CheckBox();
            this.chkAutosave = new System.Windows.Forms.CheckBox();
            this.labSavePath = new System.Windows.Forms.Label();
            this.labNextSave = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comSelectMonitor
            // 
            this.comSelectMonitor.Controls.Add(this.tabPage1);
            this.comSelectMonitor.Controls.Add(this.tabPage2);
            this.comSelectMonitor.Controls.Add(this.tabPage3);
            this.comSelectMonitor.Controls.Add(this.tabPage4);
            this.comSelectMonitor.Controls.Add(this.tabPage5);
            this.comSelectMonitor.Controls.Add(this.tabPage6);
            this.comSelectMonitor.Controls.Add(this.tabPage7);
            this.comSelectMonitor.Controls.Add(this.tabPage8);
            this.comSelectMonitor.Controls.Add(this.tabPage9);
            this.comSelectMonitor.Controls.Add(this.tabPage10);
            this.comSelectMonitor.Controls.Add(this.tabPage11);
            this.comSelectMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grbControl);
            this.tabPage1.Controls.Add(this.grbSelectMode);
            this.tabPage1.Controls.Add(this.grbFastContorl);
            this.tabPage1.Controls.Add(this.grbStatus);
            this.tabPage1.Controls.Add(this.grbOptionCodes);
            this.tabPage1.Controls.Add(this.labPluginVersion);
            this.tabPage1.Controls.Add(this.labInstance);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Control";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // grbControl
            // 
            this.grbControl.Controls.Add(this.rdbShutdown);
            this.grbControl.Controls.Add(this.rdbSwitchOn);
            this.grbControl.Controls.Add(this.rdbDisableVoltage);
            this.grbControl.Controls.Add(this.rdbQuickStop);
            this.grbControl.Controls.Add(this.rdbDisableOperation);
            this.grbControl.Controls.Add(this.rdbEnableOperation);
            this.grbControl.Controls.Add(this.rdbFaultReset);
            this.grbControl.Controls.Add(this.chkOMS4);
            this.grbControl.Controls.Add(this.chkOMS5);
            this.grbControl.Controls.Add(this.chkOMS6);
            this.grbControl.Controls.Add(this.chkOMS8);
            this.grbControl.Controls.Add(this.chkOMS9);
            this.grbControl.Controls.Add(this.btnWriteExpertControl);
            this.grbControl.Controls.Add(this.btnStart);
            this.grbControl.Controls.Add(this.btnStop);
            this.grbControl.Controls.Add(this.btnShutdown);
            this.grbControl.Controls.Add(this.btnFaultReset);
            this.grbControl.Controls.Add(this.labForceFeedback);
            this.grbControl.Location = new System.Drawing.Point(3, 29);
            this.grbControl.Size = new System.Drawing.Size(572, 155);
            this.grbControl.Text = "Control";
            this.rdbShutdown.Location = new System.Drawing.Point(6, 19);
            this.rdbShutdown.Text = "Shutdown";
            this.rdbSwitchOn.Location = new System.Drawing.Point(146, 19);
            this.rdbSwitchOn.Text = "Switch On";
            this.rdbDisableVoltage.Location = new System.Drawing.Point(286, 19);
            this.rdbDisableVoltage.Text = "Disable Voltage";
            this.rdbQuickStop.Location = new System.Drawing.Point(426, 19);
            this.rdbQuickStop.Text = "Quick Stop";
            this.rdbDisableOperation.Location = new System.Drawing.Point(6, 45);
            this.rdbDisableOperation.Text = "Disable Operation";
            this.rdbEnableOperation.Location = new System.Drawing.Point(146, 45);
            this.rdbEnableOperation.Text = "Enable Operation";
            this.rdbFaultReset.Location = new System.Drawing.Point(286, 45);
            this.rdbFaultReset.Text = "Fault Reset";
            this.chkOMS4.Location = new System.Drawing.Point(426, 45);
            this.chkOMS4.Text = "OMS 4";
            this.chkOMS5.Location = new System.Drawing.Point(6, 71);
            this.chkOMS5.Text = "OMS 5";
            this.chkOMS6.Location = new System.Drawing.Point(146, 71);
            this.chkOMS6.Text = "OMS 6";
            this.chkOMS8.Location = new System.Drawing.Point(286, 71);
            this.chkOMS8.Text = "OMS 8";
            this.chkOMS9.Location = new System.Drawing.Point(426, 71);
            this.chkOMS9.Text = "OMS 9";
            this.btnWriteExpertControl.Location = new System.Drawing.Point(6, 97);
            this.btnWriteExpertControl.Text = "Write Expert Control";
            this.btnWriteExpertControl.Click += new System.EventHandler(this.btnWriteExpertControl_Click);
            this.btnStart.Location = new System.Drawing.Point(146, 97);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStop.Location = new System.Drawing.Point(286, 97);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnShutdown.Location = new System.Drawing.Point(426, 97);
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            this.btnFaultReset.Location = new System.Drawing.Point(6, 123);
            this.btnFaultReset.Text = "Fault Reset";
            this.btnFaultReset.Click += new System.EventHandler(this.btnFaultReset_Click);
            this.labForceFeedback.Location = new System.Drawing.Point(146, 123);
            this.labForceFeedback.Text = "Force Feedback";
            // 
            // grbSelectMode
            // 
            this.grbSelectMode.Controls.Add(this.rdbMode1);
            this.grbSelectMode.Controls.Add(this.rdbMode2);
            this.grbSelectMode.Controls.Add(this.rdbMode3);
            this.grbSelectMode.Controls.Add(this.rdbMode4);
            this.grbSelectMode.Controls.Add(this.rdbMode5);
            this.grbSelectMode.Controls.Add(this.rdbMode6);
            this.grbSelectMode.Controls.Add(this.rdbMode7);
            this.grbSelectMode.Controls.Add(this.rdbMode8);
            this.grbSelectMode.Controls.Add(this.rdbMode9);
            this.grbSelectMode.Controls.Add(this.rdbMode10);
            this.grbSelectMode.Controls.Add(this.btnReadMode);
            this.grbSelectMode.Location = new System.Drawing.Point(583, 29);
            this.grbSelectMode.Size = new System.Drawing.Size(572, 103);
            this.grbSelectMode.Text = "Select Mode";
            this.rdbMode1.Location = new System.Drawing.Point(6, 19);
            this.rdbMode1.Text = "Mode 1";
            this.rdbMode1.Click += new System.EventHandler(this.rdbMode1_Click);
            this.rdbMode2.Location = new System.Drawing.Point(146, 19);
            this.rdbMode2.Text = "Mode 2";
            this.rdbMode2.Click += new System.EventHandler(this.rdbMode2_Click);
            this.rdbMode3.Location = new System.Drawing.Point(286, 19);
            this.rdbMode3.Text = "Mode 3";
            this.rdbMode3.Click += new System.EventHandler(this.rdbMode3_Click);
            this.rdbMode4.Location = new System.Drawing.Point(426, 19);
            this.rdbMode4.Text = "Mode 4";
            this.rdbMode4.Click += new System.EventHandler(this.rdbMode4_Click);
            this.rdbMode5.Location = new System.Drawing.Point(6, 45);
            this.rdbMode5.Text = "Mode 5";
            this.rdbMode5.Click += new System.EventHandler(this.rdbMode5_Click);
            this.rdbMode6.Location = new System.Drawing.Point(146, 45);
            this.rdbMode6.Text = "Mode 6";
            this.rdbMode6.Click += new System.EventHandler(this.rdbMode6_Click);
            this.rdbMode7.Location = new System.Drawing.Point(286, 45);
            this.rdbMode7.Text = "Mode 7";
            this.rdbMode7.Click += new System.EventHandler(this.rdbMode7_Click);
            this.rdbMode8.Location = new System.Drawing.Point(426, 45);
            this.rdbMode8.Text = "Mode 8";
            this.rdbMode8.Click += new System.EventHandler(this.rdbMode8_Click);
            this.rdbMode9.Location = new System.Drawing.Point(6, 71);
            this.rdbMode9.Text = "Mode 9";
            this.rdbMode9.Click += new System.EventHandler(this.rdbMode9_Click);
            this.rdbMode10.Location = new System.Drawing.Point(146, 71);
            this.rdbMode10.Text = "Mode 10";
            this.rdbMode10.Click += new System.EventHandler(this.rdbMode10_Click);
            this.btnReadMode.Location = new System.Drawing.Point(286, 71);
            this.btnReadMode.Text = "Read Mode";
            this.btnReadMode.Click += new System.EventHandler(this.btnReadMode_Click);
            // 
            // grbFastContorl
            // 
            this.grbFastContorl.Controls.Add(this.comFCMode);
            this.grbFastContorl.Controls.Add(this.lab1FCSoll);
            this.grbFastContorl.Controls.Add(this.numFCSoll);
            this.grbFastContorl.Controls.Add(this.rdbFCRel);
            this.grbFastContorl.Controls.Add(this.rdbFCAbs);
            this.grbFastContorl.Location = new System.Drawing.Point(583, 135);
            this.grbFastContorl.Size = new System.Drawing.Size(572, 77);
            this.grbFastContorl.Text = "Set-point";
            this.comFCMode.Location = new System.Drawing.Point(6, 19);
            this.comFCMode.SelectedIndexChanged += new System.EventHandler(this.comFCMode_SelectedIndexChanged);
            this.lab1FCSoll.Location = new System.Drawing.Point(146, 19);
            this.lab1FCSoll.Text = "1 FCSoll";
            this.numFCSoll.Location = new System.Drawing.Point(286, 19);
            this.numFCSoll.Maximum = 2147483647;
            this.numFCSoll.Minimum = -2147483648;
            this.numFCSoll.ValueChanged += new System.EventHandler(this.numFCSoll_ValueChanged);
            this.rdbFCRel.Location = new System.Drawing.Point(426, 19);
            this.rdbFCRel.Text = "FCRel";
            this.rdbFCRel.CheckedChanged += new System.EventHandler(this.rdbFCRel_CheckedChanged);
            this.rdbFCAbs.Location = new System.Drawing.Point(6, 45);
            this.rdbFCAbs.Text = "FCAbs";
            this.rdbFCAbs.CheckedChanged += new System.EventHandler(this.rdbFCAbs_CheckedChanged);
            // 
            // grbStatus
            // 
            this.grbStatus.Controls.Add(this.chkStatus10);
            this.grbStatus.Controls.Add(this.chkStatus9);
            this.grbStatus.Controls.Add(this.chkStatus8);
            this.grbStatus.Controls.Add(this.chkStatus7);
            this.grbStatus.Controls.Add(this.chkStatus6);
            this.grbStatus.Controls.Add(this.chkStatus5);
            this.grbStatus.Controls.Add(this.chkStatus4);
            this.grbStatus.Controls.Add(this.chkStatus3);
            this.grbStatus.Controls.Add(this.chkStatus2);
            this.grbStatus.Controls.Add(this.chkStatus1);
            this.grbStatus.Controls.Add(this.chkStatus0);
            this.grbStatus.Controls.Add(this.chkStatus13);
            this.grbStatus.Controls.Add(this.chkStatus12);
            this.grbStatus.Controls.Add(this.chkStatus11);
            this.grbStatus.Controls.Add(this.chkStatus14);
            this.grbStatus.Controls.Add(this.pibState);
            this.grbStatus.Controls.Add(this.labSatus);
            this.grbStatus.Controls.Add(this.labWarning);
            this.grbStatus.Controls.Add(this.labRPMFilter);
            this.grbStatus.Controls.Add(this.chkPollingEnabled);
            this.grbStatus.Controls.Add(this.btnReadSataus);
            this.grbStatus.Location = new System.Drawing.Point(3, 187);
            this.grbStatus.Size = new System.Drawing.Size(572, 181);
            this.grbStatus.Text = "Status";
            this.grbStatus.Enter += new System.EventHandler(this.grbStatus_Enter);
            this.chkStatus10.Location = new System.Drawing.Point(6, 19);
            this.chkStatus10.Text = "Status 10";
            this.chkStatus9.Location = new System.Drawing.Point(146, 19);
            this.chkStatus9.Text = "Status 9";
            this.chkStatus8.Location = new System.Drawing.Point(286, 19);
            this.chkStatus8.Text = "Status 8";
            this.chkStatus7.Location = new System.Drawing.Point(426, 19);
            this.chkStatus7.Text = "Status 7";
            this.chkStatus6.Location = new System.Drawing.Point(6, 45);
            this.chkStatus6.Text = "Status 6";
            this.chkStatus5.Location = new System.Drawing.Point(146, 45);
            this.chkStatus5.Text = "Status 5";
            this.chkStatus4.Location = new System.Drawing.Point(286, 45);
            this.chkStatus4.Text = "Status 4";
            this.chkStatus3.Location = new System.Drawing.Point(426, 45);
            this.chkStatus3.Text = "Status 3";
            this.chkStatus2.Location = new System.Drawing.Point(6, 71);
            this.chkStatus2.Text = "Status 2";
            this.chkStatus1.Location = new System.Drawing.Point(146, 71);
            this.chkStatus1.Text = "Status 1";
            this.chkStatus0.Location = new System.Drawing.Point(286, 71);
            this.chkStatus0.Text = "Status 0";
            this.chkStatus13.Location = new System.Drawing.Point(426, 71);
            this.chkStatus13.Text = "Status 13";
            this.chkStatus12.Location = new System.Drawing.Point(6, 97);
            this.chkStatus12.Text = "Status 12";
            this.chkStatus11.Location = new System.Drawing.Point(146, 97);
            this.chkStatus11.Text = "Status 11";
            this.chkStatus14.Location = new System.Drawing.Point(286, 97);
            this.chkStatus14.Text = "Status 14";
            this.pibState.Location = new System.Drawing.Point(426, 97);
            this.pibState.Size = new System.Drawing.Size(16, 16);
            this.labSatus.Location = new System.Drawing.Point(6, 123);
            this.labSatus.Text = "Satus";
            this.labWarning.Location = new System.Drawing.Point(146, 123);
            this.labWarning.Text = "Warning";
            this.labRPMFilter.Location = new System.Drawing.Point(286, 123);
            this.labRPMFilter.Text = "RPMFilter";
            this.chkPollingEnabled.Location = new System.Drawing.Point(426, 123);
            this.chkPollingEnabled.Text = "Polling Enabled";
            this.chkPollingEnabled.CheckedChanged += new System.EventHandler(this.chkPollingEnabled_CheckedChanged);
            this.btnReadSataus.Location = new System.Drawing.Point(6, 149);
            this.btnReadSataus.Text = "Read Sataus";
            this.btnReadSataus.Click += new System.EventHandler(this.btnReadSataus_Click);
            // 
            // grbOptionCodes
            // 
            this.grbOptionCodes.Controls.Add(this.comSelectOptionCode);
            this.grbOptionCodes.Controls.Add(this.grbOptionCode);
            this.grbOptionCodes.Location = new System.Drawing.Point(583, 215);
            this.grbOptionCodes.Size = new System.Drawing.Size(584, 106);
            this.grbOptionCodes.Text = "Option Codes";
            this.comSelectOptionCode.Items.AddRange(new object[] {
                "Quick stop option code",
                "Shutdown option code",
                "Disable operation option code",
                "Disable voltage option code",
                "Halt option code",
                "Internal Override",
                "Overvoltage",
                "Undervoltage",
                "Drive temperature",
                "Excessive position error",
                "Range Position User",
                "Excessive motor speed",
                "Limit Switch Error"});
            this.comSelectOptionCode.Location = new System.Drawing.Point(6, 19);
            this.comSelectOptionCode.SelectedIndexChanged += new System.EventHandler(this.comSelectOptionCode_SelectedIndexChanged);
            // 
            // grbOptionCode
            // 
            this.grbOptionCode.Controls.Add(this.rdbOptionCode2);
            this.grbOptionCode.Controls.Add(this.rdbOptionCode3);
            this.grbOptionCode.Controls.Add(this.rdbOptionCode1);
            this.grbOptionCode.Controls.Add(this.rdbOptionCode0);
            this.grbOptionCode.Location = new System.Drawing.Point(6, 45);
            this.grbOptionCode.Size = new System.Drawing.Size(572, 51);
            this.grbOptionCode.Text = "Option Code";
            this.rdbOptionCode2.Location = new System.Drawing.Point(6, 19);
            this.rdbOptionCode2.Text = "Option Code 2";
            this.rdbOptionCode2.CheckedChanged += new System.EventHandler(this.rdbOptionCode2_CheckedChanged);
            this.rdbOptionCode3.Location = new System.Drawing.Point(146, 19);
            this.rdbOptionCode3.Text = "Option Code 3";
            this.rdbOptionCode3.CheckedChanged += new System.EventHandler(this.rdbOptionCode3_CheckedChanged);
            this.rdbOptionCode1.Location = new System.Drawing.Point(286, 19);
            this.rdbOptionCode1.Text = "Option Code 1";
            this.rdbOptionCode1.CheckedChanged += new System.EventHandler(this.rdbOptionCode1_CheckedChanged);
            this.rdbOptionCode0.Location = new System.Drawing.Point(426, 19);
            this.rdbOptionCode0.Text = "Option Code 0";
            this.rdbOptionCode0.CheckedChanged += new System.EventHandler(this.rdbOptionCode0_CheckedChanged);
            this.labPluginVersion.Location = new System.Drawing.Point(3, 3);
            this.labPluginVersion.Text = "Plugin Version";
            this.labInstance.Location = new System.Drawing.Point(143, 3);
            this.labInstance.Text = "Instance";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grbControlModeSettings);
            this.tabPage2.Controls.Add(this.grbControlModeLimits);
            this.tabPage2.Controls.Add(this.grbSoftwarePositionLimits);
            this.tabPage2.Controls.Add(this.grbRamp);
            this.tabPage2.Controls.Add(this.grbIstMonitor1);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Control Mode";
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // grbControlModeSettings
            // 
            this.grbControlModeSettings.Controls.Add(this.lab6ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab5ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab4ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab3ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab2ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab1ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab7ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb1ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb6ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb5ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb4ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb3ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb2ControlMode);
            this.grbControlModeSettings.Controls.Add(this.teb7ControlMode);
            this.grbControlModeSettings.Controls.Add(this.lab1UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab3UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab2UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab6UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab5UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab4UnitControl);
            this.grbControlModeSettings.Controls.Add(this.lab7UnitControl);
            this.grbControlModeSettings.Controls.Add(this.btnReadControlMode);
            this.grbControlModeSettings.Controls.Add(this.btnWriteControlMode);
            this.grbControlModeSettings.Controls.Add(this.btnHelpHoming);
            this.grbControlModeSettings.Controls.Add(this.btnHelpHomingOption);
            this.grbControlModeSettings.Location = new System.Drawing.Point(3, 3);
            this.grbControlModeSettings.Size = new System.Drawing.Size(572, 207);
            this.grbControlModeSettings.Text = "Control Mode Settings";
            this.lab6ControlMode.Location = new System.Drawing.Point(6, 19);
            this.lab6ControlMode.Text = "6 Control Mode";
            this.lab5ControlMode.Location = new System.Drawing.Point(146, 19);
            this.lab5ControlMode.Text = "5 Control Mode";
            this.lab4ControlMode.Location = new System.Drawing.Point(286, 19);
            this.lab4ControlMode.Text = "4 Control Mode";
            this.lab3ControlMode.Location = new System.Drawing.Point(426, 19);
            this.lab3ControlMode.Text = "3 Control Mode";
            this.lab2ControlMode.Location = new System.Drawing.Point(6, 45);
            this.lab2ControlMode.Text = "2 Control Mode";
            this.lab1ControlMode.Location = new System.Drawing.Point(146, 45);
            this.lab1ControlMode.Text = "1 Control Mode";
            this.lab7ControlMode.Location = new System.Drawing.Point(286, 45);
            this.lab7ControlMode.Text = "7 Control Mode";
            this.teb1ControlMode.Location = new System.Drawing.Point(426, 45);
            this.teb6ControlMode.Location = new System.Drawing.Point(6, 71);
            this.teb5ControlMode.Location = new System.Drawing.Point(146, 71);
            this.teb4ControlMode.Location = new System.Drawing.Point(286, 71);
            this.teb3ControlMode.Location = new System.Drawing.Point(426, 71);
            this.teb2ControlMode.Location = new System.Drawing.Point(6, 97);
            this.teb7ControlMode.Location = new System.Drawing.Point(146, 97);
            this.lab1UnitControl.Location = new System.Drawing.Point(286, 97);
            this.lab1UnitControl.Text = "1 Unit Control";
            this.lab3UnitControl.Location = new System.Drawing.Point(426, 97);
            this.lab3UnitControl.Text = "3 Unit Control";
            this.lab2UnitControl.Location = new System.Drawing.Point(6, 123);
            this.lab2UnitControl.Text = "2 Unit Control";
            this.lab6UnitControl.Location = new System.Drawing.Point(146, 123);
            this.lab6UnitControl.Text = "6 Unit Control";
            this.lab5UnitControl.Location = new System.Drawing.Point(286, 123);
            this.lab5UnitControl.Text = "5 Unit Control";
            this.lab4UnitControl.Location = new System.Drawing.Point(426, 123);
            this.lab4UnitControl.Text = "4 Unit Control";
            this.lab7UnitControl.Location = new System.Drawing.Point(6, 149);
            this.lab7UnitControl.Text = "7 Unit Control";
            this.btnReadControlMode.Location = new System.Drawing.Point(146, 149);
            this.btnReadControlMode.Text = "Read Control Mode";
            this.btnReadControlMode.Click += new System.EventHandler(this.btnReadControlMode_Click);
            this.btnWriteControlMode.Location = new System.Drawing.Point(286, 149);
            this.btnWriteControlMode.Text = "Write Control Mode";
            this.btnWriteControlMode.Click += new System.EventHandler(this.btnWriteControlMode_Click);
            this.btnHelpHoming.Location = new System.Drawing.Point(426, 149);
            this.btnHelpHoming.Text = "Help Homing";
            this.btnHelpHoming.Click += new System.EventHandler(this.btnHelpHoming_Click);
            this.btnHelpHomingOption.Location = new System.Drawing.Point(6, 175);
            this.btnHelpHomingOption.Text = "Help Homing Option";
            this.btnHelpHomingOption.Click += new System.EventHandler(this.btnHelpHomingOption_Click);
            // 
            // grbControlModeLimits
            // 
            this.grbControlModeLimits.Controls.Add(this.lab4ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab3ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab2ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab1ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab7ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab6ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab5ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb4ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb3ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb2ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb1ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb7ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb6ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.teb5ControlModeLimits);
            this.grbControlModeLimits.Controls.Add(this.lab4UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab3UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab1UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab2UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab7UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab6UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.lab5UnitLimits);
            this.grbControlModeLimits.Controls.Add(this.btnReadLimits);
            this.grbControlModeLimits.Controls.Add(this.btnWriteLimits);
            this.grbControlModeLimits.Location = new System.Drawing.Point(583, 3);
            this.grbControlModeLimits.Size = new System.Drawing.Size(572, 181);
            this.grbControlModeLimits.Text = "Control Mode Limits";
            this.lab4ControlModeLimits.Location = new System.Drawing.Point(6, 19);
            this.lab4ControlModeLimits.Text = "4 Control Mode Limits";
            this.lab3ControlModeLimits.Location = new System.Drawing.Point(146, 19);
            this.lab3ControlModeLimits.Text = "3 Control Mode Limits";
            this.lab2ControlModeLimits.Location = new System.Drawing.Point(286, 19);
            this.lab2ControlModeLimits.Text = "2 Control Mode Limits";
            this.lab1ControlModeLimits.Location = new System.Drawing.Point(426, 19);
            this.lab1ControlModeLimits.Text = "1 Control Mode Limits";
            this.lab7ControlModeLimits.Location = new System.Drawing.Point(6, 45);
            this.lab7ControlModeLimits.Text = "7 Control Mode Limits";
            this.lab6ControlModeLimits.Location = new System.Drawing.Point(146, 45);
            this.lab6ControlModeLimits.Text = "6 Control Mode Limits";
            this.lab5ControlModeLimits.Location = new System.Drawing.Point(286, 45);
            this.lab5ControlModeLimits.Text = "5 Control Mode Limits";
            this.teb4ControlModeLimits.Location = new System.Drawing.Point(426, 45);
            this.teb3ControlModeLimits.Location = new System.Drawing.Point(6, 71);
            this.teb2ControlModeLimits.Location = new System.Drawing.Point(146, 71);
            this.teb1ControlModeLimits.Location = new System.Drawing.Point(286, 71);
            this.teb7ControlModeLimits.Location = new System.Drawing.Point(426, 71);
            this.teb6ControlModeLimits.Location = new System.Drawing.Point(6, 97);
            this.teb5ControlModeLimits.Location = new System.Drawing.Point(146, 97);
            this.lab4UnitLimits.Location = new System.Drawing.Point(286, 97);
            this.lab4UnitLimits.Text = "4 Unit Limits";
            this.lab3UnitLimits.Location = new System.Drawing.Point(426, 97);
            this.lab3UnitLimits.Text = "3 Unit Limits";
            this.lab1UnitLimits.Location = new System.Drawing.Point(6, 123);
            this.lab1UnitLimits.Text = "1 Unit Limits";
            this.lab2UnitLimits.Location = new System.Drawing.Point(146, 123);
            this.lab2UnitLimits.Text = "2 Unit Limits";
            this.lab7UnitLimits.Location = new System.Drawing.Point(286, 123);
            this.lab7UnitLimits.Text = "7 Unit Limits";
            this.lab6UnitLimits.Location = new System.Drawing.Point(426, 123);
            this.lab6UnitLimits.Text = "6 Unit Limits";
            this.lab5UnitLimits.Location = new System.Drawing.Point(6, 149);
            this.lab5UnitLimits.Text = "5 Unit Limits";
            this.btnReadLimits.Location = new System.Drawing.Point(146, 149);
            this.btnReadLimits.Text = "Read Limits";
            this.btnReadLimits.Click += new System.EventHandler(this.btnReadLimits_Click);
            this.btnWriteLimits.Location = new System.Drawing.Point(286, 149);
            this.btnWriteLimits.Text = "Write Limits";
            this.btnWriteLimits.Click += new System.EventHandler(this.btnWriteLimits_Click);
            // 
            // grbSoftwarePositionLimits
            // 
            this.grbSoftwarePositionLimits.Controls.Add(this.lab11ControlModeLimits);
            this.grbSoftwarePositionLimits.Controls.Add(this.lab10ControlModeLimits);
            this.grbSoftwarePositionLimits.Controls.Add(this.teb11ControlModeLimits);
            this.grbSoftwarePositionLimits.Controls.Add(this.teb10ControlModeLimits);
            this.grbSoftwarePositionLimits.Controls.Add(this.lab11UnitLimits);
            this.grbSoftwarePositionLimits.Controls.Add(this.lab10UnitLimits);
            this.grbSoftwarePositionLimits.Location = new System.Drawing.Point(583, 187);
            this.grbSoftwarePositionLimits.Size = new System.Drawing.Size(572, 77);
            this.grbSoftwarePositionLimits.Text = "Software Position Limits";
            this.lab11ControlModeLimits.Location = new System.Drawing.Point(6, 19);
            this.lab11ControlModeLimits.Text = "11 Control Mode Limits";
            this.lab10ControlModeLimits.Location = new System.Drawing.Point(146, 19);
            this.lab10ControlModeLimits.Text = "10 Control Mode Limits";
            this.teb11ControlModeLimits.Location = new System.Drawing.Point(286, 19);
            this.teb10ControlModeLimits.Location = new System.Drawing.Point(426, 19);
            this.lab11UnitLimits.Location = new System.Drawing.Point(6, 45);
            this.lab11UnitLimits.Text = "11 Unit Limits";
            this.lab10UnitLimits.Location = new System.Drawing.Point(146, 45);
            this.lab10UnitLimits.Text = "10 Unit Limits";
            // 
            // grbRamp
            // 
            this.grbRamp.Controls.Add(this.lab3Ramp);
            this.grbRamp.Controls.Add(this.lab2Ramp);
            this.grbRamp.Controls.Add(this.lab1Ramp);
            this.grbRamp.Controls.Add(this.teb3Ramp);
            this.grbRamp.Controls.Add(this.teb2Ramp);
            this.grbRamp.Controls.Add(this.teb1Ramp);
            this.grbRamp.Controls.Add(this.lab3UnitRamp);
            this.grbRamp.Controls.Add(this.lab2UnitRamp);
            this.grbRamp.Controls.Add(this.lab1UnitRamp);
            this.grbRamp.Controls.Add(this.btnReadRamp);
            this.grbRamp.Controls.Add(this.btnWriteRamp);
            this.grbRamp.Location = new System.Drawing.Point(3, 213);
            this.grbRamp.Size = new System.Drawing.Size(572, 103);
            this.grbRamp.Text = "Ramp";
            this.lab3Ramp.Location = new System.Drawing.Point(6, 19);
            this.lab3Ramp.Text = "3 Ramp";
            this.lab2Ramp.Location = new System.Drawing.Point(146, 19);
            this.lab2Ramp.Text = "2 Ramp";
            this.lab1Ramp.Location = new System.Drawing.Point(286, 19);
            this.lab1Ramp.Text = "1 Ramp";
            this.teb3Ramp.Location = new System.Drawing.Point(426, 19);
            this.teb2Ramp.Location = new System.Drawing.Point(6, 45);
            this.teb1Ramp.Location = new System.Drawing.Point(146, 45);
            this.lab3UnitRamp.Location = new System.Drawing.Point(286, 45);
            this.lab3UnitRamp.Text = "3 Unit Ramp";
            this.lab2UnitRamp.Location = new System.Drawing.Point(426, 45);
            this.lab2UnitRamp.Text = "2 Unit Ramp";
            this.lab1UnitRamp.Location = new System.Drawing.Point(6, 71);
            this.lab1UnitRamp.Text = "1 Unit Ramp";
            this.btnReadRamp.Location = new System.Drawing.Point(146, 71);
            this.btnReadRamp.Text = "Read Ramp";
            this.btnReadRamp.Click += new System.EventHandler(this.btnReadRamp_Click);
            this.btnWriteRamp.Location = new System.Drawing.Point(286, 71);
            this.btnWriteRamp.Text = "Write Ramp";
            this.btnWriteRamp.Click += new System.EventHandler(this.btnWriteRamp_Click);
            // 
            // grbIstMonitor1
            // 
            this.grbIstMonitor1.Controls.Add(this.lab1Ist);
            this.grbIstMonitor1.Controls.Add(this.lab4Ist);
            this.grbIstMonitor1.Controls.Add(this.lab3Ist);
            this.grbIstMonitor1.Controls.Add(this.lab2Ist);
            this.grbIstMonitor1.Controls.Add(this.lab6Ist);
            this.grbIstMonitor1.Controls.Add(this.lab5Ist);
            this.grbIstMonitor1.Controls.Add(this.lab4IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab3IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab2IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab1IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab6IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab5IstValue);
            this.grbIstMonitor1.Controls.Add(this.lab7IstValue);
            this.grbIstMonitor1.Controls.Add(this.labSelectObject);
            this.grbIstMonitor1.Controls.Add(this.tebSelectObject);
            this.grbIstMonitor1.Controls.Add(this.labIndex);
            this.grbIstMonitor1.Controls.Add(this.labSubIndex);
            this.grbIstMonitor1.Controls.Add(this.numSubIndex);
            this.grbIstMonitor1.Controls.Add(this.chkPollingMonitorEnabled);
            this.grbIstMonitor1.Controls.Add(this.btnReadMonitor);
            this.grbIstMonitor1.Location = new System.Drawing.Point(583, 267);
            this.grbIstMonitor1.Size = new System.Drawing.Size(572, 155);
            this.grbIstMonitor1.Text = "Actual Values";
            this.lab1Ist.Location = new System.Drawing.Point(6, 19);
            this.lab1Ist.Text = "1 Ist";
            this.lab4Ist.Location = new System.Drawing.Point(146, 19);
            this.lab4Ist.Text = "4 Ist";
            this.lab3Ist.Location = new System.Drawing.Point(286, 19);
            this.lab3Ist.Text = "3 Ist";
            this.lab2Ist.Location = new System.Drawing.Point(426, 19);
            this.lab2Ist.Text = "2 Ist";
            this.lab6Ist.Location = new System.Drawing.Point(6, 45);
            this.lab6Ist.Text = "6 Ist";
            this.lab5Ist.Location = new System.Drawing.Point(146, 45);
            this.lab5Ist.Text = "5 Ist";
            this.lab4IstValue.Location = new System.Drawing.Point(286, 45);
            this.lab4IstValue.Text = "4 Ist Value";
            this.lab3IstValue.Location = new System.Drawing.Point(426, 45);
            this.lab3IstValue.Text = "3 Ist Value";
            this.lab2IstValue.Location = new System.Drawing.Point(6, 71);
            this.lab2IstValue.Text = "2 Ist Value";
            this.lab1IstValue.Location = new System.Drawing.Point(146, 71);
            this.lab1IstValue.Text = "1 Ist Value";
            this.lab6IstValue.Location = new System.Drawing.Point(286, 71);
            this.lab6IstValue.Text = "6 Ist Value";
            this.lab5IstValue.Location = new System.Drawing.Point(426, 71);
            this.lab5IstValue.Text = "5 Ist Value";
            this.lab7IstValue.Location = new System.Drawing.Point(6, 97);
            this.lab7IstValue.Text = "7 Ist Value";
            this.labSelectObject.Location = new System.Drawing.Point(146, 97);
            this.labSelectObject.Text = "Select Object";
            this.tebSelectObject.Location = new System.Drawing.Point(286, 97);
            this.tebSelectObject.Text = "0";
            this.labIndex.Location = new System.Drawing.Point(426, 97);
            this.labIndex.Text = "Index";
            this.labSubIndex.Location = new System.Drawing.Point(6, 123);
            this.labSubIndex.Text = "Sub Index";
            this.numSubIndex.Location = new System.Drawing.Point(146, 123);
            this.numSubIndex.Maximum = 255;
            this.chkPollingMonitorEnabled.Location = new System.Drawing.Point(286, 123);
            this.chkPollingMonitorEnabled.Text = "Polling Monitor Enabled";
            this.chkPollingMonitorEnabled.CheckedChanged += new System.EventHandler(this.chkPollingMonitorEnabled_CheckedChanged);
            this.btnReadMonitor.Location = new System.Drawing.Point(426, 123);
            this.btnReadMonitor.Text = "Read Monitor";
            this.btnReadMonitor.Click += new System.EventHandler(this.btnReadMonitor_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grbPositionEncoder);
            this.tabPage3.Controls.Add(this.grbVelocityEncoder);
            this.tabPage3.Controls.Add(this.grbGearRatio);
            this.tabPage3.Controls.Add(this.grbFeedConstant);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Factor Group";
            // 
            // grbPositionEncoder
            // 
            this.grbPositionEncoder.Controls.Add(this.lab1PE);
            this.grbPositionEncoder.Controls.Add(this.teb1PE);
            this.grbPositionEncoder.Controls.Add(this.lab2PE);
            this.grbPositionEncoder.Controls.Add(this.teb2PE);
            this.grbPositionEncoder.Controls.Add(this.btnReadPE);
            this.grbPositionEncoder.Controls.Add(this.btnWritePE);
            this.grbPositionEncoder.Location = new System.Drawing.Point(3, 3);
            this.grbPositionEncoder.Size = new System.Drawing.Size(572, 77);
            this.grbPositionEncoder.Text = "Position Encoder";
            this.lab1PE.Location = new System.Drawing.Point(6, 19);
            this.lab1PE.Text = "1 PE";
            this.teb1PE.Location = new System.Drawing.Point(146, 19);
            this.lab2PE.Location = new System.Drawing.Point(286, 19);
            this.lab2PE.Text = "2 PE";
            this.teb2PE.Location = new System.Drawing.Point(426, 19);
            this.btnReadPE.Location = new System.Drawing.Point(6, 45);
            this.btnReadPE.Text = "Read PE";
            this.btnReadPE.Click += new System.EventHandler(this.btnReadPE_Click);
            this.btnWritePE.Location = new System.Drawing.Point(146, 45);
            this.btnWritePE.Text = "Write PE";
            this.btnWritePE.Click += new System.EventHandler(this.btnWritePE_Click);
            // 
            // grbVelocityEncoder
            // 
            this.grbVelocityEncoder.Controls.Add(this.lab1VE);
            this.grbVelocityEncoder.Controls.Add(this.teb1VE);
            this.grbVelocityEncoder.Controls.Add(this.lab2VE);
            this.grbVelocityEncoder.Controls.Add(this.teb2VE);
            this.grbVelocityEncoder.Controls.Add(this.btnReadVE);
            this.grbVelocityEncoder.Controls.Add(this.btnWriteVE);
            this.grbVelocityEncoder.Location = new System.Drawing.Point(583, 3);
            this.grbVelocityEncoder.Size = new System.Drawing.Size(572, 77);
            this.grbVelocityEncoder.Text = "Velocity Encoder";
            this.lab1VE.Location = new System.Drawing.Point(6, 19);
            this.lab1VE.Text = "1 VE";
            this.teb1VE.Location = new System.Drawing.Point(146, 19);
            this.lab2VE.Location = new System.Drawing.Point(286, 19);
            this.lab2VE.Text = "2 VE";
            this.teb2VE.Location = new System.Drawing.Point(426, 19);
            this.btnReadVE.Location = new System.Drawing.Point(6, 45);
            this.btnReadVE.Text = "Read VE";
            this.btnReadVE.Click += new System.EventHandler(this.btnReadVE_Click);
            this.btnWriteVE.Location = new System.Drawing.Point(146, 45);
            this.btnWriteVE.Text = "Write VE";
            this.btnWriteVE.Click += new System.EventHandler(this.btnWriteVE_Click);
            // 
            // grbGearRatio
            // 
            this.grbGearRatio.Controls.Add(this.lab1GR);
            this.grbGearRatio.Controls.Add(this.teb1GR);
            this.grbGearRatio.Controls.Add(this.lab2GR);
            this.grbGearRatio.Controls.Add(this.teb2GR);
            this.grbGearRatio.Controls.Add(this.btnReadGR);
            this.grbGearRatio.Controls.Add(this.btnWriteGR);
            this.grbGearRatio.Location = new System.Drawing.Point(3, 83);
            this.grbGearRatio.Size = new System.Drawing.Size(572, 77);
            this.grbGearRatio.Text = "Gear Ratio";
            this.lab1GR.Location = new System.Drawing.Point(6, 19);
            this.lab1GR.Text = "1 GR";
            this.teb1GR.Location = new System.Drawing.Point(146, 19);
            this.lab2GR.Location = new System.Drawing.Point(286, 19);
            this.lab2GR.Text = "2 GR";
            this.teb2GR.Location = new System.Drawing.Point(426, 19);
            this.btnReadGR.Location = new System.Drawing.Point(6, 45);
            this.btnReadGR.Text = "Read GR";
            this.btnReadGR.Click += new System.EventHandler(this.btnReadGR_Click);
            this.btnWriteGR.Location = new System.Drawing.Point(146, 45);
            this.btnWriteGR.Text = "Write GR";
            this.btnWriteGR.Click += new System.EventHandler(this.btnWriteGR_Click);
            // 
            // grbFeedConstant
            // 
            this.grbFeedConstant.Controls.Add(this.lab1FC);
            this.grbFeedConstant.Controls.Add(this.teb1FC);
            this.grbFeedConstant.Controls.Add(this.lab2FC);
            this.grbFeedConstant.Controls.Add(this.teb2FC);
            this.grbFeedConstant.Controls.Add(this.btnReadFC);
            this.grbFeedConstant.Controls.Add(this.btnWriteFC);
            this.grbFeedConstant.Location = new System.Drawing.Point(583, 83);
            this.grbFeedConstant.Size = new System.Drawing.Size(572, 77);
            this.grbFeedConstant.Text = "Feed Constant";
            this.lab1FC.Location = new System.Drawing.Point(6, 19);
            this.lab1FC.Text = "1 FC";
            this.teb1FC.Location = new System.Drawing.Point(146, 19);
            this.lab2FC.Location = new System.Drawing.Point(286, 19);
            this.lab2FC.Text = "2 FC";
            this.teb2FC.Location = new System.Drawing.Point(426, 19);
            this.btnReadFC.Location = new System.Drawing.Point(6, 45);
            this.btnReadFC.Text = "Read FC";
            this.btnReadFC.Click += new System.EventHandler(this.btnReadFC_Click);
            this.btnWriteFC.Location = new System.Drawing.Point(146, 45);
            this.btnWriteFC.Text = "Write FC";
            this.btnWriteFC.Click += new System.EventHandler(this.btnWriteFC_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grbInput);
            this.tabPage4.Controls.Add(this.grbOutputs);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "I/O";
            // 
            // grbInput
            // 
            this.grbInput.Controls.Add(this.labInput31);
            this.grbInput.Controls.Add(this.labInput30);
            this.grbInput.Controls.Add(this.labInput29);
            this.grbInput.Controls.Add(this.labInput28);
            this.grbInput.Controls.Add(this.labInput27);
            this.grbInput.Controls.Add(this.labInput26);
            this.grbInput.Controls.Add(this.labInput25);
            this.grbInput.Controls.Add(this.labInput24);
            this.grbInput.Controls.Add(this.labInput23);
            this.grbInput.Controls.Add(this.labInput22);
            this.grbInput.Controls.Add(this.labInput21);
            this.grbInput.Controls.Add(this.labInput20);
            this.grbInput.Controls.Add(this.labInput19);
            this.grbInput.Controls.Add(this.labInput18);
            this.grbInput.Controls.Add(this.labInput17);
            this.grbInput.Controls.Add(this.labInput16);
            this.grbInput.Controls.Add(this.labInput3);
            this.grbInput.Controls.Add(this.labInput2);
            this.grbInput.Controls.Add(this.labInput1);
            this.grbInput.Controls.Add(this.labInput0);
            this.grbInput.Controls.Add(this.picIn20);
            this.grbInput.Controls.Add(this.picIn21);
            this.grbInput.Controls.Add(this.picIn22);
            this.grbInput.Controls.Add(this.picIn23);
            this.grbInput.Controls.Add(this.picIn31);
            this.grbInput.Controls.Add(this.picIn30);
            this.grbInput.Controls.Add(this.picIn29);
            this.grbInput.Controls.Add(this.picIn28);
            this.grbInput.Controls.Add(this.picIn27);
            this.grbInput.Controls.Add(this.picIn26);
            this.grbInput.Controls.Add(this.picIn25);
            this.grbInput.Controls.Add(this.picIn24);
            this.grbInput.Controls.Add(this.picIn17);
            this.grbInput.Controls.Add(this.picIn19);
            this.grbInput.Controls.Add(this.picIn18);
            this.grbInput.Controls.Add(this.picIn16);
            this.grbInput.Controls.Add(this.picIn3);
            this.grbInput.Controls.Add(this.picIn2);
            this.grbInput.Controls.Add(this.picIn1);
            this.grbInput.Controls.Add(this.picIn0);
            this.grbInput.Controls.Add(this.btnReadIO);
            this.grbInput.Location = new System.Drawing.Point(3, 3);
            this.grbInput.Size = new System.Drawing.Size(572, 311);
            this.grbInput.Text = "Input";
            this.labInput31.Location = new System.Drawing.Point(6, 19);
            this.labInput31.Text = "Input 31";
            this.labInput30.Location = new System.Drawing.Point(146, 19);
            this.labInput30.Text = "Input 30";
            this.labInput29.Location = new System.Drawing.Point(286, 19);
            this.labInput29.Text = "Input 29";
            this.labInput28.Location = new System.Drawing.Point(426, 19);
            this.labInput28.Text = "Input 28";
            this.labInput27.Location = new System.Drawing.Point(6, 45);
            this.labInput27.Text = "Input 27";
            this.labInput26.Location = new System.Drawing.Point(146, 45);
            this.labInput26.Text = "Input 26";
            this.labInput25.Location = new System.Drawing.Point(286, 45);
            this.labInput25.Text = "Input 25";
            this.labInput24.Location = new System.Drawing.Point(426, 45);
            this.labInput24.Text = "Input 24";
            this.labInput23.Location = new System.Drawing.Point(6, 71);
            this.labInput23.Text = "Input 23";
            this.labInput22.Location = new System.Drawing.Point(146, 71);
            this.labInput22.Text = "Input 22";
            this.labInput21.Location = new System.Drawing.Point(286, 71);
            this.labInput21.Text = "Input 21";
            this.labInput20.Location = new System.Drawing.Point(426, 71);
            this.labInput20.Text = "Input 20";
            this.labInput19.Location = new System.Drawing.Point(6, 97);
            this.labInput19.Text = "Input 19";
            this.labInput18.Location = new System.Drawing.Point(146, 97);
            this.labInput18.Text = "Input 18";
            this.labInput17.Location = new System.Drawing.Point(286, 97);
            this.labInput17.Text = "Input 17";
            this.labInput16.Location = new System.Drawing.Point(426, 97);
            this.labInput16.Text = "Input 16";
            this.labInput3.Location = new System.Drawing.Point(6, 123);
            this.labInput3.Text = "Input 3";
            this.labInput2.Location = new System.Drawing.Point(146, 123);
            this.labInput2.Text = "Input 2";
            this.labInput1.Location = new System.Drawing.Point(286, 123);
            this.labInput1.Text = "Input 1";
            this.labInput0.Location = new System.Drawing.Point(426, 123);
            this.labInput0.Text = "Input 0";
            this.picIn20.Location = new System.Drawing.Point(6, 149);
            this.picIn20.Size = new System.Drawing.Size(16, 16);
            this.picIn21.Location = new System.Drawing.Point(146, 149);
            this.picIn21.Size = new System.Drawing.Size(16, 16);
            this.picIn22.Location = new System.Drawing.Point(286, 149);
            this.picIn22.Size = new System.Drawing.Size(16, 16);
            this.picIn23.Location = new System.Drawing.Point(426, 149);
            this.picIn23.Size = new System.Drawing.Size(16, 16);
            this.picIn31.Location = new System.Drawing.Point(6, 175);
            this.picIn31.Size = new System.Drawing.Size(16, 16);
            this.picIn30.Location = new System.Drawing.Point(146, 175);
            this.picIn30.Size = new System.Drawing.Size(16, 16);
            this.picIn29.Location = new System.Drawing.Point(286, 175);
            this.picIn29.Size = new System.Drawing.Size(16, 16);
            this.picIn28.Location = new System.Drawing.Point(426, 175);
            this.picIn28.Size = new System.Drawing.Size(16, 16);
            this.picIn27.Location = new System.Drawing.Point(6, 201);
            this.picIn27.Size = new System.Drawing.Size(16, 16);
            this.picIn26.Location = new System.Drawing.Point(146, 201);
            this.picIn26.Size = new System.Drawing.Size(16, 16);
            this.picIn25.Location = new System.Drawing.Point(286, 201);
            this.picIn25.Size = new System.Drawing.Size(16, 16);
            this.picIn24.Location = new System.Drawing.Point(426, 201);
            this.picIn24.Size = new System.Drawing.Size(16, 16);
            this.picIn17.Location = new System.Drawing.Point(6, 227);
            this.picIn17.Size = new System.Drawing.Size(16, 16);
            this.picIn19.Location = new System.Drawing.Point(146, 227);
            this.picIn19.Size = new System.Drawing.Size(16, 16);
            this.picIn18.Location = new System.Drawing.Point(286, 227);
            this.picIn18.Size = new System.Drawing.Size(16, 16);
            this.picIn16.Location = new System.Drawing.Point(426, 227);
            this.picIn16.Size = new System.Drawing.Size(16, 16);
            this.picIn3.Location = new System.Drawing.Point(6, 253);
            this.picIn3.Size = new System.Drawing.Size(16, 16);
            this.picIn2.Location = new System.Drawing.Point(146, 253);
            this.picIn2.Size = new System.Drawing.Size(16, 16);
            this.picIn1.Location = new System.Drawing.Point(286, 253);
            this.picIn1.Size = new System.Drawing.Size(16, 16);
            this.picIn0.Location = new System.Drawing.Point(426, 253);
            this.picIn0.Size = new System.Drawing.Size(16, 16);
            this.btnReadIO.Location = new System.Drawing.Point(6, 279);
            this.btnReadIO.Text = "Read IO";
            this.btnReadIO.Click += new System.EventHandler(this.btnReadIO_Click);
            // 
            // grbOutputs
            // 
            this.grbOutputs.Controls.Add(this.label1);
            this.grbOutputs.Controls.Add(this.label2);
            this.grbOutputs.Controls.Add(this.label3);
            this.grbOutputs.Controls.Add(this.label4);
            this.grbOutputs.Controls.Add(this.label5);
            this.grbOutputs.Controls.Add(this.label6);
            this.grbOutputs.Controls.Add(this.label7);
            this.grbOutputs.Controls.Add(this.label8);
            this.grbOutputs.Controls.Add(this.label9);
            this.grbOutputs.Controls.Add(this.label10);
            this.grbOutputs.Controls.Add(this.label11);
            this.grbOutputs.Controls.Add(this.label12);
            this.grbOutputs.Controls.Add(this.label13);
            this.grbOutputs.Controls.Add(this.label14);
            this.grbOutputs.Controls.Add(this.label15);
            this.grbOutputs.Controls.Add(this.label16);
            this.grbOutputs.Controls.Add(this.label20);
            this.grbOutputs.Controls.Add(this.picOut20);
            this.grbOutputs.Controls.Add(this.picOut21);
            this.grbOutputs.Controls.Add(this.picOut22);
            this.grbOutputs.Controls.Add(this.picOut23);
            this.grbOutputs.Controls.Add(this.picOut31);
            this.grbOutputs.Controls.Add(this.picOut30);
            this.grbOutputs.Controls.Add(this.picOut29);
            this.grbOutputs.Controls.Add(this.picOut28);
            this.grbOutputs.Controls.Add(this.picOut27);
            this.grbOutputs.Controls.Add(this.picOut26);
            this.grbOutputs.Controls.Add(this.picOut25);
            this.grbOutputs.Controls.Add(this.picOut24);
            this.grbOutputs.Controls.Add(this.picOut17);
            this.grbOutputs.Controls.Add(this.picOut19);
            this.grbOutputs.Controls.Add(this.picOut18);
            this.grbOutputs.Controls.Add(this.picOut16);
            this.grbOutputs.Controls.Add(this.picOut0);
            this.grbOutputs.Controls.Add(this.btnReadOutput);
            this.grbOutputs.Location = new System.Drawing.Point(583, 3);
            this.grbOutputs.Size = new System.Drawing.Size(572, 259);
            this.grbOutputs.Text = "Outputs";
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Text = "label1";
            this.label2.Location = new System.Drawing.Point(146, 19);
            this.label2.Text = "label2";
            this.label3.Location = new System.Drawing.Point(286, 19);
            this.label3.Text = "label3";
            this.label4.Location = new System.Drawing.Point(426, 19);
            this.label4.Text = "label4";
            this.label5.Location = new System.Drawing.Point(6, 45);
            this.label5.Text = "label5";
            this.label6.Location = new System.Drawing.Point(146, 45);
            this.label6.Text = "label6";
            this.label7.Location = new System.Drawing.Point(286, 45);
            this.label7.Text = "label7";
            this.label8.Location = new System.Drawing.Point(426, 45);
            this.label8.Text = "label8";
            this.label9.Location = new System.Drawing.Point(6, 71);
            this.label9.Text = "label9";
            this.label10.Location = new System.Drawing.Point(146, 71);
            this.label10.Text = "label10";
            this.label11.Location = new System.Drawing.Point(286, 71);
            this.label11.Text = "label11";
            this.label12.Location = new System.Drawing.Point(426, 71);
            this.label12.Text = "label12";
            this.label13.Location = new System.Drawing.Point(6, 97);
            this.label13.Text = "label13";
            this.label14.Location = new System.Drawing.Point(146, 97);
            this.label14.Text = "label14";
            this.label15.Location = new System.Drawing.Point(286, 97);
            this.label15.Text = "label15";
            this.label16.Location = new System.Drawing.Point(426, 97);
            this.label16.Text = "label16";
            this.label20.Location = new System.Drawing.Point(6, 123);
            this.label20.Text = "label20";
            this.picOut20.Location = new System.Drawing.Point(146, 123);
            this.picOut20.Tag = false;
            this.picOut20.Size = new System.Drawing.Size(16, 16);
            this.picOut20.Click += new System.EventHandler(this.output_Click);
            this.picOut21.Location = new System.Drawing.Point(286, 123);
            this.picOut21.Tag = false;
            this.picOut21.Size = new System.Drawing.Size(16, 16);
            this.picOut21.Click += new System.EventHandler(this.output_Click);
            this.picOut22.Location = new System.Drawing.Point(426, 123);
            this.picOut22.Tag = false;
            this.picOut22.Size = new System.Drawing.Size(16, 16);
            this.picOut22.Click += new System.EventHandler(this.output_Click);
            this.picOut23.Location = new System.Drawing.Point(6, 149);
            this.picOut23.Tag = false;
            this.picOut23.Size = new System.Drawing.Size(16, 16);
            this.picOut23.Click += new System.EventHandler(this.output_Click);
            this.picOut31.Location = new System.Drawing.Point(146, 149);
            this.picOut31.Tag = false;
            this.picOut31.Size = new System.Drawing.Size(16, 16);
            this.picOut31.Click += new System.EventHandler(this.output_Click);
            this.picOut30.Location = new System.Drawing.Point(286, 149);
            this.picOut30.Tag = false;
            this.picOut30.Size = new System.Drawing.Size(16, 16);
            this.picOut30.Click += new System.EventHandler(this.output_Click);
            this.picOut29.Location = new System.Drawing.Point(426, 149);
            this.picOut29.Tag = false;
            this.picOut29.Size = new System.Drawing.Size(16, 16);
            this.picOut29.Click += new System.EventHandler(this.output_Click);
            this.picOut28.Location = new System.Drawing.Point(6, 175);
            this.picOut28.Tag = false;
            this.picOut28.Size = new System.Drawing.Size(16, 16);
            this.picOut28.Click += new System.EventHandler(this.output_Click);
            this.picOut27.Location = new System.Drawing.Point(146, 175);
            this.picOut27.Tag = false;
            this.picOut27.Size = new System.Drawing.Size(16, 16);
            this.picOut27.Click += new System.EventHandler(this.output_Click);
            this.picOut26.Location = new System.Drawing.Point(286, 175);
            this.picOut26.Tag = false;
            this.picOut26.Size = new System.Drawing.Size(16, 16);
            this.picOut26.Click += new System.EventHandler(this.output_Click);
            this.picOut25.Location = new System.Drawing.Point(426, 175);
            this.picOut25.Tag = false;
            this.picOut25.Size = new System.Drawing.Size(16, 16);
            this.picOut25.Click += new System.EventHandler(this.output_Click);
            this.picOut24.Location = new System.Drawing.Point(6, 201);
            this.picOut24.Tag = false;
            this.picOut24.Size = new System.Drawing.Size(16, 16);
            this.picOut24.Click += new System.EventHandler(this.output_Click);
            this.picOut17.Location = new System.Drawing.Point(146, 201);
            this.picOut17.Tag = false;
            this.picOut17.Size = new System.Drawing.Size(16, 16);
            this.picOut17.Click += new System.EventHandler(this.output_Click);
            this.picOut19.Location = new System.Drawing.Point(286, 201);
            this.picOut19.Tag = false;
            this.picOut19.Size = new System.Drawing.Size(16, 16);
            this.picOut19.Click += new System.EventHandler(this.output_Click);
            this.picOut18.Location = new System.Drawing.Point(426, 201);
            this.picOut18.Tag = false;
            this.picOut18.Size = new System.Drawing.Size(16, 16);
            this.picOut18.Click += new System.EventHandler(this.output_Click);
            this.picOut16.Location = new System.Drawing.Point(6, 227);
            this.picOut16.Tag = false;
            this.picOut16.Size = new System.Drawing.Size(16, 16);
            this.picOut16.Click += new System.EventHandler(this.output_Click);
            this.picOut0.Location = new System.Drawing.Point(146, 227);
            this.picOut0.Tag = false;
            this.picOut0.Size = new System.Drawing.Size(16, 16);
            this.picOut0.Click += new System.EventHandler(this.output_Click);
            this.btnReadOutput.Location = new System.Drawing.Point(286, 227);
            this.btnReadOutput.Text = "Read Output";
            this.btnReadOutput.Click += new System.EventHandler(this.btnReadOutput_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.grbManuStatus);
            this.tabPage5.Controls.Add(this.grbOperationTime);
            this.tabPage5.Controls.Add(this.grbError);
            this.tabPage5.Controls.Add(this.grbPowerSupply);
            this.tabPage5.Controls.Add(this.grbTempearture);
            this.tabPage5.Controls.Add(this.grbDebounceTime);
            this.tabPage5.Controls.Add(this.grbInputMapping);
            this.tabPage5.Controls.Add(this.grbAnalog);
            this.tabPage5.Controls.Add(this.grbErrorList);
            this.tabPage5.Controls.Add(this.grbAutoRun);
            this.tabPage5.Controls.Add(this.grbResolverSet);
            this.tabPage5.Controls.Add(this.grbChopperSettings);
            this.tabPage5.Controls.Add(this.grbCamController);
            this.tabPage5.Controls.Add(this.grbSyncMark);
            this.tabPage5.Controls.Add(this.grbFeedbackSystem);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.grbDualDriveSettings);
            this.tabPage5.Controls.Add(this.rdbAny);
            this.tabPage5.Controls.Add(this.rdbCyclic);
            this.tabPage5.Controls.Add(this.rdbJoystick);
            this.tabPage5.Controls.Add(this.grpULC);
            this.tabPage5.Controls.Add(this.grbMDSModul);
            this.tabPage5.Controls.Add(this.grbIKers);
            this.tabPage5.Controls.Add(this.grbBissCalibration);
            this.tabPage5.Controls.Add(this.grpRippleCompensation);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Settings";
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // grbManuStatus
            // 
            this.grbManuStatus.Controls.Add(this.chkMStatus22);
            this.grbManuStatus.Controls.Add(this.chkMStatus23);
            this.grbManuStatus.Controls.Add(this.chkMStatus21);
            this.grbManuStatus.Controls.Add(this.chkMStatus20);
            this.grbManuStatus.Controls.Add(this.chkMStatus19);
            this.grbManuStatus.Controls.Add(this.chkMStatus0);
            this.grbManuStatus.Controls.Add(this.chkMStatus18);
            this.grbManuStatus.Controls.Add(this.chkMStatus1);
            this.grbManuStatus.Controls.Add(this.chkMStatus17);
            this.grbManuStatus.Controls.Add(this.chkMStatus2);
            this.grbManuStatus.Controls.Add(this.chkMStatus16);
            this.grbManuStatus.Controls.Add(this.chkMStatus3);
            this.grbManuStatus.Controls.Add(this.chkMStatus15);
            this.grbManuStatus.Controls.Add(this.chkMStatus4);
            this.grbManuStatus.Controls.Add(this.chkMStatus5);
            this.grbManuStatus.Controls.Add(this.chkMStatus25);
            this.grbManuStatus.Controls.Add(this.chkMStatus24);
            this.grbManuStatus.Controls.Add(this.chkMStatus26);
            this.grbManuStatus.Controls.Add(this.chkMStatus28);
            this.grbManuStatus.Controls.Add(this.chkMStatus27);
            this.grbManuStatus.Controls.Add(this.chkMStatus31);
            this.grbManuStatus.Controls.Add(this.chkMStatus14);
            this.grbManuStatus.Controls.Add(this.chkMStatus30);
            this.grbManuStatus.Controls.Add(this.chkMStatus29);
            this.grbManuStatus.Controls.Add(this.btnReadManStatus);
            this.grbManuStatus.Location = new System.Drawing.Point(3, 29);
            this.grbManuStatus.Size = new System.Drawing.Size(572, 207);
            this.grbManuStatus.Text = "Manu Status";
            this.chkMStatus22.Location = new System.Drawing.Point(6, 19);
            this.chkMStatus22.Text = "MStatus 22";
            this.chkMStatus23.Location = new System.Drawing.Point(146, 19);
            this.chkMStatus23.Text = "MStatus 23";
            this.chkMStatus21.Location = new System.Drawing.Point(286, 19);
            this.chkMStatus21.Text = "MStatus 21";
            this.chkMStatus20.Location = new System.Drawing.Point(426, 19);
            this.chkMStatus20.Text = "MStatus 20";
            this.chkMStatus19.Location = new System.Drawing.Point(6, 45);
            this.chkMStatus19.Text = "MStatus 19";
            this.chkMStatus0.Location = new System.Drawing.Point(146, 45);
            this.chkMStatus0.Text = "MStatus 0";
            this.chkMStatus18.Location = new System.Drawing.Point(286, 45);
            this.chkMStatus18.Text = "MStatus 18";
            this.chkMStatus1.Location = new System.Drawing.Point(426, 45);
            this.chkMStatus1.Text = "MStatus 1";
            this.chkMStatus17.Location = new System.Drawing.Point(6, 71);
            this.chkMStatus17.Text = "MStatus 17";
            this.chkMStatus2.Location = new System.Drawing.Point(146, 71);
            this.chkMStatus2.Text = "MStatus 2";
            this.chkMStatus16.Location = new System.Drawing.Point(286, 71);
            this.chkMStatus16.Text = "MStatus 16";
            this.chkMStatus3.Location = new System.Drawing.Point(426, 71);
            this.chkMStatus3.Text = "MStatus 3";
            this.chkMStatus15.Location = new System.Drawing.Point(6, 97);
            this.chkMStatus15.Text = "MStatus 15";
            this.chkMStatus4.Location = new System.Drawing.Point(146, 97);
            this.chkMStatus4.Text = "MStatus 4";
            this.chkMStatus5.Location = new System.Drawing.Point(286, 97);
            this.chkMStatus5.Text = "MStatus 5";
            this.chkMStatus25.Location = new System.Drawing.Point(426, 97);
            this.chkMStatus25.Text = "MStatus 25";
            this.chkMStatus24.Location = new System.Drawing.Point(6, 123);
            this.chkMStatus24.Text = "MStatus 24";
            this.chkMStatus26.Location = new System.Drawing.Point(146, 123);
            this.chkMStatus26.Text = "MStatus 26";
            this.chkMStatus26.CheckedChanged += new System.EventHandler(this.chkMStatus26_CheckedChanged);
            this.chkMStatus28.Location = new System.Drawing.Point(286, 123);
            this.chkMStatus28.Text = "MStatus 28";
            this.chkMStatus27.Location = new System.Drawing.Point(426, 123);
            this.chkMStatus27.Text = "MStatus 27";
            this.chkMStatus31.Location = new System.Drawing.Point(6, 149);
            this.chkMStatus31.Text = "MStatus 31";
            this.chkMStatus14.Location = new System.Drawing.Point(146, 149);
            this.chkMStatus14.Text = "MStatus 14";
            this.chkMStatus30.Location = new System.Drawing.Point(286, 149);
            this.chkMStatus30.Text = "MStatus 30";
            this.chkMStatus29.Location = new System.Drawing.Point(426, 149);
            this.chkMStatus29.Text = "MStatus 29";
            this.btnReadManStatus.Location = new System.Drawing.Point(6, 175);
            this.btnReadManStatus.Text = "Read Man Status";
            this.btnReadManStatus.Click += new System.EventHandler(this.btnReadManStatus_Click);
            // 
            // grbOperationTime
            // 
            this.grbOperationTime.Controls.Add(this.labOperationTime);
            this.grbOperationTime.Controls.Add(this.btnReadOperationTime);
            this.grbOperationTime.Location = new System.Drawing.Point(583, 29);
            this.grbOperationTime.Size = new System.Drawing.Size(292, 51);
            this.grbOperationTime.Text = "Operation Time";
            this.labOperationTime.Location = new System.Drawing.Point(6, 19);
            this.labOperationTime.Text = "Operation Time";
            this.btnReadOperationTime.Location = new System.Drawing.Point(146, 19);
            this.btnReadOperationTime.Text = "Read Operation Time";
            this.btnReadOperationTime.Click += new System.EventHandler(this.btnReadOperationTime_Click);
            // 
            // grbError
            // 
            this.grbError.Controls.Add(this.labLastError);
            this.grbError.Controls.Add(this.btnReadLastError);
            this.grbError.Location = new System.Drawing.Point(583, 83);
            this.grbError.Size = new System.Drawing.Size(292, 51);
            this.grbError.Text = "Error";
            this.labLastError.Location = new System.Drawing.Point(6, 19);
            this.labLastError.Text = "Last Error";
            this.btnReadLastError.Location = new System.Drawing.Point(146, 19);
            this.btnReadLastError.Text = "Read Last Error";
            this.btnReadLastError.Click += new System.EventHandler(this.btnReadLastError_Click);
            // 
            // grbPowerSupply
            // 
            this.grbPowerSupply.Controls.Add(this.labInputVoltage);
            this.grbPowerSupply.Controls.Add(this.lab1_9V);
            this.grbPowerSupply.Controls.Add(this.lab24V);
            this.grbPowerSupply.Controls.Add(this.lab5V);
            this.grbPowerSupply.Controls.Add(this.lab3_3V);
            this.grbPowerSupply.Controls.Add(this.lab1V);
            this.grbPowerSupply.Controls.Add(this.labIstV6);
            this.grbPowerSupply.Controls.Add(this.labIstV5);
            this.grbPowerSupply.Controls.Add(this.labIstV4);
            this.grbPowerSupply.Controls.Add(this.labIstV3);
            this.grbPowerSupply.Controls.Add(this.labIstV2);
            this.grbPowerSupply.Controls.Add(this.labIstV1);
            this.grbPowerSupply.Controls.Add(this.labIstV0);
            this.grbPowerSupply.Controls.Add(this.btnReadVoltageMonitor);
            this.grbPowerSupply.Controls.Add(this.btnResetVoltage);
            this.grbPowerSupply.Location = new System.Drawing.Point(583, 137);
            this.grbPowerSupply.Size = new System.Drawing.Size(572, 129);
            this.grbPowerSupply.Text = "Power Supply";
            this.grbPowerSupply.Enter += new System.EventHandler(this.grbPowerSupply_Enter);
            this.labInputVoltage.Location = new System.Drawing.Point(6, 19);
            this.labInputVoltage.Text = "Input Voltage";
            this.lab1_9V.Location = new System.Drawing.Point(146, 19);
            this.lab1_9V.Text = "1_9 V";
            this.lab24V.Location = new System.Drawing.Point(286, 19);
            this.lab24V.Text = "24 V";
            this.lab5V.Location = new System.Drawing.Point(426, 19);
            this.lab5V.Text = "5 V";
            this.lab3_3V.Location = new System.Drawing.Point(6, 45);
            this.lab3_3V.Text = "3_3 V";
            this.lab1V.Location = new System.Drawing.Point(146, 45);
            this.lab1V.Text = "1 V";
            this.labIstV6.Location = new System.Drawing.Point(286, 45);
            this.labIstV6.Text = "Ist V 6";
            this.labIstV5.Location = new System.Drawing.Point(426, 45);
            this.labIstV5.Text = "Ist V 5";
            this.labIstV4.Location = new System.Drawing.Point(6, 71);
            this.labIstV4.Text = "Ist V 4";
            this.labIstV3.Location = new System.Drawing.Point(146, 71);
            this.labIstV3.Text = "Ist V 3";
            this.labIstV2.Location = new System.Drawing.Point(286, 71);
            this.labIstV2.Text = "Ist V 2";
            this.labIstV1.Location = new System.Drawing.Point(426, 71);
            this.labIstV1.Text = "Ist V 1";
            this.labIstV0.Location = new System.Drawing.Point(6, 97);
            this.labIstV0.Text = "Ist V 0";
            this.btnReadVoltageMonitor.Location = new System.Drawing.Point(146, 97);
            this.btnReadVoltageMonitor.Text = "Read Voltage Monitor";
            this.btnReadVoltageMonitor.Click += new System.EventHandler(this.btnReadVoltageMonitor_Click);
            this.btnResetVoltage.Location = new System.Drawing.Point(286, 97);
            this.btnResetVoltage.Text = "Reset Min/Max";
            this.btnResetVoltage.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // grbTempearture
            // 
            this.grbTempearture.Controls.Add(this.labTempDrive);
            this.grbTempearture.Controls.Add(this.labTempMotor);
            this.grbTempearture.Controls.Add(this.btnReadTemperature);
            this.grbTempearture.Location = new System.Drawing.Point(3, 239);
            this.grbTempearture.Size = new System.Drawing.Size(432, 51);
            this.grbTempearture.Text = "Temperature";
            this.labTempDrive.Location = new System.Drawing.Point(6, 19);
            this.labTempDrive.Text = "Temp Drive";
            this.labTempMotor.Location = new System.Drawing.Point(146, 19);
            this.labTempMotor.Text = "Temp Motor";
            this.btnReadTemperature.Location = new System.Drawing.Point(286, 19);
            this.btnReadTemperature.Text = "Read Temperature";
            this.btnReadTemperature.Click += new System.EventHandler(this.btnReadTemperature_Click);
            // 
            // grbDebounceTime
            // 
            this.grbDebounceTime.Controls.Add(this.comSelectInput);
            this.grbDebounceTime.Controls.Add(this.label17);
            this.grbDebounceTime.Controls.Add(this.tebDebounceTime);
            this.grbDebounceTime.Controls.Add(this.btnWriteDebounceTime);
            this.grbDebounceTime.Location = new System.Drawing.Point(583, 269);
            this.grbDebounceTime.Size = new System.Drawing.Size(572, 51);
            this.grbDebounceTime.Text = "Debounce Time";
            this.comSelectInput.Items.AddRange(new object[] {
                "Input 1",
                "Input 2",
                "Input 3",
                "Input 4",
                "Input 5",
                "Input 6",
                "Input 7",
                "Input 8"});
            this.comSelectInput.Location = new System.Drawing.Point(6, 19);
            this.comSelectInput.SelectedIndexChanged += new System.EventHandler(this.comSelectInput_SelectedIndexChanged);
            this.label17.Location = new System.Drawing.Point(146, 19);
            this.label17.Text = "label17";
            this.tebDebounceTime.Location = new System.Drawing.Point(286, 19);
            this.btnWriteDebounceTime.Location = new System.Drawing.Point(426, 19);
            this.btnWriteDebounceTime.Text = "Write Debounce Time";
            this.btnWriteDebounceTime.Click += new System.EventHandler(this.btnWriteDebounceTime_Click);
            // 
            // grbInputMapping
            // 
            this.grbInputMapping.Controls.Add(this.comInputMapping);
            this.grbInputMapping.Controls.Add(this.labIMObject);
            this.grbInputMapping.Controls.Add(this.tebIMObject);
            this.grbInputMapping.Controls.Add(this.labIMIndex);
            this.grbInputMapping.Controls.Add(this.tebISObject);
            this.grbInputMapping.Controls.Add(this.labIMData1);
            this.grbInputMapping.Controls.Add(this.tebID1Object);
            this.grbInputMapping.Controls.Add(this.label23);
            this.grbInputMapping.Controls.Add(this.tebID2Object);
            this.grbInputMapping.Controls.Add(this.btnWriteIM);
            this.grbInputMapping.Controls.Add(this.grbTrigger);
            this.grbInputMapping.Location = new System.Drawing.Point(3, 293);
            this.grbInputMapping.Size = new System.Drawing.Size(584, 158);
            this.grbInputMapping.Text = "Input Mapping";
            this.comInputMapping.Items.AddRange(new object[] {
                "Input 1",
                "Input 2",
                "Input 3",
                "Input 4",
                "Input 5",
                "Input 6",
                "Input 7",
                "Input 8"});
            this.comInputMapping.Location = new System.Drawing.Point(6, 19);
            this.comInputMapping.SelectedIndexChanged += new System.EventHandler(this.comInputMapping_SelectedIndexChanged);
            this.labIMObject.Location = new System.Drawing.Point(146, 19);
            this.labIMObject.Text = "IMObject";
            this.tebIMObject.Location = new System.Drawing.Point(286, 19);
            this.labIMIndex.Location = new System.Drawing.Point(426, 19);
            this.labIMIndex.Text = "IMIndex";
            this.tebISObject.Location = new System.Drawing.Point(6, 45);
            this.labIMData1.Location = new System.Drawing.Point(146, 45);
            this.labIMData1.Text = "IMData 1";
            this.tebID1Object.Location = new System.Drawing.Point(286, 45);
            this.label23.Location = new System.Drawing.Point(426, 45);
            this.label23.Text = "label23";
            this.tebID2Object.Location = new System.Drawing.Point(6, 71);
            this.btnWriteIM.Location = new System.Drawing.Point(146, 71);
            this.btnWriteIM.Text = "Write IM";
            this.btnWriteIM.Click += new System.EventHandler(this.btnWriteIM_Click);
            // 
            // grbTrigger
            // 
            this.grbTrigger.Controls.Add(this.chkEdgeNeg0);
            this.grbTrigger.Controls.Add(this.chkEdgePos0);
            this.grbTrigger.Controls.Add(this.chkEdgeNeg1);
            this.grbTrigger.Controls.Add(this.chkEdgePos1);
            this.grbTrigger.Location = new System.Drawing.Point(6, 97);
            this.grbTrigger.Size = new System.Drawing.Size(572, 51);
            this.grbTrigger.Text = "Trigger";
            this.chkEdgeNeg0.Location = new System.Drawing.Point(6, 19);
            this.chkEdgeNeg0.Text = "Edge Neg 0";
            this.chkEdgePos0.Location = new System.Drawing.Point(146, 19);
            this.chkEdgePos0.Text = "Edge Pos 0";
            this.chkEdgeNeg1.Location = new System.Drawing.Point(286, 19);
            this.chkEdgeNeg1.Text = "Edge Neg 1";
            this.chkEdgePos1.Location = new System.Drawing.Point(426, 19);
            this.chkEdgePos1.Text = "Edge Pos 1";
            // 
            // grbAnalog
            // 
            this.grbAnalog.Controls.Add(this.comAnalogSelect);
            this.grbAnalog.Controls.Add(this.labAnalogIn);
            this.grbAnalog.Controls.Add(this.labAninRaw);
            this.grbAnalog.Controls.Add(this.labAnObject);
            this.grbAnalog.Controls.Add(this.tebAnObject);
            this.grbAnalog.Controls.Add(this.labAnIndex);
            this.grbAnalog.Controls.Add(this.tebAnIndex);
            this.grbAnalog.Controls.Add(this.labAnDelta);
            this.grbAnalog.Controls.Add(this.tebAnDelta);
            this.grbAnalog.Controls.Add(this.labScaleNum);
            this.grbAnalog.Controls.Add(this.tebScaleFNum);
            this.grbAnalog.Controls.Add(this.labScaleDen);
            this.grbAnalog.Controls.Add(this.tebScaleFDen);
            this.grbAnalog.Controls.Add(this.btnReadAnalog);
            this.grbAnalog.Controls.Add(this.btnWriteAnalog);
            this.grbAnalog.Controls.Add(this.grbUpdateMode);
            this.grbAnalog.Location = new System.Drawing.Point(583, 323);
            this.grbAnalog.Size = new System.Drawing.Size(584, 184);
            this.grbAnalog.Text = "Analog";
            this.comAnalogSelect.Items.AddRange(new object[] {
                "Analog Input 1",
                "Analog Input 2"});
            this.comAnalogSelect.Location = new System.Drawing.Point(6, 19);
            this.labAnalogIn.Location = new System.Drawing.Point(146, 19);
            this.labAnalogIn.Text = "Analog In";
            this.labAninRaw.Location = new System.Drawing.Point(286, 19);
            this.labAninRaw.Text = "Anin Raw";
            this.labAnObject.Location = new System.Drawing.Point(426, 19);
            this.labAnObject.Text = "An Object";
            this.tebAnObject.Location = new System.Drawing.Point(6, 45);
            this.labAnIndex.Location = new System.Drawing.Point(146, 45);
            this.labAnIndex.Text = "An Index";
            this.tebAnIndex.Location = new System.Drawing.Point(286, 45);
            this.labAnDelta.Location = new System.Drawing.Point(426, 45);
            this.labAnDelta.Text = "An Delta";
            this.tebAnDelta.Location = new System.Drawing.Point(6, 71);
            this.labScaleNum.Location = new System.Drawing.Point(146, 71);
            this.labScaleNum.Text = "Scale Num";
            this.tebScaleFNum.Location = new System.Drawing.Point(286, 71);
            this.labScaleDen.Location = new System.Drawing.Point(426, 71);
            this.labScaleDen.Text = "Scale Den";
            this.tebScaleFDen.Location = new System.Drawing.Point(6, 97);
            this.btnReadAnalog.Location = new System.Drawing.Point(146, 97);
            this.btnReadAnalog.Text = "Read Analog";
            this.btnReadAnalog.Click += new System.EventHandler(this.btnReadAnalog_Click);
            this.btnWriteAnalog.Location = new System.Drawing.Point(286, 97);
            this.btnWriteAnalog.Text = "Write Analog";
            this.btnWriteAnalog.Click += new System.EventHandler(this.btnWriteAnalog_Click);
            // 
            // grbUpdateMode
            // 
            this.grbUpdateMode.Controls.Add(this.rdbUM0Objects);
            this.grbUpdateMode.Controls.Add(this.rdbUM1Objects);
            this.grbUpdateMode.Controls.Add(this.rdbUM2Objects);
            this.grbUpdateMode.Controls.Add(this.rdbUM3Objects);
            this.grbUpdateMode.Location = new System.Drawing.Point(6, 123);
            this.grbUpdateMode.Size = new System.Drawing.Size(572, 51);
            this.grbUpdateMode.Text = "Update Mode";
            this.rdbUM0Objects.Location = new System.Drawing.Point(6, 19);
            this.rdbUM0Objects.Text = "UM 0 Objects";
            this.rdbUM1Objects.Location = new System.Drawing.Point(146, 19);
            this.rdbUM1Objects.Text = "UM 1 Objects";
            this.rdbUM2Objects.Location = new System.Drawing.Point(286, 19);
            this.rdbUM2Objects.Text = "UM 2 Objects";
            this.rdbUM3Objects.Location = new System.Drawing.Point(426, 19);
            this.rdbUM3Objects.Text = "UM 3 Objects";
            // 
            // grbErrorList
            // 
            this.grbErrorList.Controls.Add(this.btnReadErrorList);
            this.grbErrorList.Controls.Add(this.btnClearErrorList);
            this.grbErrorList.Controls.Add(this.tebErrors);
            this.grbErrorList.Location = new System.Drawing.Point(3, 454);
            this.grbErrorList.Size = new System.Drawing.Size(412, 155);
            this.grbErrorList.Text = "Error List";
            this.btnReadErrorList.Location = new System.Drawing.Point(6, 19);
            this.btnReadErrorList.Text = "Read Error List";
            this.btnReadErrorList.Click += new System.EventHandler(this.btnReadErrorList_Click);
            this.btnClearErrorList.Location = new System.Drawing.Point(146, 19);
            this.btnClearErrorList.Text = "Clear Error List";
            this.btnClearErrorList.Click += new System.EventHandler(this.btnClearErrorList_Click);
            this.tebErrors.Location = new System.Drawing.Point(6, 45);
            this.tebErrors.Multiline = true;
            this.tebErrors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tebErrors.Size = new System.Drawing.Size(400, 100);
            // 
            // grbAutoRun
            // 
            this.grbAutoRun.Controls.Add(this.chkCanOpenCdr);
            this.grbAutoRun.Controls.Add(this.chkAutoRunEnable);
            this.grbAutoRun.Controls.Add(this.chkChangeDirection);
            this.grbAutoRun.Controls.Add(this.labCycleTime);
            this.grbAutoRun.Controls.Add(this.tebCycleTime);
            this.grbAutoRun.Controls.Add(this.labInfoCycles);
            this.grbAutoRun.Controls.Add(this.numcycle);
            this.grbAutoRun.Controls.Add(this.labCycleCounter);
            this.grbAutoRun.Controls.Add(this.labPos1);
            this.grbAutoRun.Controls.Add(this.tebPos1);
            this.grbAutoRun.Controls.Add(this.labPos2);
            this.grbAutoRun.Controls.Add(this.tebPos2);
            this.grbAutoRun.Controls.Add(this.labVel1);
            this.grbAutoRun.Controls.Add(this.tebVel);
            this.grbAutoRun.Controls.Add(this.labVel2);
            this.grbAutoRun.Controls.Add(this.tebVel2);
            this.grbAutoRun.Controls.Add(this.labSelFactor);
            this.grbAutoRun.Controls.Add(this.txtSelFactor);
            this.grbAutoRun.Controls.Add(this.labSelUnit);
            this.grbAutoRun.Controls.Add(this.comUnit);
            this.grbAutoRun.Controls.Add(this.labResPerRot);
            this.grbAutoRun.Controls.Add(this.labResPerRotValue);
            this.grbAutoRun.Controls.Add(this.labGleich);
            this.grbAutoRun.Controls.Add(this.labGeteilt);
            this.grbAutoRun.Controls.Add(this.labActualPosition);
            this.grbAutoRun.Controls.Add(this.labTempCyclic);
            this.grbAutoRun.Controls.Add(this.labError);
            this.grbAutoRun.Controls.Add(this.labSendVelocitiy);
            this.grbAutoRun.Controls.Add(this.btnWriteAutoRun);
            this.grbAutoRun.Location = new System.Drawing.Point(583, 510);
            this.grbAutoRun.Size = new System.Drawing.Size(572, 233);
            this.grbAutoRun.Text = "Auto Run";
            this.chkCanOpenCdr.Location = new System.Drawing.Point(6, 19);
            this.chkCanOpenCdr.Text = "Can Open Cdr";
            this.chkCanOpenCdr.CheckStateChanged += new System.EventHandler(this.chkCanOpenCdr_CheckStateChanged);
            this.chkCanOpenCdr.CheckedChanged += new System.EventHandler(this.chkCanOpenCdr_CheckedChanged);
            this.chkAutoRunEnable.Location = new System.Drawing.Point(146, 19);
            this.chkAutoRunEnable.Text = "Auto Run Enable";
            this.chkChangeDirection.Location = new System.Drawing.Point(286, 19);
            this.chkChangeDirection.Text = "Change Direction";
            this.chkChangeDirection.CheckedChanged += new System.EventHandler(this.chkChangeDirection_CheckedChanged);
            this.labCycleTime.Location = new System.Drawing.Point(426, 19);
            this.labCycleTime.Text = "Cycle Time";
            this.tebCycleTime.Location = new System.Drawing.Point(6, 45);
            this.labInfoCycles.Location = new System.Drawing.Point(146, 45);
            this.labInfoCycles.Text = "Info Cycles";
            this.numcycle.Location = new System.Drawing.Point(286, 45);
            this.numcycle.Maximum = 2147483647;
            this.numcycle.Enter += new System.EventHandler(this.numcycle_Enter);
            this.numcycle.Leave += new System.EventHandler(this.numcycle_Leave);
            this.labCycleCounter.Location = new System.Drawing.Point(426, 45);
            this.labCycleCounter.Text = "Cycle Counter";
            this.labPos1.Location = new System.Drawing.Point(6, 71);
            this.labPos1.Text = "Pos 1";
            this.tebPos1.Location = new System.Drawing.Point(146, 71);
            this.labPos2.Location = new System.Drawing.Point(286, 71);
            this.labPos2.Text = "Pos 2";
            this.tebPos2.Location = new System.Drawing.Point(426, 71);
            this.labVel1.Location = new System.Drawing.Point(6, 97);
            this.labVel1.Text = "Vel 1";
            this.tebVel.Location = new System.Drawing.Point(146, 97);
            this.labVel2.Location = new System.Drawing.Point(286, 97);
            this.labVel2.Text = "Vel 2";
            this.tebVel2.Location = new System.Drawing.Point(426, 97);
            this.labSelFactor.Location = new System.Drawing.Point(6, 123);
            this.labSelFactor.Text = "Sel Factor";
            this.txtSelFactor.Location = new System.Drawing.Point(146, 123);
            this.txtSelFactor.Text = "1";
            this.labSelUnit.Location = new System.Drawing.Point(286, 123);
            this.labSelUnit.Text = "Sel Unit";
            this.comUnit.Items.AddRange(new object[] {
                "mm",
                "µm",
                "°",
                "0.1°",
                "0.01°",
                "inc"});
            this.comUnit.Location = new System.Drawing.Point(426, 123);
            this.comUnit.SelectedIndexChanged += new System.EventHandler(this.comUnit_SelectedIndexChanged);
            this.labResPerRot.Location = new System.Drawing.Point(6, 149);
            this.labResPerRot.Text = "Res Per Rot";
            this.labResPerRotValue.Location = new System.Drawing.Point(146, 149);
            this.labResPerRotValue.Text = "Res Per Rot Value";
            this.labGleich.Location = new System.Drawing.Point(286, 149);
            this.labGleich.Text = "Gleich";
            this.labGeteilt.Location = new System.Drawing.Point(426, 149);
            this.labGeteilt.Text = "Geteilt";
            this.labActualPosition.Location = new System.Drawing.Point(6, 175);
            this.labActualPosition.Text = "Actual Position";
            this.labTempCyclic.Location = new System.Drawing.Point(146, 175);
            this.labTempCyclic.Text = "Temp Cyclic";
            this.labError.Location = new System.Drawing.Point(286, 175);
            this.labError.Text = "Error";
            this.labSendVelocitiy.Location = new System.Drawing.Point(426, 175);
            this.labSendVelocitiy.Text = "Send Velocitiy";
            this.btnWriteAutoRun.Location = new System.Drawing.Point(6, 201);
            this.btnWriteAutoRun.Text = "Start";
            this.btnWriteAutoRun.Click += new System.EventHandler(this.btnWriteAutoRun_Click);
            // 
            // grbResolverSet
            // 
            this.grbResolverSet.Controls.Add(this.labResFrequency);
            this.grbResolverSet.Controls.Add(this.comResolverFrequ);
            this.grbResolverSet.Controls.Add(this.labResolution);
            this.grbResolverSet.Controls.Add(this.comResolverResolution);
            this.grbResolverSet.Controls.Add(this.chkResError);
            this.grbResolverSet.Controls.Add(this.labResolverPos);
            this.grbResolverSet.Controls.Add(this.labIstResPos);
            this.grbResolverSet.Controls.Add(this.btnReadResolverSettings);
            this.grbResolverSet.Location = new System.Drawing.Point(3, 612);
            this.grbResolverSet.Size = new System.Drawing.Size(572, 77);
            this.grbResolverSet.Text = "Resolver Set";
            this.labResFrequency.Location = new System.Drawing.Point(6, 19);
            this.labResFrequency.Text = "Res Frequency";
            this.comResolverFrequ.Items.AddRange(new object[] {
                "Frequency 0",
                "Frequency 1",
                "Frequency 2",
                "Frequency 3",
                "Frequency 4",
                "Frequency 5",
                "Frequency 6",
                "Frequency 7",
                "Frequency 8",
                "Frequency 9",
                "Frequency 10",
                "Frequency 11",
                "Frequency 12",
                "Frequency 13",
                "Frequency 14",
                "Frequency 15",
                "Frequency 16",
                "Frequency 17",
                "Frequency 18",
                "Frequency 19",
                "Frequency 20"});
            this.comResolverFrequ.Location = new System.Drawing.Point(146, 19);
            this.comResolverFrequ.SelectedIndexChanged += new System.EventHandler(this.comResolverFrequ_SelectedIndexChanged);
            this.labResolution.Location = new System.Drawing.Point(286, 19);
            this.labResolution.Text = "Resolution";
            this.comResolverResolution.Items.AddRange(new object[] {
                "10 Bit",
                "12 Bit",
                "14 Bit",
                "16 Bit"});
            this.comResolverResolution.Location = new System.Drawing.Point(426, 19);
            this.comResolverResolution.SelectedIndexChanged += new System.EventHandler(this.comResolverResolution_SelectedIndexChanged);
            this.chkResError.Location = new System.Drawing.Point(6, 45);
            this.chkResError.Text = "Res Error";
            this.labResolverPos.Location = new System.Drawing.Point(146, 45);
            this.labResolverPos.Text = "Resolver Pos";
            this.labIstResPos.Location = new System.Drawing.Point(286, 45);
            this.labIstResPos.Text = "Ist Res Pos";
            this.btnReadResolverSettings.Location = new System.Drawing.Point(426, 45);
            this.btnReadResolverSettings.Text = "Read Resolver Settings";
            this.btnReadResolverSettings.Click += new System.EventHandler(this.btnReadResolverSettings_Click);
            // 
            // grbChopperSettings
            // 
            this.grbChopperSettings.Controls.Add(this.chkChopperEnable);
            this.grbChopperSettings.Controls.Add(this.labChopper);
            this.grbChopperSettings.Controls.Add(this.tebChopperVoltage);
            this.grbChopperSettings.Controls.Add(this.labChopperUnit);
            this.grbChopperSettings.Controls.Add(this.btnReadChopperVoltage);
            this.grbChopperSettings.Controls.Add(this.btnWriteChopperVoltage);
            this.grbChopperSettings.Location = new System.Drawing.Point(3, 692);
            this.grbChopperSettings.Size = new System.Drawing.Size(572, 77);
            this.grbChopperSettings.Text = "Chopper Settings";
            this.chkChopperEnable.Location = new System.Drawing.Point(6, 19);
            this.chkChopperEnable.Text = "Chopper Enable";
            this.labChopper.Location = new System.Drawing.Point(146, 19);
            this.labChopper.Text = "Chopper";
            this.tebChopperVoltage.Location = new System.Drawing.Point(286, 19);
            this.labChopperUnit.Location = new System.Drawing.Point(426, 19);
            this.labChopperUnit.Text = "Chopper Unit";
            this.btnReadChopperVoltage.Location = new System.Drawing.Point(6, 45);
            this.btnReadChopperVoltage.Text = "Read Chopper Voltage";
            this.btnReadChopperVoltage.Click += new System.EventHandler(this.btnReadChopperVoltage_Click);
            this.btnWriteChopperVoltage.Location = new System.Drawing.Point(146, 45);
            this.btnWriteChopperVoltage.Text = "Write Chopper Voltage";
            this.btnWriteChopperVoltage.Click += new System.EventHandler(this.btnWriteChopperVoltage_Click);
            // 
            // grbCamController
            // 
            this.grbCamController.Controls.Add(this.comCamController);
            this.grbCamController.Controls.Add(this.labOnPosition);
            this.grbCamController.Controls.Add(this.tebOnPosition);
            this.grbCamController.Controls.Add(this.labOffPosition);
            this.grbCamController.Controls.Add(this.tebOffPosition);
            this.grbCamController.Controls.Add(this.chkCamState);
            this.grbCamController.Controls.Add(this.btnReadCamContorller);
            this.grbCamController.Controls.Add(this.btnWriteCamController);
            this.grbCamController.Location = new System.Drawing.Point(583, 746);
            this.grbCamController.Size = new System.Drawing.Size(572, 77);
            this.grbCamController.Text = "Cam Controller";
            this.comCamController.Items.AddRange(new object[] {
                "Cam 2015h",
                "Cam 2016h",
                "Cam 2017h",
                "Cam 2018h"});
            this.comCamController.Location = new System.Drawing.Point(6, 19);
            this.comCamController.SelectedIndexChanged += new System.EventHandler(this.comCamController_SelectedIndexChanged);
            this.labOnPosition.Location = new System.Drawing.Point(146, 19);
            this.labOnPosition.Text = "On Position";
            this.tebOnPosition.Location = new System.Drawing.Point(286, 19);
            this.labOffPosition.Location = new System.Drawing.Point(426, 19);
            this.labOffPosition.Text = "Off Position";
            this.tebOffPosition.Location = new System.Drawing.Point(6, 45);
            this.chkCamState.Location = new System.Drawing.Point(146, 45);
            this.chkCamState.Text = "Cam State";
            this.btnReadCamContorller.Location = new System.Drawing.Point(286, 45);
            this.btnReadCamContorller.Text = "Read Cam Contorller";
            this.btnReadCamContorller.Click += new System.EventHandler(this.btnReadCamContorller_Click);
            this.btnWriteCamController.Location = new System.Drawing.Point(426, 45);
            this.btnWriteCamController.Text = "Write Cam Controller";
            this.btnWriteCamController.Click += new System.EventHandler(this.btnWriteCamController_Click);
            // 
            // grbSyncMark
            // 
            this.grbSyncMark.Controls.Add(this.comSyncMark);
            this.grbSyncMark.Controls.Add(this.labSyncIst);
            this.grbSyncMark.Controls.Add(this.labSyncPos);
            this.grbSyncMark.Controls.Add(this.tebSynPos);
            this.grbSyncMark.Controls.Add(this.labMaxMark);
            this.grbSyncMark.Controls.Add(this.tebMaxMark);
            this.grbSyncMark.Controls.Add(this.chkSyncOn);
            this.grbSyncMark.Controls.Add(this.chkCorrOn);
            this.grbSyncMark.Controls.Add(this.labWinOpen);
            this.grbSyncMark.Controls.Add(this.labWindowClose);
            this.grbSyncMark.Controls.Add(this.labSyncErrorCounter);
            this.grbSyncMark.Controls.Add(this.labSyncOk);
            this.grbSyncMark.Controls.Add(this.labSyncLost);
            this.grbSyncMark.Controls.Add(this.btnReadSync);
            this.grbSyncMark.Controls.Add(this.btnWriteSync);
            this.grbSyncMark.Controls.Add(this.grbSyncPol);
            this.grbSyncMark.Location = new System.Drawing.Point(3, 772);
            this.grbSyncMark.Size = new System.Drawing.Size(584, 184);
            this.grbSyncMark.Text = "Sync Mark";
            this.comSyncMark.Items.AddRange(new object[] {
                "Mark 2120h",
                "Mark 2121h",
                "Mark 2122h",
                "Mark 2123h",
                "Mark 2124h",
                "Mark 212Ah",
                "Sync Control"});
            this.comSyncMark.Location = new System.Drawing.Point(6, 19);
            this.comSyncMark.SelectedIndexChanged += new System.EventHandler(this.comSyncMark_SelectedIndexChanged);
            this.labSyncIst.Location = new System.Drawing.Point(146, 19);
            this.labSyncIst.Text = "Sync Ist";
            this.labSyncPos.Location = new System.Drawing.Point(286, 19);
            this.labSyncPos.Text = "Sync Pos";
            this.tebSynPos.Location = new System.Drawing.Point(426, 19);
            this.labMaxMark.Location = new System.Drawing.Point(6, 45);
            this.labMaxMark.Text = "Max Mark";
            this.tebMaxMark.Location = new System.Drawing.Point(146, 45);
            this.chkSyncOn.Location = new System.Drawing.Point(286, 45);
            this.chkSyncOn.Text = "Sync On";
            this.chkCorrOn.Location = new System.Drawing.Point(426, 45);
            this.chkCorrOn.Text = "Corr On";
            this.labWinOpen.Location = new System.Drawing.Point(6, 71);
            this.labWinOpen.Text = "Win Open";
            this.labWindowClose.Location = new System.Drawing.Point(146, 71);
            this.labWindowClose.Text = "Window Close";
            this.labSyncErrorCounter.Location = new System.Drawing.Point(286, 71);
            this.labSyncErrorCounter.Text = "Sync Error Counter";
            this.labSyncOk.Location = new System.Drawing.Point(426, 71);
            this.labSyncOk.Text = "Sync Ok";
            this.labSyncLost.Location = new System.Drawing.Point(6, 97);
            this.labSyncLost.Text = "Sync Lost";
            this.btnReadSync.Location = new System.Drawing.Point(146, 97);
            this.btnReadSync.Text = "Read Sync";
            this.btnReadSync.Click += new System.EventHandler(this.btnReadSync_Click);
            this.btnWriteSync.Location = new System.Drawing.Point(286, 97);
            this.btnWriteSync.Text = "Write Sync";
            this.btnWriteSync.Click += new System.EventHandler(this.btnWriteSync_Click);
            // 
            // grbSyncPol
            // 
            this.grbSyncPol.Controls.Add(this.rdbSyncP1);
            this.grbSyncPol.Controls.Add(this.rdbSyncP2);
            this.grbSyncPol.Controls.Add(this.rdbSyncP3);
            this.grbSyncPol.Controls.Add(this.rdbSyncP4);
            this.grbSyncPol.Location = new System.Drawing.Point(6, 123);
            this.grbSyncPol.Size = new System.Drawing.Size(572, 51);
            this.grbSyncPol.Text = "Sync Pol";
            this.rdbSyncP1.Location = new System.Drawing.Point(6, 19);
            this.rdbSyncP1.Text = "Sync P 1";
            this.rdbSyncP2.Location = new System.Drawing.Point(146, 19);
            this.rdbSyncP2.Text = "Sync P 2";
            this.rdbSyncP3.Location = new System.Drawing.Point(286, 19);
            this.rdbSyncP3.Text = "Sync P 3";
            this.rdbSyncP4.Location = new System.Drawing.Point(426, 19);
            this.rdbSyncP4.Text = "Sync P 4";
            // 
            // grbFeedbackSystem
            // 
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback3);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback4);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback2);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback1);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback5);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback6);
            this.grbFeedbackSystem.Controls.Add(this.rdbFeedback7);
            this.grbFeedbackSystem.Controls.Add(this.button1);
            this.grbFeedbackSystem.Controls.Add(this.btnWriteFeedbackSystem);
            this.grbFeedbackSystem.Location = new System.Drawing.Point(583, 826);
            this.grbFeedbackSystem.Enabled = false;
            this.grbFeedbackSystem.Size = new System.Drawing.Size(572, 103);
            this.grbFeedbackSystem.Text = "Feedback System";
            this.rdbFeedback3.Location = new System.Drawing.Point(6, 19);
            this.rdbFeedback3.Text = "Feedback 3";
            this.rdbFeedback4.Location = new System.Drawing.Point(146, 19);
            this.rdbFeedback4.Text = "Feedback 4";
            this.rdbFeedback2.Location = new System.Drawing.Point(286, 19);
            this.rdbFeedback2.Text = "Feedback 2";
            this.rdbFeedback1.Location = new System.Drawing.Point(426, 19);
            this.rdbFeedback1.Text = "Feedback 1";
            this.rdbFeedback5.Location = new System.Drawing.Point(6, 45);
            this.rdbFeedback5.Text = "Feedback 5";
            this.rdbFeedback6.Location = new System.Drawing.Point(146, 45);
            this.rdbFeedback6.Text = "Feedback 6";
            this.rdbFeedback7.Location = new System.Drawing.Point(286, 45);
            this.rdbFeedback7.Text = "Feedback 7";
            this.button1.Location = new System.Drawing.Point(426, 45);
            this.button1.Text = "Read";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.btnWriteFeedbackSystem.Location = new System.Drawing.Point(6, 71);
            this.btnWriteFeedbackSystem.Text = "Write";
            this.btnWriteFeedbackSystem.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labSetAnin0);
            this.groupBox3.Controls.Add(this.labHipInfo1);
            this.groupBox3.Controls.Add(this.labHipInfo2);
            this.groupBox3.Controls.Add(this.labHipInfo3);
            this.groupBox3.Controls.Add(this.btnAdjustAninn0);
            this.groupBox3.Location = new System.Drawing.Point(583, 932);
            this.groupBox3.Size = new System.Drawing.Size(572, 77);
            this.groupBox3.Text = "Analog Input 1 Adjust";
            this.labSetAnin0.Location = new System.Drawing.Point(6, 19);
            this.labSetAnin0.Text = "Set Anin 0";
            this.labHipInfo1.Location = new System.Drawing.Point(146, 19);
            this.labHipInfo1.Text = "Hip Info 1";
            this.labHipInfo2.Location = new System.Drawing.Point(286, 19);
            this.labHipInfo2.Text = "Hip Info 2";
            this.labHipInfo3.Location = new System.Drawing.Point(426, 19);
            this.labHipInfo3.Text = "Hip Info 3";
            this.btnAdjustAninn0.Location = new System.Drawing.Point(6, 45);
            this.btnAdjustAninn0.Text = "Adjust Aninn 0";
            this.btnAdjustAninn0.Click += new System.EventHandler(this.btnAdjustAninn0_Click);
            // 
            // grbDualDriveSettings
            // 
            this.grbDualDriveSettings.Controls.Add(this.labSelectDeviceType);
            this.grbDualDriveSettings.Controls.Add(this.comDeviceCalrenor);
            this.grbDualDriveSettings.Controls.Add(this.labContrastOffset);
            this.grbDualDriveSettings.Controls.Add(this.tebDisplayContOffs);
            this.grbDualDriveSettings.Controls.Add(this.labAxis);
            this.grbDualDriveSettings.Controls.Add(this.cmbSelectAxis);
            this.grbDualDriveSettings.Controls.Add(this.rdbnCh);
            this.grbDualDriveSettings.Controls.Add(this.rdblCh);
            this.grbDualDriveSettings.Controls.Add(this.rdbrCh);
            this.grbDualDriveSettings.Controls.Add(this.chkDMSI2C);
            this.grbDualDriveSettings.Controls.Add(this.chk50Nm);
            this.grbDualDriveSettings.Controls.Add(this.chk25);
            this.grbDualDriveSettings.Controls.Add(this.btnReadDualDrive);
            this.grbDualDriveSettings.Controls.Add(this.btnWriteDualDrive);
            this.grbDualDriveSettings.Location = new System.Drawing.Point(3, 959);
            this.grbDualDriveSettings.Size = new System.Drawing.Size(572, 129);
            this.grbDualDriveSettings.Text = "Dual Drive Settings";
            this.grbDualDriveSettings.Enter += new System.EventHandler(this.grbDualDriveSettings_Enter);
            this.labSelectDeviceType.Location = new System.Drawing.Point(6, 19);
            this.labSelectDeviceType.Text = "Select Device Type";
            this.comDeviceCalrenor.Items.AddRange(new object[] {
                "Device 0",
                "Device 1",
                "Device 2",
                "Device 3",
                "Device 4",
                "Device 5",
                "Device 6",
                "Device 7",
                "Device 8",
                "Device 9",
                "Device 10",
                "Device 11",
                "GER.1137 CLSH yoke",
                "GER.1147 Trim Axis Elevator",
                "GER.1147 Trim Axis Aileron",
                "GER.1147 Trim Axis Rudder",
                "Device 16",
                "Device 17",
                "Device 18",
                "Device 19",
                "Device 20",
                "Device 21",
                "Device 22",
                "Device 23",
                "Device 24",
                "Device 25",
                "Device 26",
                "Device 27",
                "Device 28",
                "Device 29",
                "Device 30",
                "Device 31",
                "Device 32",
                "Device 33",
                "Device 34",
                "Device 35",
                "Device 36",
                "Device 37",
                "Device 38",
                "Device 39",
                "Device 40",
                "Device 41",
                "Device 42"});
            this.comDeviceCalrenor.Location = new System.Drawing.Point(146, 19);
            this.labContrastOffset.Location = new System.Drawing.Point(286, 19);
            this.labContrastOffset.Text = "Contrast Offset";
            this.tebDisplayContOffs.Location = new System.Drawing.Point(426, 19);
            this.labAxis.Location = new System.Drawing.Point(6, 45);
            this.labAxis.Text = "Axis";
            this.labAxis.Visible = false;
            this.cmbSelectAxis.Items.AddRange(new object[] {
                "Axis 0",
                "Axis 1"});
            this.cmbSelectAxis.Location = new System.Drawing.Point(146, 45);
            this.cmbSelectAxis.Visible = false;
            this.rdbnCh.Location = new System.Drawing.Point(286, 45);
            this.rdbnCh.Text = "n Ch";
            this.rdblCh.Location = new System.Drawing.Point(426, 45);
            this.rdblCh.Text = "l Ch";
            this.rdbrCh.Location = new System.Drawing.Point(6, 71);
            this.rdbrCh.Text = "r Ch";
            this.chkDMSI2C.Location = new System.Drawing.Point(146, 71);
            this.chkDMSI2C.Text = "DMSI 2 C";
            this.chk50Nm.Location = new System.Drawing.Point(286, 71);
            this.chk50Nm.Text = "50 Nm";
            this.chk25.Location = new System.Drawing.Point(426, 71);
            this.chk25.Text = "25";
            this.btnReadDualDrive.Location = new System.Drawing.Point(6, 97);
            this.btnReadDualDrive.Text = "Read Dual Drive";
            this.btnReadDualDrive.Click += new System.EventHandler(this.btnReadDualDrive_Click);
            this.btnWriteDualDrive.Location = new System.Drawing.Point(146, 97);
            this.btnWriteDualDrive.Text = "Write Dual Drive";
            this.btnWriteDualDrive.Click += new System.EventHandler(this.btnWriteDualDrive_Click);
            this.rdbAny.Location = new System.Drawing.Point(3, 3);
            this.rdbAny.Text = "Any";
            this.rdbCyclic.Location = new System.Drawing.Point(143, 3);
            this.rdbCyclic.Text = "Cyclic";
            this.rdbJoystick.Location = new System.Drawing.Point(283, 3);
            this.rdbJoystick.Text = "Joystick";
            // 
            // grpULC
            // 
            this.grpULC.Controls.Add(this.label22);
            this.grpULC.Controls.Add(this.rdb14A);
            this.grpULC.Controls.Add(this.rdb35A);
            this.grpULC.Controls.Add(this.btnReadULC);
            this.grpULC.Controls.Add(this.btnWriteULC);
            this.grpULC.Controls.Add(this.btnHelpCurrentSensor);
            this.grpULC.Location = new System.Drawing.Point(583, 1012);
            this.grpULC.Size = new System.Drawing.Size(572, 77);
            this.grpULC.Text = "Current Sensor";
            this.grpULC.Visible = false;
            this.label22.Location = new System.Drawing.Point(6, 19);
            this.label22.Text = "label22";
            this.rdb14A.Location = new System.Drawing.Point(146, 19);
            this.rdb14A.Text = "14 A";
            this.rdb35A.Location = new System.Drawing.Point(286, 19);
            this.rdb35A.Text = "35 A";
            this.btnReadULC.Location = new System.Drawing.Point(426, 19);
            this.btnReadULC.Text = "Read ULC";
            this.btnReadULC.Click += new System.EventHandler(this.btnReadULC_Click);
            this.btnWriteULC.Location = new System.Drawing.Point(6, 45);
            this.btnWriteULC.Text = "Write ULC";
            this.btnWriteULC.Click += new System.EventHandler(this.btnWriteULC_Click);
            this.btnHelpCurrentSensor.Location = new System.Drawing.Point(146, 45);
            this.btnHelpCurrentSensor.Text = "Help Current Sensor";
            this.btnHelpCurrentSensor.Click += new System.EventHandler(this.btnHelpCurrentSensor_Click);
            // 
            // grbMDSModul
            // 
            this.grbMDSModul.Controls.Add(this.rdb35AModul);
            this.grbMDSModul.Controls.Add(this.rdb50AModul);
            this.grbMDSModul.Controls.Add(this.btnReadMDSPowerModul);
            this.grbMDSModul.Location = new System.Drawing.Point(3, 1091);
            this.grbMDSModul.Size = new System.Drawing.Size(432, 51);
            this.grbMDSModul.Text = "MDSModul";
            this.grbMDSModul.Visible = false;
            this.rdb35AModul.Location = new System.Drawing.Point(6, 19);
            this.rdb35AModul.Text = "35 AModul";
            this.rdb35AModul.CheckedChanged += new System.EventHandler(this.rdb35AModul_CheckedChanged);
            this.rdb50AModul.Location = new System.Drawing.Point(146, 19);
            this.rdb50AModul.Text = "50 AModul";
            this.rdb50AModul.CheckedChanged += new System.EventHandler(this.rdb50AModul_CheckedChanged);
            this.btnReadMDSPowerModul.Location = new System.Drawing.Point(286, 19);
            this.btnReadMDSPowerModul.Text = "Read MDSPower Modul";
            this.btnReadMDSPowerModul.Click += new System.EventHandler(this.btnReadMDSPowerModul_Click);
            // 
            // grbIKers
            // 
            this.grbIKers.Controls.Add(this.chkIkersEnable);
            this.grbIKers.Controls.Add(this.chkReady);
            this.grbIKers.Controls.Add(this.chkConfig);
            this.grbIKers.Controls.Add(this.chkUnloadOn);
            this.grbIKers.Controls.Add(this.chkUndervoltage);
            this.grbIKers.Controls.Add(this.chkNetUnderV);
            this.grbIKers.Controls.Add(this.chkNetOverV);
            this.grbIKers.Controls.Add(this.chkADCError);
            this.grbIKers.Controls.Add(this.labCounterIkers);
            this.grbIKers.Controls.Add(this.labRecover);
            this.grbIKers.Controls.Add(this.labTempIkers);
            this.grbIKers.Controls.Add(this.labIkersVoltage);
            this.grbIKers.Controls.Add(this.btnReadIKERS);
            this.grbIKers.Location = new System.Drawing.Point(583, 1092);
            this.grbIKers.Size = new System.Drawing.Size(572, 129);
            this.grbIKers.Text = "IKers";
            this.chkIkersEnable.Location = new System.Drawing.Point(6, 19);
            this.chkIkersEnable.Text = "Ikers Enable";
            this.chkIkersEnable.CheckedChanged += new System.EventHandler(this.chkIkersEnable_CheckedChanged);
            this.chkReady.Location = new System.Drawing.Point(146, 19);
            this.chkReady.Text = "Ready";
            this.chkConfig.Location = new System.Drawing.Point(286, 19);
            this.chkConfig.Text = "Config";
            this.chkConfig.CheckedChanged += new System.EventHandler(this.chkConfig_CheckedChanged);
            this.chkUnloadOn.Location = new System.Drawing.Point(426, 19);
            this.chkUnloadOn.Text = "Unload On";
            this.chkUndervoltage.Location = new System.Drawing.Point(6, 45);
            this.chkUndervoltage.Text = "Undervoltage";
            this.chkNetUnderV.Location = new System.Drawing.Point(146, 45);
            this.chkNetUnderV.Text = "Net Under V";
            this.chkNetOverV.Location = new System.Drawing.Point(286, 45);
            this.chkNetOverV.Text = "Net Over V";
            this.chkADCError.Location = new System.Drawing.Point(426, 45);
            this.chkADCError.Text = "ADCError";
            this.labCounterIkers.Location = new System.Drawing.Point(6, 71);
            this.labCounterIkers.Text = "Counter Ikers";
            this.labRecover.Location = new System.Drawing.Point(146, 71);
            this.labRecover.Text = "Recover";
            this.labTempIkers.Location = new System.Drawing.Point(286, 71);
            this.labTempIkers.Text = "Temp Ikers";
            this.labIkersVoltage.Location = new System.Drawing.Point(426, 71);
            this.labIkersVoltage.Text = "Ikers Voltage";
            this.btnReadIKERS.Location = new System.Drawing.Point(6, 97);
            this.btnReadIKERS.Text = "Read IKERS";
            this.btnReadIKERS.Click += new System.EventHandler(this.btnReadIKERS_Click);
            // 
            // grbBissCalibration
            // 
            this.grbBissCalibration.Controls.Add(this.cmbSelectMotor);
            this.grbBissCalibration.Controls.Add(this.pictMotTest);
            this.grbBissCalibration.Controls.Add(this.labTestMotor);
            this.grbBissCalibration.Controls.Add(this.btnStartBiss);
            this.grbBissCalibration.Controls.Add(this.button5);
            this.grbBissCalibration.Controls.Add(this.grbCurrent);
            this.grbBissCalibration.Location = new System.Drawing.Point(3, 1145);
            this.grbBissCalibration.Size = new System.Drawing.Size(572, 132);
            this.grbBissCalibration.Text = "Biss Calibration";
            this.grbBissCalibration.Visible = false;
            this.cmbSelectMotor.Items.AddRange(new object[] {
                "Motor 1",
                "Motor 2",
                "Motor 3",
                "Motor 4",
                "Motor 5",
                "Motor 6",
                "Motor 7"});
            this.cmbSelectMotor.Location = new System.Drawing.Point(6, 19);
            this.cmbSelectMotor.SelectedIndexChanged += new System.EventHandler(this.cmbSelectMotor_SelectedIndexChanged);
            this.pictMotTest.Location = new System.Drawing.Point(146, 19);
            this.pictMotTest.Size = new System.Drawing.Size(16, 16);
            this.labTestMotor.Location = new System.Drawing.Point(286, 19);
            this.labTestMotor.Text = "Test Motor";
            this.btnStartBiss.Location = new System.Drawing.Point(426, 19);
            this.btnStartBiss.Text = "Start Biss";
            this.btnStartBiss.Click += new System.EventHandler(this.btnStartBiss_Click);
            this.button5.Location = new System.Drawing.Point(6, 45);
            this.button5.Text = "Stop";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // grbCurrent
            // 
            this.grbCurrent.Controls.Add(this.labCurrentTest);
            this.grbCurrent.Location = new System.Drawing.Point(6, 71);
            this.grbCurrent.Size = new System.Drawing.Size(200, 51);
            this.grbCurrent.Text = "Current";
            this.labCurrentTest.Location = new System.Drawing.Point(6, 19);
            this.labCurrentTest.Text = "Current Test";
            // 
            // grpRippleCompensation
            // 
            this.grpRippleCompensation.Controls.Add(this.labCorSize);
            this.grpRippleCompensation.Controls.Add(this.teb2CorrSize);
            this.grpRippleCompensation.Controls.Add(this.labCorVal);
            this.grpRippleCompensation.Controls.Add(this.teb3CorrValue);
            this.grpRippleCompensation.Controls.Add(this.btnReadRC);
            this.grpRippleCompensation.Controls.Add(this.btnWriteRC);
            this.grpRippleCompensation.Location = new System.Drawing.Point(583, 1224);
            this.grpRippleCompensation.Size = new System.Drawing.Size(572, 77);
            this.grpRippleCompensation.Text = "Ripple Compensation";
            this.labCorSize.Location = new System.Drawing.Point(6, 19);
            this.labCorSize.Text = "Cor Size";
            this.teb2CorrSize.Location = new System.Drawing.Point(146, 19);
            this.labCorVal.Location = new System.Drawing.Point(286, 19);
            this.labCorVal.Text = "Cor Val";
            this.teb3CorrValue.Location = new System.Drawing.Point(426, 19);
            this.btnReadRC.Location = new System.Drawing.Point(6, 45);
            this.btnReadRC.Text = "Read RC";
            this.btnReadRC.Click += new System.EventHandler(this.btnReadRC_Click);
            this.btnWriteRC.Location = new System.Drawing.Point(146, 45);
            this.btnWriteRC.Text = "Write RC";
            this.btnWriteRC.Click += new System.EventHandler(this.btnWriteRC_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.grbGenMotParam);
            this.tabPage6.Controls.Add(this.grbFluxPid);
            this.tabPage6.Controls.Add(this.grbTorqPid);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Controls.Add(this.grbSelectMotorType);
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "Motor";
            // 
            // grbGenMotParam
            // 
            this.grbGenMotParam.Controls.Add(this.lab1GenMotParam);
            this.grbGenMotParam.Controls.Add(this.teb1GenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab1UnitGenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab2GenMotParam);
            this.grbGenMotParam.Controls.Add(this.teb2GenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab2UnitGenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab3GenMotPara);
            this.grbGenMotParam.Controls.Add(this.teb3GenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab3UnitGenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab4GenMotParam);
            this.grbGenMotParam.Controls.Add(this.teb4GenMotParam);
            this.grbGenMotParam.Controls.Add(this.lab5GenMotParam);
            this.grbGenMotParam.Controls.Add(this.teb5GenMotParam);
            this.grbGenMotParam.Controls.Add(this.chkDisableDefault);
            this.grbGenMotParam.Controls.Add(this.btnReadGenMotParam);
            this.grbGenMotParam.Controls.Add(this.btnWriteGenMotParam);
            this.grbGenMotParam.Location = new System.Drawing.Point(3, 3);
            this.grbGenMotParam.Size = new System.Drawing.Size(572, 129);
            this.grbGenMotParam.Text = "Gen Mot Param";
            this.lab1GenMotParam.Location = new System.Drawing.Point(6, 19);
            this.lab1GenMotParam.Text = "1 Gen Mot Param";
            this.teb1GenMotParam.Location = new System.Drawing.Point(146, 19);
            this.lab1UnitGenMotParam.Location = new System.Drawing.Point(286, 19);
            this.lab1UnitGenMotParam.Text = "1 Unit Gen Mot Param";
            this.lab2GenMotParam.Location = new System.Drawing.Point(426, 19);
            this.lab2GenMotParam.Text = "2 Gen Mot Param";
            this.teb2GenMotParam.Location = new System.Drawing.Point(6, 45);
            this.lab2UnitGenMotParam.Location = new System.Drawing.Point(146, 45);
            this.lab2UnitGenMotParam.Text = "2 Unit Gen Mot Param";
            this.lab3GenMotPara.Location = new System.Drawing.Point(286, 45);
            this.lab3GenMotPara.Text = "3 Gen Mot Para";
            this.teb3GenMotParam.Location = new System.Drawing.Point(426, 45);
            this.lab3UnitGenMotParam.Location = new System.Drawing.Point(6, 71);
            this.lab3UnitGenMotParam.Text = "3 Unit Gen Mot Param";
            this.lab4GenMotParam.Location = new System.Drawing.Point(146, 71);
            this.lab4GenMotParam.Text = "4 Gen Mot Param";
            this.teb4GenMotParam.Location = new System.Drawing.Point(286, 71);
            this.lab5GenMotParam.Location = new System.Drawing.Point(426, 71);
            this.lab5GenMotParam.Text = "5 Gen Mot Param";
            this.teb5GenMotParam.Location = new System.Drawing.Point(6, 97);
            this.chkDisableDefault.Location = new System.Drawing.Point(146, 97);
            this.chkDisableDefault.Text = "Disable Default";
            this.btnReadGenMotParam.Location = new System.Drawing.Point(286, 97);
            this.btnReadGenMotParam.Text = "Read Gen Mot Param";
            this.btnReadGenMotParam.Click += new System.EventHandler(this.btnReadGenMotParam_Click);
            this.btnWriteGenMotParam.Location = new System.Drawing.Point(426, 97);
            this.btnWriteGenMotParam.Text = "Write Gen Mot Param";
            this.btnWriteGenMotParam.Click += new System.EventHandler(this.btnWriteGenMotParam_Click);
            // 
            // grbFluxPid
            // 
            this.grbFluxPid.Controls.Add(this.lab3FluxPid);
            this.grbFluxPid.Controls.Add(this.lab5FluxPid);
            this.grbFluxPid.Controls.Add(this.lab4FluxPid);
            this.grbFluxPid.Controls.Add(this.lab2FluxPid);
            this.grbFluxPid.Controls.Add(this.lab1FluxPid);
            this.grbFluxPid.Controls.Add(this.teb3FluxPid);
            this.grbFluxPid.Controls.Add(this.teb5FluxPid);
            this.grbFluxPid.Controls.Add(this.teb4FluxPid);
            this.grbFluxPid.Controls.Add(this.teb2FluxPid);
            this.grbFluxPid.Controls.Add(this.teb1FluxPid);
            this.grbFluxPid.Controls.Add(this.btnReadFluxPid);
            this.grbFluxPid.Controls.Add(this.btnWriteFluxPid);
            this.grbFluxPid.Location = new System.Drawing.Point(583, 3);
            this.grbFluxPid.Size = new System.Drawing.Size(572, 103);
            this.grbFluxPid.Text = "Flux Pid";
            this.lab3FluxPid.Location = new System.Drawing.Point(6, 19);
            this.lab3FluxPid.Text = "3 Flux Pid";
            this.lab5FluxPid.Location = new System.Drawing.Point(146, 19);
            this.lab5FluxPid.Text = "5 Flux Pid";
            this.lab4FluxPid.Location = new System.Drawing.Point(286, 19);
            this.lab4FluxPid.Text = "4 Flux Pid";
            this.lab2FluxPid.Location = new System.Drawing.Point(426, 19);
            this.lab2FluxPid.Text = "2 Flux Pid";
            this.lab1FluxPid.Location = new System.Drawing.Point(6, 45);
            this.lab1FluxPid.Text = "1 Flux Pid";
            this.teb3FluxPid.Location = new System.Drawing.Point(146, 45);
            this.teb5FluxPid.Location = new System.Drawing.Point(286, 45);
            this.teb4FluxPid.Location = new System.Drawing.Point(426, 45);
            this.teb2FluxPid.Location = new System.Drawing.Point(6, 71);
            this.teb1FluxPid.Location = new System.Drawing.Point(146, 71);
            this.btnReadFluxPid.Location = new System.Drawing.Point(286, 71);
            this.btnReadFluxPid.Text = "Read Flux Pid";
            this.btnReadFluxPid.Click += new System.EventHandler(this.btnReadFluxPid_Click);
            this.btnWriteFluxPid.Location = new System.Drawing.Point(426, 71);
            this.btnWriteFluxPid.Text = "Write Flux Pid";
            this.btnWriteFluxPid.Click += new System.EventHandler(this.btnWriteFluxPid_Click);
            // 
            // grbTorqPid
            // 
            this.grbTorqPid.Controls.Add(this.lab3TorqPid);
            this.grbTorqPid.Controls.Add(this.lab5TorqPid);
            this.grbTorqPid.Controls.Add(this.lab4TorqPid);
            this.grbTorqPid.Controls.Add(this.lab2TorqPid);
            this.grbTorqPid.Controls.Add(this.lab1TorqPid);
            this.grbTorqPid.Controls.Add(this.lab7TorqPid);
            this.grbTorqPid.Controls.Add(this.lab6TorqPid);
            this.grbTorqPid.Controls.Add(this.teb3TorqPid);
            this.grbTorqPid.Controls.Add(this.teb4TorqPid);
            this.grbTorqPid.Controls.Add(this.teb2TorqPid);
            this.grbTorqPid.Controls.Add(this.teb1TorqPid);
            this.grbTorqPid.Controls.Add(this.teb6TorqPid);
            this.grbTorqPid.Controls.Add(this.teb5TorqPid);
            this.grbTorqPid.Controls.Add(this.teb7TorqPid);
            this.grbTorqPid.Controls.Add(this.btnReadTorqPid);
            this.grbTorqPid.Controls.Add(this.btnWriteTorqPid);
            this.grbTorqPid.Location = new System.Drawing.Point(583, 109);
            this.grbTorqPid.Size = new System.Drawing.Size(572, 129);
            this.grbTorqPid.Text = "Torq Pid";
            this.lab3TorqPid.Location = new System.Drawing.Point(6, 19);
            this.lab3TorqPid.Text = "3 Torq Pid";
            this.lab5TorqPid.Location = new System.Drawing.Point(146, 19);
            this.lab5TorqPid.Text = "5 Torq Pid";
            this.lab4TorqPid.Location = new System.Drawing.Point(286, 19);
            this.lab4TorqPid.Text = "4 Torq Pid";
            this.lab2TorqPid.Location = new System.Drawing.Point(426, 19);
            this.lab2TorqPid.Text = "2 Torq Pid";
            this.lab1TorqPid.Location = new System.Drawing.Point(6, 45);
            this.lab1TorqPid.Text = "1 Torq Pid";
            this.lab7TorqPid.Location = new System.Drawing.Point(146, 45);
            this.lab7TorqPid.Text = "7 Torq Pid";
            this.lab6TorqPid.Location = new System.Drawing.Point(286, 45);
            this.lab6TorqPid.Text = "6 Torq Pid";
            this.teb3TorqPid.Location = new System.Drawing.Point(426, 45);
            this.teb4TorqPid.Location = new System.Drawing.Point(6, 71);
            this.teb2TorqPid.Location = new System.Drawing.Point(146, 71);
            this.teb1TorqPid.Location = new System.Drawing.Point(286, 71);
            this.teb6TorqPid.Location = new System.Drawing.Point(426, 71);
            this.teb5TorqPid.Location = new System.Drawing.Point(6, 97);
            this.teb7TorqPid.Location = new System.Drawing.Point(146, 97);
            this.btnReadTorqPid.Location = new System.Drawing.Point(286, 97);
            this.btnReadTorqPid.Text = "Read Torq Pid";
            this.btnReadTorqPid.Click += new System.EventHandler(this.btnReadTorqPid_Click);
            this.btnWriteTorqPid.Location = new System.Drawing.Point(426, 97);
            this.btnWriteTorqPid.Text = "Write Torq Pid";
            this.btnWriteTorqPid.Click += new System.EventHandler(this.btnWriteTorqPid_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lab3PosPid);
            this.groupBox2.Controls.Add(this.lab5PosPid);
            this.groupBox2.Controls.Add(this.lab4PosPid);
            this.groupBox2.Controls.Add(this.lab2PosPid);
            this.groupBox2.Controls.Add(this.lab1PosPid);
            this.groupBox2.Controls.Add(this.teb3PosPid);
            this.groupBox2.Controls.Add(this.teb5PosPid);
            this.groupBox2.Controls.Add(this.teb4PosPid);
            this.groupBox2.Controls.Add(this.teb2PosPid);
            this.groupBox2.Controls.Add(this.teb1PosPid);
            this.groupBox2.Controls.Add(this.btnReadPosPid);
            this.groupBox2.Controls.Add(this.btnWritePosPid);
            this.groupBox2.Location = new System.Drawing.Point(3, 135);
            this.groupBox2.Size = new System.Drawing.Size(572, 103);
            this.groupBox2.Text = "Position PID";
            this.lab3PosPid.Location = new System.Drawing.Point(6, 19);
            this.lab3PosPid.Text = "3 Pos Pid";
            this.lab5PosPid.Location = new System.Drawing.Point(146, 19);
            this.lab5PosPid.Text = "5 Pos Pid";
            this.lab4PosPid.Location = new System.Drawing.Point(286, 19);
            this.lab4PosPid.Text = "4 Pos Pid";
            this.lab2PosPid.Location = new System.Drawing.Point(426, 19);
            this.lab2PosPid.Text = "2 Pos Pid";
            this.lab1PosPid.Location = new System.Drawing.Point(6, 45);
            this.lab1PosPid.Text = "1 Pos Pid";
            this.teb3PosPid.Location = new System.Drawing.Point(146, 45);
            this.teb5PosPid.Location = new System.Drawing.Point(286, 45);
            this.teb4PosPid.Location = new System.Drawing.Point(426, 45);
            this.teb2PosPid.Location = new System.Drawing.Point(6, 71);
            this.teb1PosPid.Location = new System.Drawing.Point(146, 71);
            this.btnReadPosPid.Location = new System.Drawing.Point(286, 71);
            this.btnReadPosPid.Text = "Read Pos Pid";
            this.btnReadPosPid.Click += new System.EventHandler(this.btnReadPosPid_Click);
            this.btnWritePosPid.Location = new System.Drawing.Point(426, 71);
            this.btnWritePosPid.Text = "Write Pos Pid";
            this.btnWritePosPid.Click += new System.EventHandler(this.btnWritePosPid_Click);
            // 
            // grbSelectMotorType
            // 
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT1);
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT2);
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT3);
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT4);
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT5);
            this.grbSelectMotorType.Controls.Add(this.rdbMotorT6);
            this.grbSelectMotorType.Location = new System.Drawing.Point(3, 241);
            this.grbSelectMotorType.Size = new System.Drawing.Size(572, 77);
            this.grbSelectMotorType.Text = "Select Motor Type";
            this.rdbMotorT1.Location = new System.Drawing.Point(6, 19);
            this.rdbMotorT1.Text = "Motor T 1";
            this.rdbMotorT1.Click += new System.EventHandler(this.rdbMotorT1_Click);
            this.rdbMotorT2.Location = new System.Drawing.Point(146, 19);
            this.rdbMotorT2.Text = "Motor T 2";
            this.rdbMotorT2.Click += new System.EventHandler(this.rdbMotorT2_Click);
            this.rdbMotorT3.Location = new System.Drawing.Point(286, 19);
            this.rdbMotorT3.Text = "Motor T 3";
            this.rdbMotorT3.Click += new System.EventHandler(this.rdbMotorT3_Click);
            this.rdbMotorT4.Location = new System.Drawing.Point(426, 19);
            this.rdbMotorT4.Text = "Motor T 4";
            this.rdbMotorT4.Click += new System.EventHandler(this.rdbMotorT4_Click);
            this.rdbMotorT5.Location = new System.Drawing.Point(6, 45);
            this.rdbMotorT5.Text = "Motor T 5";
            this.rdbMotorT5.Click += new System.EventHandler(this.rdbMotorT5_Click);
            this.rdbMotorT6.Location = new System.Drawing.Point(146, 45);
            this.rdbMotorT6.Text = "Motor T 6";
            this.rdbMotorT6.Click += new System.EventHandler(this.rdbMotorT6_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tchDemo1);
            this.tabPage7.Controls.Add(this.combSelectMonitor);
            this.tabPage7.Controls.Add(this.labSelectMonitor);
            this.tabPage7.Controls.Add(this.chkTimeReadMonitor);
            this.tabPage7.Controls.Add(this.labInterval);
            this.tabPage7.Controls.Add(this.cmb);
            this.tabPage7.Controls.Add(this.chkAutosave);
            this.tabPage7.Controls.Add(this.labNextSave);
            this.tabPage7.Controls.Add(this.labSavePath);
            this.tabPage7.Controls.Add(this.labSelectValue);
            this.tabPage7.Controls.Add(this.numMSelectValue);
            this.tabPage7.Controls.Add(this.btnReadMonitorData);
            this.tabPage7.Controls.Add(this.pgbReadMonitor);
            this.tabPage7.Controls.Add(this.chkTraceB);
            this.tabPage7.Controls.Add(this.chkTraceA);
            this.tabPage7.Controls.Add(this.chkTraceC);
            this.tabPage7.Controls.Add(this.chkTraceD);
            this.tabPage7.Controls.Add(this.btnLoadCurve);
            this.tabPage7.Controls.Add(this.teb3Curve);
            this.tabPage7.Controls.Add(this.teb1Curve);
            this.tabPage7.Controls.Add(this.teb2Curve);
            this.tabPage7.Controls.Add(this.labMirror);
            this.tabPage7.Controls.Add(this.labNegative);
            this.tabPage7.Controls.Add(this.labScale);
            this.tabPage7.Controls.Add(this.traScale);
            this.tabPage7.Controls.Add(this.labTotalIncrements);
            this.tabPage7.Controls.Add(this.labValues);
            this.tabPage7.Controls.Add(this.labXPosition);
            this.tabPage7.Controls.Add(this.labYPosition);
            this.tabPage7.Controls.Add(this.labGreenSerie);
            this.tabPage7.Controls.Add(this.labPurpleSerie);
            this.tabPage7.Controls.Add(this.labBlueSerie);
            this.tabPage7.Controls.Add(this.labRedSerie);
            this.tabPage7.Controls.Add(this.btnSaveData);
            this.tabPage7.Controls.Add(this.btnZoomOut);
            this.tabPage7.Controls.Add(this.btnWriteCycleData);
            this.tabPage7.Controls.Add(this.btnGraphicalSaveData);
            this.tabPage7.Controls.Add(this.btnStoreCurves);
            this.tabPage7.Controls.Add(this.labCalcPowerSupplyCurrent);
            this.tabPage7.Controls.Add(this.traReadValues);
            this.tabPage7.Controls.Add(this.labReadProzent);
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "Chart";
            this.tabPage7.Enter += new System.EventHandler(this.tabPage7_Enter);
            // 
            // tchDemo1
            // 
            this.tchDemo1.Series.Add(this.fastLine1);
            this.tchDemo1.Series.Add(this.fastLine2);
            this.tchDemo1.Series.Add(this.fastLine3);
            this.tchDemo1.Series.Add(this.fastLine4);
            this.tchDemo1.Location = new System.Drawing.Point(3, 3);
            this.tchDemo1.Size = new System.Drawing.Size(760, 380);
            this.tchDemo1.Click += new System.EventHandler(this.tchDemo1_Click);
            this.tchDemo1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tchDemo1_MouseMove);
            this.combSelectMonitor.Items.AddRange(new object[] {
                "Temperature",
                "Position",
                "Velocity",
                "Motor Current",
                "Link Voltage",
                "ADC Channels",
                "Debug",
                "Cycle Monitor",
                "Cycle Data",
                "Power"});
            this.combSelectMonitor.Location = new System.Drawing.Point(3, 387);
            this.combSelectMonitor.SelectedIndexChanged += new System.EventHandler(this.combSelectMonitor_SelectedIndexChanged);
            this.labSelectMonitor.Location = new System.Drawing.Point(143, 387);
            this.labSelectMonitor.Text = "Select Monitor";
            this.chkTimeReadMonitor.Location = new System.Drawing.Point(283, 387);
            this.chkTimeReadMonitor.Text = "Time Read Monitor";
            this.chkTimeReadMonitor.CheckedChanged += new System.EventHandler(this.chkTimeReadMonitor_CheckedChanged);
            this.labInterval.Location = new System.Drawing.Point(423, 387);
            this.labInterval.Text = "Interval";
            this.cmb.Items.AddRange(new object[] {
                "20 ms",
                "50 ms",
                "100 ms",
                "500 ms",
                "1000 ms",
                "10000 ms"});
            this.cmb.Location = new System.Drawing.Point(563, 387);
            this.cmb.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            this.chkAutosave.Location = new System.Drawing.Point(703, 387);
            this.chkAutosave.Text = "Autosave";
            this.chkAutosave.CheckedChanged += new System.EventHandler(this.chkAutosave_CheckedChanged);
            this.labNextSave.Location = new System.Drawing.Point(843, 387);
            this.labNextSave.Text = "Next Save";
            this.labNextSave.Visible = false;
            this.labSavePath.Location = new System.Drawing.Point(983, 387);
            this.labSavePath.Text = "Save Path";
            this.labSavePath.Visible = false;
            this.labSelectValue.Location = new System.Drawing.Point(3, 413);
            this.labSelectValue.Text = "Select Value";
            this.numMSelectValue.Location = new System.Drawing.Point(143, 413);
            this.numMSelectValue.Tag = "0";
            this.numMSelectValue.ValueChanged += new System.EventHandler(this.numMSelectValue_ValueChanged);
            this.btnReadMonitorData.Location = new System.Drawing.Point(283, 413);
            this.btnReadMonitorData.Text = "Read Monitor Data";
            this.btnReadMonitorData.Click += new System.EventHandler(this.btnReadMonitorData_Click);
            this.pgbReadMonitor.Location = new System.Drawing.Point(423, 413);
            this.chkTraceB.Location = new System.Drawing.Point(563, 413);
            this.chkTraceB.Text = "Trace B";
            this.chkTraceB.CheckedChanged += new System.EventHandler(this.chkTraceB_CheckedChanged);
            this.chkTraceA.Location = new System.Drawing.Point(703, 413);
            this.chkTraceA.Text = "Trace A";
            this.chkTraceA.CheckedChanged += new System.EventHandler(this.chkTraceA_CheckedChanged);
            this.chkTraceC.Location = new System.Drawing.Point(843, 413);
            this.chkTraceC.Text = "Trace C";
            this.chkTraceC.CheckedChanged += new System.EventHandler(this.chkTraceC_CheckedChanged);
            this.chkTraceD.Location = new System.Drawing.Point(983, 413);
            this.chkTraceD.Text = "Trace D";
            this.chkTraceD.CheckedChanged += new System.EventHandler(this.chkTraceD_CheckedChanged);
            this.btnLoadCurve.Location = new System.Drawing.Point(3, 439);
            this.btnLoadCurve.Text = "Load Curve";
            this.btnLoadCurve.Click += new System.EventHandler(this.btnLoadCurve_Click);
            this.teb3Curve.Location = new System.Drawing.Point(143, 439);
            this.teb1Curve.Location = new System.Drawing.Point(283, 439);
            this.teb2Curve.Location = new System.Drawing.Point(423, 439);
            this.labMirror.Location = new System.Drawing.Point(563, 439);
            this.labMirror.Text = "Mirror";
            this.labNegative.Location = new System.Drawing.Point(703, 439);
            this.labNegative.Text = "Negative";
            this.labScale.Location = new System.Drawing.Point(843, 439);
            this.labScale.Text = "Scale";
            this.traScale.Location = new System.Drawing.Point(3, 465);
            this.traScale.Maximum = 65535;
            this.traScale.Minimum = 1;
            this.labTotalIncrements.Location = new System.Drawing.Point(3, 514);
            this.labTotalIncrements.Text = "Total Increments";
            this.labValues.Location = new System.Drawing.Point(143, 514);
            this.labValues.Text = "Values";
            this.labXPosition.Location = new System.Drawing.Point(283, 514);
            this.labXPosition.Text = "XPosition";
            this.labYPosition.Location = new System.Drawing.Point(423, 514);
            this.labYPosition.Text = "YPosition";
            this.labGreenSerie.Location = new System.Drawing.Point(563, 514);
            this.labGreenSerie.Text = "Green Serie";
            this.labPurpleSerie.Location = new System.Drawing.Point(703, 514);
            this.labPurpleSerie.Text = "Purple Serie";
            this.labBlueSerie.Location = new System.Drawing.Point(843, 514);
            this.labBlueSerie.Text = "Blue Serie";
            this.labRedSerie.Location = new System.Drawing.Point(983, 514);
            this.labRedSerie.Text = "Red Serie";
            this.btnSaveData.Location = new System.Drawing.Point(3, 540);
            this.btnSaveData.Text = "Save Data";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            this.btnZoomOut.Location = new System.Drawing.Point(143, 540);
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            this.btnWriteCycleData.Location = new System.Drawing.Point(283, 540);
            this.btnWriteCycleData.Text = "Write Cycle Data";
            this.btnWriteCycleData.Click += new System.EventHandler(this.btnWriteCycleData_Click);
            this.btnGraphicalSaveData.Location = new System.Drawing.Point(423, 540);
            this.btnGraphicalSaveData.Text = "Graphical Save Data";
            this.btnGraphicalSaveData.Click += new System.EventHandler(this.btnGraphicalSaveData_Click);
            this.btnStoreCurves.Location = new System.Drawing.Point(563, 540);
            this.btnStoreCurves.Text = "Store Curves";
            this.btnStoreCurves.Click += new System.EventHandler(this.btnStoreCurves_Click);
            this.labCalcPowerSupplyCurrent.Location = new System.Drawing.Point(703, 540);
            this.labCalcPowerSupplyCurrent.Text = "Calc Power Supply Current";
            this.traReadValues.Location = new System.Drawing.Point(3, 566);
            this.traReadValues.Maximum = 100;
            this.traReadValues.Value = 100;
            this.traReadValues.Scroll += new System.EventHandler(this.traReadValues_Scroll);
            this.labReadProzent.Location = new System.Drawing.Point(3, 615);
            this.labReadProzent.Text = "Read Prozent";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.grbIdentity);
            this.tabPage8.Controls.Add(this.grbFanType);
            this.tabPage8.Controls.Add(this.grbAdjustLinkVoltage);
            this.tabPage8.Controls.Add(this.grbEEpromRaw);
            this.tabPage8.Controls.Add(this.grbTestMode);
            this.tabPage8.Controls.Add(this.grbTestMode1);
            this.tabPage8.Controls.Add(this.grbSecurityModule);
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "Service";
            this.tabPage8.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // grbIdentity
            // 
            this.grbIdentity.Controls.Add(this.labSerieNumber);
            this.grbIdentity.Controls.Add(this.tebSerienumber);
            this.grbIdentity.Controls.Add(this.labRevision);
            this.grbIdentity.Controls.Add(this.tebRevision);
            this.grbIdentity.Controls.Add(this.labVariante);
            this.grbIdentity.Controls.Add(this.comVaraian);
            this.grbIdentity.Controls.Add(this.btnReadIdentity);
            this.grbIdentity.Controls.Add(this.btnWriteIdentity);
            this.grbIdentity.Location = new System.Drawing.Point(3, 3);
            this.grbIdentity.Size = new System.Drawing.Size(572, 77);
            this.grbIdentity.Text = "Identity";
            this.labSerieNumber.Location = new System.Drawing.Point(6, 19);
            this.labSerieNumber.Text = "Serie Number";
            this.tebSerienumber.Location = new System.Drawing.Point(146, 19);
            this.labRevision.Location = new System.Drawing.Point(286, 19);
            this.labRevision.Text = "Revision";
            this.tebRevision.Location = new System.Drawing.Point(426, 19);
            this.labVariante.Location = new System.Drawing.Point(6, 45);
            this.labVariante.Text = "Variante";
            this.comVaraian.Items.AddRange(new object[] {
                "Variant 0",
                "Variant 1",
                "Variant 2",
                "Variant 3",
                "Variant 4",
                "Variant 5",
                "Variant 6",
                "Variant 7",
                "Variant 8",
                "Variant 9",
                "Variant 10",
                "Variant 11",
                "Variant 12",
                "Variant 13",
                "Variant 14",
                "Variant 15",
                "Variant 16",
                "Variant 17",
                "Variant 18",
                "Variant 19",
                "Variant 20"});
            this.comVaraian.Location = new System.Drawing.Point(146, 45);
            this.btnReadIdentity.Location = new System.Drawing.Point(286, 45);
            this.btnReadIdentity.Text = "Read Identity";
            this.btnReadIdentity.Click += new System.EventHandler(this.btnReadIdentity_Click);
            this.btnWriteIdentity.Location = new System.Drawing.Point(426, 45);
            this.btnWriteIdentity.Text = "Write Identity";
            this.btnWriteIdentity.Click += new System.EventHandler(this.btnWriteIdentity_Click);
            // 
            // grbFanType
            // 
            this.grbFanType.Controls.Add(this.rdb1Fan);
            this.grbFanType.Controls.Add(this.rdb2Fan);
            this.grbFanType.Controls.Add(this.rdb3Fan);
            this.grbFanType.Controls.Add(this.rdb4Fan);
            this.grbFanType.Controls.Add(this.btnReadFanType);
            this.grbFanType.Location = new System.Drawing.Point(583, 3);
            this.grbFanType.Size = new System.Drawing.Size(572, 77);
            this.grbFanType.Text = "Fan Type";
            this.rdb1Fan.Location = new System.Drawing.Point(6, 19);
            this.rdb1Fan.Text = "1 Fan";
            this.rdb1Fan.Click += new System.EventHandler(this.rdb1Fan_Click);
            this.rdb2Fan.Location = new System.Drawing.Point(146, 19);
            this.rdb2Fan.Text = "2 Fan";
            this.rdb2Fan.Click += new System.EventHandler(this.rdb2Fan_Click);
            this.rdb3Fan.Location = new System.Drawing.Point(286, 19);
            this.rdb3Fan.Text = "3 Fan";
            this.rdb3Fan.Click += new System.EventHandler(this.rdb3Fan_Click);
            this.rdb4Fan.Location = new System.Drawing.Point(426, 19);
            this.rdb4Fan.Text = "4 Fan";
            this.rdb4Fan.Click += new System.EventHandler(this.rdb4Fan_Click);
            this.btnReadFanType.Location = new System.Drawing.Point(6, 45);
            this.btnReadFanType.Text = "Read Fan Type";
            this.btnReadFanType.Click += new System.EventHandler(this.btnReadFanType_Click);
            // 
            // grbAdjustLinkVoltage
            // 
            this.grbAdjustLinkVoltage.Controls.Add(this.labInVDC);
            this.grbAdjustLinkVoltage.Controls.Add(this.btnAdjustLinkVoltage);
            this.grbAdjustLinkVoltage.Location = new System.Drawing.Point(3, 83);
            this.grbAdjustLinkVoltage.Size = new System.Drawing.Size(292, 51);
            this.grbAdjustLinkVoltage.Text = "Adjust Link Voltage";
            this.labInVDC.Location = new System.Drawing.Point(6, 19);
            this.labInVDC.Text = "In VDC";
            this.btnAdjustLinkVoltage.Location = new System.Drawing.Point(146, 19);
            this.btnAdjustLinkVoltage.Text = "Adjust Link Voltage";
            this.btnAdjustLinkVoltage.Click += new System.EventHandler(this.btnAdjustLinkVoltage_Click);
            // 
            // grbEEpromRaw
            // 
            this.grbEEpromRaw.Controls.Add(this.labAdressEEProm);
            this.grbEEpromRaw.Controls.Add(this.numAdressEEProm);
            this.grbEEpromRaw.Controls.Add(this.labDataEEprom);
            this.grbEEpromRaw.Controls.Add(this.tebDataEEProm);
            this.grbEEpromRaw.Controls.Add(this.btnReadDataEEProm);
            this.grbEEpromRaw.Controls.Add(this.btnWriteDataEEProm);
            this.grbEEpromRaw.Controls.Add(this.btnErase);
            this.grbEEpromRaw.Location = new System.Drawing.Point(583, 83);
            this.grbEEpromRaw.Size = new System.Drawing.Size(572, 77);
            this.grbEEpromRaw.Text = "EEprom Raw";
            this.grbEEpromRaw.Enter += new System.EventHandler(this.grbEEpromRaw_Enter);
            this.labAdressEEProm.Location = new System.Drawing.Point(6, 19);
            this.labAdressEEProm.Text = "Adress EEProm";
            this.labAdressEEProm.Click += new System.EventHandler(this.labAdressEEProm_Click);
            this.numAdressEEProm.Location = new System.Drawing.Point(146, 19);
            this.numAdressEEProm.Maximum = 1023;
            this.labDataEEprom.Location = new System.Drawing.Point(286, 19);
            this.labDataEEprom.Text = "Data EEprom";
            this.tebDataEEProm.Location = new System.Drawing.Point(426, 19);
            this.btnReadDataEEProm.Location = new System.Drawing.Point(6, 45);
            this.btnReadDataEEProm.Text = "Read Data EEProm";
            this.btnReadDataEEProm.Click += new System.EventHandler(this.btnReadDataEEProm_Click);
            this.btnWriteDataEEProm.Location = new System.Drawing.Point(146, 45);
            this.btnWriteDataEEProm.Text = "Write Data EEProm";
            this.btnWriteDataEEProm.Click += new System.EventHandler(this.btnWriteDataEEProm_Click);
            this.btnErase.Location = new System.Drawing.Point(286, 45);
            this.btnErase.Text = "ERASE";
            this.btnErase.Visible = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // grbTestMode
            // 
            this.grbTestMode.Controls.Add(this.labRes);
            this.grbTestMode.Controls.Add(this.labRes1);
            this.grbTestMode.Controls.Add(this.labRes2);
            this.grbTestMode.Controls.Add(this.labMotor);
            this.grbTestMode.Controls.Add(this.labMot1);
            this.grbTestMode.Controls.Add(this.labMot2);
            this.grbTestMode.Controls.Add(this.chkScanAngles);
            this.grbTestMode.Controls.Add(this.tChart1);
            this.grbTestMode.Location = new System.Drawing.Point(3, 137);
            this.grbTestMode.Size = new System.Drawing.Size(572, 241);
            this.grbTestMode.Text = "Test Mode";
            this.labRes.Location = new System.Drawing.Point(6, 19);
            this.labRes.Text = "Res";
            this.labRes1.Location = new System.Drawing.Point(146, 19);
            this.labRes1.Text = "Res 1";
            this.labRes2.Location = new System.Drawing.Point(286, 19);
            this.labRes2.Text = "Res 2";
            this.labMotor.Location = new System.Drawing.Point(426, 19);
            this.labMotor.Text = "Motor";
            this.labMot1.Location = new System.Drawing.Point(6, 45);
            this.labMot1.Text = "Mot 1";
            this.labMot2.Location = new System.Drawing.Point(146, 45);
            this.labMot2.Text = "Mot 2";
            this.chkScanAngles.Location = new System.Drawing.Point(286, 45);
            this.chkScanAngles.Text = "Scan Angles";
            this.chkScanAngles.CheckedChanged += new System.EventHandler(this.chkScanAngles_CheckedChanged);
            // 
            // tChart1
            // 
            this.tChart1.Series.Add(this.pie1);
            this.tChart1.Series.Add(this.pie2);
            this.tChart1.Location = new System.Drawing.Point(6, 71);
            this.tChart1.Size = new System.Drawing.Size(260, 160);
            // 
            // grbTestMode1
            // 
            this.grbTestMode1.Controls.Add(this.chkTestM11);
            this.grbTestMode1.Controls.Add(this.chkTestM10);
            this.grbTestMode1.Controls.Add(this.chkTestM9);
            this.grbTestMode1.Controls.Add(this.chkTestM8);
            this.grbTestMode1.Controls.Add(this.chkTestM7);
            this.grbTestMode1.Controls.Add(this.chkTestM6);
            this.grbTestMode1.Controls.Add(this.chkTestM5);
            this.grbTestMode1.Controls.Add(this.chkTestM4);
            this.grbTestMode1.Controls.Add(this.chkTestM3);
            this.grbTestMode1.Controls.Add(this.chkTestM2);
            this.grbTestMode1.Controls.Add(this.chkTestM1);
            this.grbTestMode1.Controls.Add(this.chkTestM12);
            this.grbTestMode1.Controls.Add(this.labTestM1);
            this.grbTestMode1.Controls.Add(this.tebTestm1);
            this.grbTestMode1.Controls.Add(this.labTestM2);
            this.grbTestMode1.Controls.Add(this.tebTestm2);
            this.grbTestMode1.Controls.Add(this.btnReadTestMode);
            this.grbTestMode1.Controls.Add(this.btnWriteTestMode);
            this.grbTestMode1.Location = new System.Drawing.Point(583, 163);
            this.grbTestMode1.Size = new System.Drawing.Size(572, 155);
            this.grbTestMode1.Text = "Test Mode 1";
            this.chkTestM11.Location = new System.Drawing.Point(6, 19);
            this.chkTestM11.Text = "Test M 11";
            this.chkTestM10.Location = new System.Drawing.Point(146, 19);
            this.chkTestM10.Text = "Test M 10";
            this.chkTestM9.Location = new System.Drawing.Point(286, 19);
            this.chkTestM9.Text = "Test M 9";
            this.chkTestM8.Location = new System.Drawing.Point(426, 19);
            this.chkTestM8.Text = "Test M 8";
            this.chkTestM7.Location = new System.Drawing.Point(6, 45);
            this.chkTestM7.Text = "Test M 7";
            this.chkTestM6.Location = new System.Drawing.Point(146, 45);
            this.chkTestM6.Text = "Test M 6";
            this.chkTestM5.Location = new System.Drawing.Point(286, 45);
            this.chkTestM5.Text = "Test M 5";
            this.chkTestM4.Location = new System.Drawing.Point(426, 45);
            this.chkTestM4.Text = "Test M 4";
            this.chkTestM3.Location = new System.Drawing.Point(6, 71);
            this.chkTestM3.Text = "Test M 3";
            this.chkTestM2.Location = new System.Drawing.Point(146, 71);
            this.chkTestM2.Text = "Test M 2";
            this.chkTestM1.Location = new System.Drawing.Point(286, 71);
            this.chkTestM1.Text = "Test M 1";
            this.chkTestM12.Location = new System.Drawing.Point(426, 71);
            this.chkTestM12.Text = "Test M 12";
            this.labTestM1.Location = new System.Drawing.Point(6, 97);
            this.labTestM1.Text = "Test M 1";
            this.tebTestm1.Location = new System.Drawing.Point(146, 97);
            this.labTestM2.Location = new System.Drawing.Point(286, 97);
            this.labTestM2.Text = "Test M 2";
            this.tebTestm2.Location = new System.Drawing.Point(426, 97);
            this.btnReadTestMode.Location = new System.Drawing.Point(6, 123);
            this.btnReadTestMode.Text = "Read Test Mode";
            this.btnReadTestMode.Click += new System.EventHandler(this.btnReadTestMode_Click);
            this.btnWriteTestMode.Location = new System.Drawing.Point(146, 123);
            this.btnWriteTestMode.Text = "Write Test Mode";
            this.btnWriteTestMode.Click += new System.EventHandler(this.btnWriteTestMode_Click);
            // 
            // grbSecurityModule
            // 
            this.grbSecurityModule.Controls.Add(this.chkSM9);
            this.grbSecurityModule.Controls.Add(this.chkSM8);
            this.grbSecurityModule.Controls.Add(this.chkSM7);
            this.grbSecurityModule.Controls.Add(this.chkSM6);
            this.grbSecurityModule.Controls.Add(this.chkSM5);
            this.grbSecurityModule.Controls.Add(this.chkSM4);
            this.grbSecurityModule.Controls.Add(this.chkSM3);
            this.grbSecurityModule.Controls.Add(this.chkSM2);
            this.grbSecurityModule.Controls.Add(this.chkSM1);
            this.grbSecurityModule.Controls.Add(this.chkSM0);
            this.grbSecurityModule.Controls.Add(this.chkSM19);
            this.grbSecurityModule.Controls.Add(this.chkSM18);
            this.grbSecurityModule.Controls.Add(this.chkSM17);
            this.grbSecurityModule.Controls.Add(this.chkSM16);
            this.grbSecurityModule.Controls.Add(this.chkSM15);
            this.grbSecurityModule.Controls.Add(this.chkSM14);
            this.grbSecurityModule.Controls.Add(this.chkSM13);
            this.grbSecurityModule.Controls.Add(this.chkSM12);
            this.grbSecurityModule.Controls.Add(this.chkSM11);
            this.grbSecurityModule.Controls.Add(this.chkSM10);
            this.grbSecurityModule.Controls.Add(this.chkSM20);
            this.grbSecurityModule.Controls.Add(this.chkSM21);
            this.grbSecurityModule.Controls.Add(this.chkSM24);
            this.grbSecurityModule.Controls.Add(this.chkSM23);
            this.grbSecurityModule.Controls.Add(this.chkSM22);
            this.grbSecurityModule.Controls.Add(this.chkSM26);
            this.grbSecurityModule.Controls.Add(this.chkSM25);
            this.grbSecurityModule.Controls.Add(this.chkSM27);
            this.grbSecurityModule.Controls.Add(this.chkSM28);
            this.grbSecurityModule.Controls.Add(this.btnReadSafeOperation);
            this.grbSecurityModule.Controls.Add(this.btnWriteSafeOperation);
            this.grbSecurityModule.Controls.Add(this.btnLoadSafetyModule);
            this.grbSecurityModule.Controls.Add(this.btnSaveSecurity);
            this.grbSecurityModule.Location = new System.Drawing.Point(583, 321);
            this.grbSecurityModule.Size = new System.Drawing.Size(572, 259);
            this.grbSecurityModule.Text = "Security Module";
            this.chkSM9.Location = new System.Drawing.Point(6, 19);
            this.chkSM9.Text = "SM 9";
            this.chkSM8.Location = new System.Drawing.Point(146, 19);
            this.chkSM8.Text = "SM 8";
            this.chkSM7.Location = new System.Drawing.Point(286, 19);
            this.chkSM7.Text = "SM 7";
            this.chkSM6.Location = new System.Drawing.Point(426, 19);
            this.chkSM6.Text = "SM 6";
            this.chkSM5.Location = new System.Drawing.Point(6, 45);
            this.chkSM5.Text = "SM 5";
            this.chkSM4.Location = new System.Drawing.Point(146, 45);
            this.chkSM4.Text = "SM 4";
            this.chkSM3.Location = new System.Drawing.Point(286, 45);
            this.chkSM3.Text = "SM 3";
            this.chkSM2.Location = new System.Drawing.Point(426, 45);
            this.chkSM2.Text = "SM 2";
            this.chkSM1.Location = new System.Drawing.Point(6, 71);
            this.chkSM1.Text = "SM 1";
            this.chkSM0.Location = new System.Drawing.Point(146, 71);
            this.chkSM0.Text = "SM 0";
            this.chkSM19.Location = new System.Drawing.Point(286, 71);
            this.chkSM19.Text = "SM 19";
            this.chkSM18.Location = new System.Drawing.Point(426, 71);
            this.chkSM18.Text = "SM 18";
            this.chkSM17.Location = new System.Drawing.Point(6, 97);
            this.chkSM17.Text = "SM 17";
            this.chkSM16.Location = new System.Drawing.Point(146, 97);
            this.chkSM16.Text = "SM 16";
            this.chkSM15.Location = new System.Drawing.Point(286, 97);
            this.chkSM15.Text = "SM 15";
            this.chkSM14.Location = new System.Drawing.Point(426, 97);
            this.chkSM14.Text = "SM 14";
            this.chkSM13.Location = new System.Drawing.Point(6, 123);
            this.chkSM13.Text = "SM 13";
            this.chkSM12.Location = new System.Drawing.Point(146, 123);
            this.chkSM12.Text = "SM 12";
            this.chkSM11.Location = new System.Drawing.Point(286, 123);
            this.chkSM11.Text = "SM 11";
            this.chkSM10.Location = new System.Drawing.Point(426, 123);
            this.chkSM10.Text = "SM 10";
            this.chkSM20.Location = new System.Drawing.Point(6, 149);
            this.chkSM20.Text = "SM 20";
            this.chkSM21.Location = new System.Drawing.Point(146, 149);
            this.chkSM21.Text = "SM 21";
            this.chkSM24.Location = new System.Drawing.Point(286, 149);
            this.chkSM24.Text = "SM 24";
            this.chkSM23.Location = new System.Drawing.Point(426, 149);
            this.chkSM23.Text = "SM 23";
            this.chkSM22.Location = new System.Drawing.Point(6, 175);
            this.chkSM22.Text = "SM 22";
            this.chkSM26.Location = new System.Drawing.Point(146, 175);
            this.chkSM26.Text = "SM 26";
            this.chkSM25.Location = new System.Drawing.Point(286, 175);
            this.chkSM25.Text = "SM 25";
            this.chkSM27.Location = new System.Drawing.Point(426, 175);
            this.chkSM27.Text = "SM 27";
            this.chkSM28.Location = new System.Drawing.Point(6, 201);
            this.chkSM28.Text = "SM 28";
            this.btnReadSafeOperation.Location = new System.Drawing.Point(146, 201);
            this.btnReadSafeOperation.Text = "Read Safe Operation";
            this.btnReadSafeOperation.Click += new System.EventHandler(this.btnReadSafeOperation_Click);
            this.btnWriteSafeOperation.Location = new System.Drawing.Point(286, 201);
            this.btnWriteSafeOperation.Text = "Write Safe Operation";
            this.btnWriteSafeOperation.Click += new System.EventHandler(this.btnWriteSafeOperation_Click);
            this.btnLoadSafetyModule.Location = new System.Drawing.Point(426, 201);
            this.btnLoadSafetyModule.Text = "Load Safety Module";
            this.btnLoadSafetyModule.Click += new System.EventHandler(this.btnLoadSafetyModule_Click);
            this.btnSaveSecurity.Location = new System.Drawing.Point(6, 227);
            this.btnSaveSecurity.Text = "Save Security";
            this.btnSaveSecurity.Click += new System.EventHandler(this.btnSaveSecurity_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.grbSelectOMR);
            this.tabPage9.Controls.Add(this.grbOmrSettings);
            this.tabPage9.Controls.Add(this.grbOMRMode);
            this.tabPage9.Controls.Add(this.grbOMRStatus);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "OMR";
            // 
            // grbSelectOMR
            // 
            this.grbSelectOMR.Controls.Add(this.rdbOMR1);
            this.grbSelectOMR.Controls.Add(this.rdbOMR2);
            this.grbSelectOMR.Location = new System.Drawing.Point(3, 3);
            this.grbSelectOMR.Size = new System.Drawing.Size(292, 51);
            this.grbSelectOMR.Text = "Select OMR";
            this.rdbOMR1.Location = new System.Drawing.Point(6, 19);
            this.rdbOMR1.Text = "OMR 1";
            this.rdbOMR1.CheckedChanged += new System.EventHandler(this.rdbOMR1_CheckedChanged);
            this.rdbOMR2.Location = new System.Drawing.Point(146, 19);
            this.rdbOMR2.Text = "OMR 2";
            this.rdbOMR2.CheckedChanged += new System.EventHandler(this.rdbOMR2_CheckedChanged);
            // 
            // grbOmrSettings
            // 
            this.grbOmrSettings.Controls.Add(this.labOmr14);
            this.grbOmrSettings.Controls.Add(this.labOmr5);
            this.grbOmrSettings.Controls.Add(this.labOmr12);
            this.grbOmrSettings.Controls.Add(this.labOmr4);
            this.grbOmrSettings.Controls.Add(this.labOmr11);
            this.grbOmrSettings.Controls.Add(this.labOmr33);
            this.grbOmrSettings.Controls.Add(this.labOmr10);
            this.grbOmrSettings.Controls.Add(this.labOmr2);
            this.grbOmrSettings.Controls.Add(this.labOmr9);
            this.grbOmrSettings.Controls.Add(this.labOMR1);
            this.grbOmrSettings.Controls.Add(this.labOmr8);
            this.grbOmrSettings.Controls.Add(this.labOmr7);
            this.grbOmrSettings.Controls.Add(this.labOmr15);
            this.grbOmrSettings.Controls.Add(this.labOmr16);
            this.grbOmrSettings.Controls.Add(this.teb6OMR);
            this.grbOmrSettings.Controls.Add(this.teb3OMR);
            this.grbOmrSettings.Controls.Add(this.teb5OMR);
            this.grbOmrSettings.Controls.Add(this.teb2OMR);
            this.grbOmrSettings.Controls.Add(this.teb4OMR);
            this.grbOmrSettings.Controls.Add(this.teb1OMR);
            this.grbOmrSettings.Controls.Add(this.teb7OMR);
            this.grbOmrSettings.Controls.Add(this.comb1Lk0);
            this.grbOmrSettings.Controls.Add(this.comb1Lk1);
            this.grbOmrSettings.Controls.Add(this.btnReadOmrSettings);
            this.grbOmrSettings.Controls.Add(this.btnWriteOmrSettings);
            this.grbOmrSettings.Location = new System.Drawing.Point(583, 3);
            this.grbOmrSettings.Size = new System.Drawing.Size(572, 207);
            this.grbOmrSettings.Text = "Omr Settings";
            this.labOmr14.Location = new System.Drawing.Point(6, 19);
            this.labOmr14.Text = "Omr 14";
            this.labOmr5.Location = new System.Drawing.Point(146, 19);
            this.labOmr5.Text = "Omr 5";
            this.labOmr12.Location = new System.Drawing.Point(286, 19);
            this.labOmr12.Text = "Omr 12";
            this.labOmr4.Location = new System.Drawing.Point(426, 19);
            this.labOmr4.Text = "Omr 4";
            this.labOmr11.Location = new System.Drawing.Point(6, 45);
            this.labOmr11.Text = "Omr 11";
            this.labOmr33.Location = new System.Drawing.Point(146, 45);
            this.labOmr33.Text = "Omr 33";
            this.labOmr10.Location = new System.Drawing.Point(286, 45);
            this.labOmr10.Text = "Omr 10";
            this.labOmr2.Location = new System.Drawing.Point(426, 45);
            this.labOmr2.Text = "Omr 2";
            this.labOmr9.Location = new System.Drawing.Point(6, 71);
            this.labOmr9.Text = "Omr 9";
            this.labOMR1.Location = new System.Drawing.Point(146, 71);
            this.labOMR1.Text = "OMR 1";
            this.labOmr8.Location = new System.Drawing.Point(286, 71);
            this.labOmr8.Text = "Omr 8";
            this.labOmr7.Location = new System.Drawing.Point(426, 71);
            this.labOmr7.Text = "Omr 7";
            this.labOmr15.Location = new System.Drawing.Point(6, 97);
            this.labOmr15.Text = "Omr 15";
            this.labOmr16.Location = new System.Drawing.Point(146, 97);
            this.labOmr16.Text = "Omr 16";
            this.teb6OMR.Location = new System.Drawing.Point(286, 97);
            this.teb3OMR.Location = new System.Drawing.Point(426, 97);
            this.teb5OMR.Location = new System.Drawing.Point(6, 123);
            this.teb2OMR.Location = new System.Drawing.Point(146, 123);
            this.teb4OMR.Location = new System.Drawing.Point(286, 123);
            this.teb1OMR.Location = new System.Drawing.Point(426, 123);
            this.teb7OMR.Location = new System.Drawing.Point(6, 149);
            this.comb1Lk0.Items.AddRange(new object[] {
                "0",
                "1"});
            this.comb1Lk0.Location = new System.Drawing.Point(146, 149);
            this.comb1Lk1.Items.AddRange(new object[] {
                "0",
                "1"});
            this.comb1Lk1.Location = new System.Drawing.Point(286, 149);
            this.btnReadOmrSettings.Location = new System.Drawing.Point(426, 149);
            this.btnReadOmrSettings.Text = "Read Omr Settings";
            this.btnReadOmrSettings.Click += new System.EventHandler(this.btnReadOmrSettings_Click);
            this.btnWriteOmrSettings.Location = new System.Drawing.Point(6, 175);
            this.btnWriteOmrSettings.Text = "Write Omr Settings";
            this.btnWriteOmrSettings.Click += new System.EventHandler(this.btnWriteOmrSettings_Click);
            // 
            // grbOMRMode
            // 
            this.grbOMRMode.Controls.Add(this.chkOmrM1);
            this.grbOMRMode.Controls.Add(this.chkOmrM2);
            this.grbOMRMode.Controls.Add(this.chkOmrM3);
            this.grbOMRMode.Controls.Add(this.chkOmrM4);
            this.grbOMRMode.Controls.Add(this.chkOmrM5);
            this.grbOMRMode.Controls.Add(this.chkOmrM6);
            this.grbOMRMode.Controls.Add(this.chkOmrM8);
            this.grbOMRMode.Controls.Add(this.chkOmrM7);
            this.grbOMRMode.Controls.Add(this.btnReadOMRMode);
            this.grbOMRMode.Controls.Add(this.btnWriteOMRMode);
            this.grbOMRMode.Location = new System.Drawing.Point(3, 57);
            this.grbOMRMode.Size = new System.Drawing.Size(572, 103);
            this.grbOMRMode.Text = "OMRMode";
            this.chkOmrM1.Location = new System.Drawing.Point(6, 19);
            this.chkOmrM1.Text = "Omr M 1";
            this.chkOmrM2.Location = new System.Drawing.Point(146, 19);
            this.chkOmrM2.Text = "Omr M 2";
            this.chkOmrM3.Location = new System.Drawing.Point(286, 19);
            this.chkOmrM3.Text = "Omr M 3";
            this.chkOmrM4.Location = new System.Drawing.Point(426, 19);
            this.chkOmrM4.Text = "Omr M 4";
            this.chkOmrM5.Location = new System.Drawing.Point(6, 45);
            this.chkOmrM5.Text = "Omr M 5";
            this.chkOmrM6.Location = new System.Drawing.Point(146, 45);
            this.chkOmrM6.Text = "Omr M 6";
            this.chkOmrM8.Location = new System.Drawing.Point(286, 45);
            this.chkOmrM8.Text = "Omr M 8";
            this.chkOmrM7.Location = new System.Drawing.Point(426, 45);
            this.chkOmrM7.Text = "Omr M 7";
            this.btnReadOMRMode.Location = new System.Drawing.Point(6, 71);
            this.btnReadOMRMode.Text = "Read OMRMode";
            this.btnReadOMRMode.Click += new System.EventHandler(this.btnReadOMRMode_Click);
            this.btnWriteOMRMode.Location = new System.Drawing.Point(146, 71);
            this.btnWriteOMRMode.Text = "Write OMRMode";
            this.btnWriteOMRMode.Click += new System.EventHandler(this.btnWriteOMRMode_Click);
            // 
            // grbOMRStatus
            // 
            this.grbOMRStatus.Controls.Add(this.labDataOMR1_0);
            this.grbOMRStatus.Controls.Add(this.labDataOMR2);
            this.grbOMRStatus.Controls.Add(this.labDataOMR1_1);
            this.grbOMRStatus.Controls.Add(this.labDataOMR1);
            this.grbOMRStatus.Controls.Add(this.labBit1);
            this.grbOMRStatus.Controls.Add(this.labBit2);
            this.grbOMRStatus.Controls.Add(this.labOmr1Data);
            this.grbOMRStatus.Controls.Add(this.labOmr2Data);
            this.grbOMRStatus.Controls.Add(this.labOmr21Data);
            this.grbOMRStatus.Controls.Add(this.labOmr11Data);
            this.grbOMRStatus.Controls.Add(this.labHexOmr2);
            this.grbOMRStatus.Controls.Add(this.labHexOmr1);
            this.grbOMRStatus.Controls.Add(this.labHexOmr21);
            this.grbOMRStatus.Controls.Add(this.labHexOmr11);
            this.grbOMRStatus.Controls.Add(this.btnReadDataOMR);
            this.grbOMRStatus.Location = new System.Drawing.Point(3, 163);
            this.grbOMRStatus.Size = new System.Drawing.Size(572, 129);
            this.grbOMRStatus.Text = "OMRStatus";
            this.grbOMRStatus.Enter += new System.EventHandler(this.grbOMRStatus_Enter);
            this.labDataOMR1_0.Location = new System.Drawing.Point(6, 19);
            this.labDataOMR1_0.Text = "Data OMR 1_0";
            this.labDataOMR2.Location = new System.Drawing.Point(146, 19);
            this.labDataOMR2.Text = "Data OMR 2";
            this.labDataOMR1_1.Location = new System.Drawing.Point(286, 19);
            this.labDataOMR1_1.Text = "Data OMR 1_1";
            this.labDataOMR1.Location = new System.Drawing.Point(426, 19);
            this.labDataOMR1.Text = "Data OMR 1";
            this.labBit1.Location = new System.Drawing.Point(6, 45);
            this.labBit1.Text = "Bit 1";
            this.labBit2.Location = new System.Drawing.Point(146, 45);
            this.labBit2.Text = "Bit 2";
            this.labOmr1Data.Location = new System.Drawing.Point(286, 45);
            this.labOmr1Data.Text = "Omr 1 Data";
            this.labOmr2Data.Location = new System.Drawing.Point(426, 45);
            this.labOmr2Data.Text = "Omr 2 Data";
            this.labOmr21Data.Location = new System.Drawing.Point(6, 71);
            this.labOmr21Data.Text = "Omr 21 Data";
            this.labOmr11Data.Location = new System.Drawing.Point(146, 71);
            this.labOmr11Data.Text = "Omr 11 Data";
            this.labHexOmr2.Location = new System.Drawing.Point(286, 71);
            this.labHexOmr2.Text = "Hex Omr 2";
            this.labHexOmr1.Location = new System.Drawing.Point(426, 71);
            this.labHexOmr1.Text = "Hex Omr 1";
            this.labHexOmr21.Location = new System.Drawing.Point(6, 97);
            this.labHexOmr21.Text = "Hex Omr 21";
            this.labHexOmr11.Location = new System.Drawing.Point(146, 97);
            this.labHexOmr11.Text = "Hex Omr 11";
            this.btnReadDataOMR.Location = new System.Drawing.Point(286, 97);
            this.btnReadDataOMR.Text = "Read Data OMR";
            this.btnReadDataOMR.Click += new System.EventHandler(this.btnReadDataOMR_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox4);
            this.tabPage10.Controls.Add(this.grbStoSs1);
            this.tabPage10.Controls.Add(this.grbSBC);
            this.tabPage10.Controls.Add(this.grbSlsOptions);
            this.tabPage10.Controls.Add(this.grbSaftySateC1);
            this.tabPage10.Controls.Add(this.grbSaftySateC2);
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "Safety";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkSSt14);
            this.groupBox4.Controls.Add(this.chkSSt13);
            this.groupBox4.Controls.Add(this.chkSSt12);
            this.groupBox4.Controls.Add(this.chkSSt11);
            this.groupBox4.Controls.Add(this.chkSSt0);
            this.groupBox4.Controls.Add(this.chkSSt10);
            this.groupBox4.Controls.Add(this.chkSSt1);
            this.groupBox4.Controls.Add(this.chkSSt9);
            this.groupBox4.Controls.Add(this.chkSSt2);
            this.groupBox4.Controls.Add(this.chkSSt8);
            this.groupBox4.Controls.Add(this.chkSSt3);
            this.groupBox4.Controls.Add(this.chkSSt6);
            this.groupBox4.Controls.Add(this.chkSSt4);
            this.groupBox4.Controls.Add(this.chkSSt5);
            this.groupBox4.Controls.Add(this.chkSSt7);
            this.groupBox4.Controls.Add(this.chkSSt15);
            this.groupBox4.Controls.Add(this.labRedundantSafety);
            this.groupBox4.Controls.Add(this.labOnTime);
            this.groupBox4.Controls.Add(this.labSaSoftVer);
            this.groupBox4.Controls.Add(this.labSaHarVer);
            this.groupBox4.Controls.Add(this.labSa33V);
            this.groupBox4.Controls.Add(this.labSa15V);
            this.groupBox4.Controls.Add(this.labSaTemp);
            this.groupBox4.Controls.Add(this.labSaSpeed);
            this.groupBox4.Controls.Add(this.labChecksumSlave);
            this.groupBox4.Controls.Add(this.btnReadSafetyState);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Size = new System.Drawing.Size(572, 207);
            this.groupBox4.Text = "Safety CPU2";
            this.chkSSt14.Location = new System.Drawing.Point(6, 19);
            this.chkSSt14.Text = "SSt 14";
            this.chkSSt13.Location = new System.Drawing.Point(146, 19);
            this.chkSSt13.Text = "SSt 13";
            this.chkSSt12.Location = new System.Drawing.Point(286, 19);
            this.chkSSt12.Text = "SSt 12";
            this.chkSSt11.Location = new System.Drawing.Point(426, 19);
            this.chkSSt11.Text = "SSt 11";
            this.chkSSt0.Location = new System.Drawing.Point(6, 45);
            this.chkSSt0.Text = "SSt 0";
            this.chkSSt10.Location = new System.Drawing.Point(146, 45);
            this.chkSSt10.Text = "SSt 10";
            this.chkSSt1.Location = new System.Drawing.Point(286, 45);
            this.chkSSt1.Text = "SSt 1";
            this.chkSSt9.Location = new System.Drawing.Point(426, 45);
            this.chkSSt9.Text = "SSt 9";
            this.chkSSt2.Location = new System.Drawing.Point(6, 71);
            this.chkSSt2.Text = "SSt 2";
            this.chkSSt8.Location = new System.Drawing.Point(146, 71);
            this.chkSSt8.Text = "SSt 8";
            this.chkSSt3.Location = new System.Drawing.Point(286, 71);
            this.chkSSt3.Text = "SSt 3";
            this.chkSSt6.Location = new System.Drawing.Point(426, 71);
            this.chkSSt6.Text = "SSt 6";
            this.chkSSt4.Location = new System.Drawing.Point(6, 97);
            this.chkSSt4.Text = "SSt 4";
            this.chkSSt5.Location = new System.Drawing.Point(146, 97);
            this.chkSSt5.Text = "SSt 5";
            this.chkSSt7.Location = new System.Drawing.Point(286, 97);
            this.chkSSt7.Text = "SSt 7";
            this.chkSSt15.Location = new System.Drawing.Point(426, 97);
            this.chkSSt15.Text = "SSt 15";
            this.labRedundantSafety.Location = new System.Drawing.Point(6, 123);
            this.labRedundantSafety.Text = "Redundant Safety";
            this.labOnTime.Location = new System.Drawing.Point(146, 123);
            this.labOnTime.Text = "On Time";
            this.labSaSoftVer.Location = new System.Drawing.Point(286, 123);
            this.labSaSoftVer.Text = "Sa Soft Ver";
            this.labSaHarVer.Location = new System.Drawing.Point(426, 123);
            this.labSaHarVer.Text = "Sa Har Ver";
            this.labSa33V.Location = new System.Drawing.Point(6, 149);
            this.labSa33V.Text = "Sa 33 V";
            this.labSa15V.Location = new System.Drawing.Point(146, 149);
            this.labSa15V.Text = "Sa 15 V";
            this.labSaTemp.Location = new System.Drawing.Point(286, 149);
            this.labSaTemp.Text = "Sa Temp";
            this.labSaSpeed.Location = new System.Drawing.Point(426, 149);
            this.labSaSpeed.Text = "Sa Speed";
            this.labChecksumSlave.Location = new System.Drawing.Point(6, 175);
            this.labChecksumSlave.Text = "Checksum Slave";
            this.btnReadSafetyState.Location = new System.Drawing.Point(146, 175);
            this.btnReadSafetyState.Text = "Read Safety State";
            this.btnReadSafetyState.Click += new System.EventHandler(this.btnReadSafetyState_Click);
            // 
            // grbStoSs1
            // 
            this.grbStoSs1.Controls.Add(this.rdbStoDis);
            this.grbStoSs1.Controls.Add(this.rdbSto);
            this.grbStoSs1.Controls.Add(this.rdbSts);
            this.grbStoSs1.Controls.Add(this.labSS1Wait);
            this.grbStoSs1.Controls.Add(this.ediSS1);
            this.grbStoSs1.Controls.Add(this.labMsSS1);
            this.grbStoSs1.Controls.Add(this.btnReadSto);
            this.grbStoSs1.Controls.Add(this.btnWriteSTO);
            this.grbStoSs1.Location = new System.Drawing.Point(583, 3);
            this.grbStoSs1.Size = new System.Drawing.Size(572, 77);
            this.grbStoSs1.Text = "Sto Ss 1";
            this.rdbStoDis.Location = new System.Drawing.Point(6, 19);
            this.rdbStoDis.Text = "Sto Dis";
            this.rdbSto.Location = new System.Drawing.Point(146, 19);
            this.rdbSto.Text = "Sto";
            this.rdbSts.Location = new System.Drawing.Point(286, 19);
            this.rdbSts.Text = "Sts";
            this.rdbSts.CheckedChanged += new System.EventHandler(this.rdbSts_CheckedChanged);
            this.labSS1Wait.Location = new System.Drawing.Point(426, 19);
            this.labSS1Wait.Text = "SS 1 Wait";
            this.ediSS1.Location = new System.Drawing.Point(6, 45);
            this.labMsSS1.Location = new System.Drawing.Point(146, 45);
            this.labMsSS1.Text = "Ms SS 1";
            this.btnReadSto.Location = new System.Drawing.Point(286, 45);
            this.btnReadSto.Text = "Read Sto";
            this.btnReadSto.Click += new System.EventHandler(this.btnReadSto_Click);
            this.btnWriteSTO.Location = new System.Drawing.Point(426, 45);
            this.btnWriteSTO.Text = "Write STO";
            this.btnWriteSTO.Click += new System.EventHandler(this.btnWriteSTO_Click);
            // 
            // grbSBC
            // 
            this.grbSBC.Controls.Add(this.rdbSBCdis);
            this.grbSBC.Controls.Add(this.rdbSBCEn);
            this.grbSBC.Controls.Add(this.btnReadSBC);
            this.grbSBC.Controls.Add(this.btnWriteSBC);
            this.grbSBC.Location = new System.Drawing.Point(583, 83);
            this.grbSBC.Size = new System.Drawing.Size(572, 51);
            this.grbSBC.Text = "SBC";
            this.rdbSBCdis.Location = new System.Drawing.Point(6, 19);
            this.rdbSBCdis.Text = "SBCdis";
            this.rdbSBCEn.Location = new System.Drawing.Point(146, 19);
            this.rdbSBCEn.Text = "SBCEn";
            this.btnReadSBC.Location = new System.Drawing.Point(286, 19);
            this.btnReadSBC.Text = "Read SBC";
            this.btnReadSBC.Click += new System.EventHandler(this.btnReadSBC_Click);
            this.btnWriteSBC.Location = new System.Drawing.Point(426, 19);
            this.btnWriteSBC.Text = "Write SBC";
            this.btnWriteSBC.Click += new System.EventHandler(this.btnWriteSBC_Click);
            // 
            // grbSlsOptions
            // 
            this.grbSlsOptions.Controls.Add(this.rdbSLSDis);
            this.grbSlsOptions.Controls.Add(this.rdbSLSEn);
            this.grbSlsOptions.Controls.Add(this.labSLSWT);
            this.grbSlsOptions.Controls.Add(this.ediSLSWT);
            this.grbSlsOptions.Controls.Add(this.labSLSWMs);
            this.grbSlsOptions.Controls.Add(this.labSlsSpeedl);
            this.grbSlsOptions.Controls.Add(this.ediSLSSL);
            this.grbSlsOptions.Controls.Add(this.labSLSRpm);
            this.grbSlsOptions.Controls.Add(this.labUl);
            this.grbSlsOptions.Controls.Add(this.ediSLSUL);
            this.grbSlsOptions.Controls.Add(this.labULU);
            this.grbSlsOptions.Controls.Add(this.labSLSRT);
            this.grbSlsOptions.Controls.Add(this.ediSLSRT);
            this.grbSlsOptions.Controls.Add(this.labSLSRMs);
            this.grbSlsOptions.Controls.Add(this.btnReadSLS);
            this.grbSlsOptions.Controls.Add(this.btnWriteSLS);
            this.grbSlsOptions.Location = new System.Drawing.Point(583, 137);
            this.grbSlsOptions.Size = new System.Drawing.Size(572, 129);
            this.grbSlsOptions.Text = "Sls Options";
            this.rdbSLSDis.Location = new System.Drawing.Point(6, 19);
            this.rdbSLSDis.Text = "SLSDis";
            this.rdbSLSEn.Location = new System.Drawing.Point(146, 19);
            this.rdbSLSEn.Text = "SLSEn";
            this.labSLSWT.Location = new System.Drawing.Point(286, 19);
            this.labSLSWT.Text = "SLSWT";
            this.ediSLSWT.Location = new System.Drawing.Point(426, 19);
            this.labSLSWMs.Location = new System.Drawing.Point(6, 45);
            this.labSLSWMs.Text = "SLSWMs";
            this.labSlsSpeedl.Location = new System.Drawing.Point(146, 45);
            this.labSlsSpeedl.Text = "Sls Speedl";
            this.ediSLSSL.Location = new System.Drawing.Point(286, 45);
            this.labSLSRpm.Location = new System.Drawing.Point(426, 45);
            this.labSLSRpm.Text = "SLSRpm";
            this.labUl.Location = new System.Drawing.Point(6, 71);
            this.labUl.Text = "Ul";
            this.ediSLSUL.Location = new System.Drawing.Point(146, 71);
            this.labULU.Location = new System.Drawing.Point(286, 71);
            this.labULU.Text = "ULU";
            this.labSLSRT.Location = new System.Drawing.Point(426, 71);
            this.labSLSRT.Text = "SLSRT";
            this.ediSLSRT.Location = new System.Drawing.Point(6, 97);
            this.labSLSRMs.Location = new System.Drawing.Point(146, 97);
            this.labSLSRMs.Text = "SLSRMs";
            this.btnReadSLS.Location = new System.Drawing.Point(286, 97);
            this.btnReadSLS.Text = "Read SLS";
            this.btnReadSLS.Click += new System.EventHandler(this.btnReadSLS_Click);
            this.btnWriteSLS.Location = new System.Drawing.Point(426, 97);
            this.btnWriteSLS.Text = "Write SLS";
            this.btnWriteSLS.Click += new System.EventHandler(this.btnWriteSLS_Click);
            // 
            // grbSaftySateC1
            // 
            this.grbSaftySateC1.Controls.Add(this.chkSTOA1);
            this.grbSaftySateC1.Controls.Add(this.chkSS1A1);
            this.grbSaftySateC1.Controls.Add(this.chkSLSA1);
            this.grbSaftySateC1.Controls.Add(this.chkSBCActive);
            this.grbSaftySateC1.Controls.Add(this.chkEC1);
            this.grbSaftySateC1.Controls.Add(this.chkSBCOVC);
            this.grbSaftySateC1.Controls.Add(this.chkSBCDrvE);
            this.grbSaftySateC1.Controls.Add(this.chkCPU2Ready);
            this.grbSaftySateC1.Controls.Add(this.chkSTOError);
            this.grbSaftySateC1.Controls.Add(this.chkSLSError);
            this.grbSaftySateC1.Controls.Add(this.chkCheckSumErr);
            this.grbSaftySateC1.Controls.Add(this.chkRelaisState);
            this.grbSaftySateC1.Controls.Add(this.labActualSpeedCPU1);
            this.grbSaftySateC1.Controls.Add(this.labChecksum);
            this.grbSaftySateC1.Controls.Add(this.labSafetyReset);
            this.grbSaftySateC1.Controls.Add(this.btnReadSSt1);
            this.grbSaftySateC1.Controls.Add(this.btnResetSA);
            this.grbSaftySateC1.Location = new System.Drawing.Point(3, 213);
            this.grbSaftySateC1.Size = new System.Drawing.Size(572, 155);
            this.grbSaftySateC1.Text = "Safety State CPU1";
            this.chkSTOA1.Location = new System.Drawing.Point(6, 19);
            this.chkSTOA1.Text = "STOA 1";
            this.chkSS1A1.Location = new System.Drawing.Point(146, 19);
            this.chkSS1A1.Text = "SS 1 A 1";
            this.chkSLSA1.Location = new System.Drawing.Point(286, 19);
            this.chkSLSA1.Text = "SLSA 1";
            this.chkSBCActive.Location = new System.Drawing.Point(426, 19);
            this.chkSBCActive.Text = "SBCActive";
            this.chkEC1.Location = new System.Drawing.Point(6, 45);
            this.chkEC1.Text = "EC 1";
            this.chkSBCOVC.Location = new System.Drawing.Point(146, 45);
            this.chkSBCOVC.Text = "SBCOVC";
            this.chkSBCDrvE.Location = new System.Drawing.Point(286, 45);
            this.chkSBCDrvE.Text = "SBCDrv E";
            this.chkCPU2Ready.Location = new System.Drawing.Point(426, 45);
            this.chkCPU2Ready.Text = "CPU 2 Ready";
            this.chkSTOError.Location = new System.Drawing.Point(6, 71);
            this.chkSTOError.Text = "STOError";
            this.chkSLSError.Location = new System.Drawing.Point(146, 71);
            this.chkSLSError.Text = "SLSError";
            this.chkCheckSumErr.Location = new System.Drawing.Point(286, 71);
            this.chkCheckSumErr.Text = "Check Sum Err";
            this.chkRelaisState.Location = new System.Drawing.Point(426, 71);
            this.chkRelaisState.Text = "Relais State";
            this.labActualSpeedCPU1.Location = new System.Drawing.Point(6, 97);
            this.labActualSpeedCPU1.Text = "Actual Speed CPU 1";
            this.labChecksum.Location = new System.Drawing.Point(146, 97);
            this.labChecksum.Text = "Checksum";
            this.labSafetyReset.Location = new System.Drawing.Point(286, 97);
            this.labSafetyReset.Text = "Safety Reset";
            this.btnReadSSt1.Location = new System.Drawing.Point(426, 97);
            this.btnReadSSt1.Text = "Read SSt 1";
            this.btnReadSSt1.Click += new System.EventHandler(this.btnReadSSt1_Click);
            this.btnResetSA.Location = new System.Drawing.Point(6, 123);
            this.btnResetSA.Text = "Reset SA";
            this.btnResetSA.Click += new System.EventHandler(this.btnResetSA_Click);
            // 
            // grbSaftySateC2
            // 
            this.grbSaftySateC2.Controls.Add(this.chkSTOA2);
            this.grbSaftySateC2.Controls.Add(this.chkSS1A2);
            this.grbSaftySateC2.Controls.Add(this.chkSLSA2);
            this.grbSaftySateC2.Controls.Add(this.chkEC2);
            this.grbSaftySateC2.Controls.Add(this.btnReadSSt2);
            this.grbSaftySateC2.Location = new System.Drawing.Point(583, 269);
            this.grbSaftySateC2.Size = new System.Drawing.Size(572, 77);
            this.grbSaftySateC2.Text = "Safety State CPU2";
            this.chkSTOA2.Location = new System.Drawing.Point(6, 19);
            this.chkSTOA2.Text = "STOA 2";
            this.chkSS1A2.Location = new System.Drawing.Point(146, 19);
            this.chkSS1A2.Text = "SS 1 A 2";
            this.chkSLSA2.Location = new System.Drawing.Point(286, 19);
            this.chkSLSA2.Text = "SLSA 2";
            this.chkEC2.Location = new System.Drawing.Point(426, 19);
            this.chkEC2.Text = "EC 2";
            this.btnReadSSt2.Location = new System.Drawing.Point(6, 45);
            this.btnReadSSt2.Text = "Read SSt 2";
            this.btnReadSSt2.Click += new System.EventHandler(this.btnReadSSt2_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.grbFanB);
            this.tabPage11.Controls.Add(this.grbAnalogB);
            this.tabPage11.Controls.Add(this.grbInhibit);
            this.tabPage11.Controls.Add(this.tabVariant);
            this.tabPage11.Controls.Add(this.grbInfo);
            this.tabPage11.Controls.Add(this.grbBelnemexTest);
            this.tabPage11.Controls.Add(this.grbEncoderDebug);
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "Belnemex";
            this.tabPage11.Enter += new System.EventHandler(this.tabPage11_Enter);
            // 
            // grbFanB
            // 
            this.grbFanB.Controls.Add(this.rdbFanOn);
            this.grbFanB.Controls.Add(this.rdbFanOff);
            this.grbFanB.Location = new System.Drawing.Point(3, 3);
            this.grbFanB.Size = new System.Drawing.Size(292, 51);
            this.grbFanB.Text = "Fan B";
            this.rdbFanOn.Location = new System.Drawing.Point(6, 19);
            this.rdbFanOn.Text = "Fan On";
            this.rdbFanOff.Location = new System.Drawing.Point(146, 19);
            this.rdbFanOff.Text = "Fan Off";
            // 
            // grbAnalogB
            // 
            this.grbAnalogB.Controls.Add(this.rdbAnalogDisable);
            this.grbAnalogB.Controls.Add(this.rdbAnalogVolt);
            this.grbAnalogB.Controls.Add(this.rdbAnalogCurrent);
            this.grbAnalogB.Controls.Add(this.labAnalogValue);
            this.grbAnalogB.Controls.Add(this.labInterface);
            this.grbAnalogB.Location = new System.Drawing.Point(583, 3);
            this.grbAnalogB.Size = new System.Drawing.Size(572, 77);
            this.grbAnalogB.Text = "Analog B";
            this.rdbAnalogDisable.Location = new System.Drawing.Point(6, 19);
            this.rdbAnalogDisable.Text = "Analog Disable";
            this.rdbAnalogVolt.Location = new System.Drawing.Point(146, 19);
            this.rdbAnalogVolt.Text = "Analog Volt";
            this.rdbAnalogCurrent.Location = new System.Drawing.Point(286, 19);
            this.rdbAnalogCurrent.Text = "Analog Current";
            this.rdbAnalogCurrent.CheckedChanged += new System.EventHandler(this.rdbAnalogCurrent_CheckedChanged);
            this.labAnalogValue.Location = new System.Drawing.Point(426, 19);
            this.labAnalogValue.Text = "Analog Value";
            this.labInterface.Location = new System.Drawing.Point(6, 45);
            this.labInterface.Text = "Interface";
            // 
            // grbInhibit
            // 
            this.grbInhibit.Controls.Add(this.labInhibid);
            this.grbInhibit.Controls.Add(this.picBInhibit);
            this.grbInhibit.Controls.Add(this.labInhibidStart);
            this.grbInhibit.Controls.Add(this.picBInhibitStart);
            this.grbInhibit.Controls.Add(this.labSwitchHardware);
            this.grbInhibit.Controls.Add(this.picBInhibitHard);
            this.grbInhibit.Location = new System.Drawing.Point(3, 57);
            this.grbInhibit.Size = new System.Drawing.Size(572, 77);
            this.grbInhibit.Text = "Inhibit";
            this.labInhibid.Location = new System.Drawing.Point(6, 19);
            this.labInhibid.Text = "Inhibid";
            this.picBInhibit.Location = new System.Drawing.Point(146, 19);
            this.picBInhibit.Size = new System.Drawing.Size(16, 16);
            this.labInhibidStart.Location = new System.Drawing.Point(286, 19);
            this.labInhibidStart.Text = "Inhibid Start";
            this.picBInhibitStart.Location = new System.Drawing.Point(426, 19);
            this.picBInhibitStart.Size = new System.Drawing.Size(16, 16);
            this.labSwitchHardware.Location = new System.Drawing.Point(6, 45);
            this.labSwitchHardware.Text = "Switch Hardware";
            this.labSwitchHardware.Click += new System.EventHandler(this.labSwitchHardware_Click);
            this.picBInhibitHard.Location = new System.Drawing.Point(146, 45);
            this.picBInhibitHard.Size = new System.Drawing.Size(16, 16);
            // 
            // tabVariant
            // 
            this.tabVariant.Controls.Add(this.rdbStandalone);
            this.tabVariant.Controls.Add(this.rdbRack);
            this.tabVariant.Controls.Add(this.btnResetDevice);
            this.tabVariant.Location = new System.Drawing.Point(583, 83);
            this.tabVariant.Size = new System.Drawing.Size(432, 51);
            this.tabVariant.Text = "Variant";
            this.rdbStandalone.Location = new System.Drawing.Point(6, 19);
            this.rdbStandalone.Text = "Standalone";
            this.rdbStandalone.CheckedChanged += new System.EventHandler(this.rdbStandalone_CheckedChanged);
            this.rdbRack.Location = new System.Drawing.Point(146, 19);
            this.rdbRack.Text = "Rack";
            this.rdbRack.CheckedChanged += new System.EventHandler(this.rdbRack_CheckedChanged);
            this.btnResetDevice.Location = new System.Drawing.Point(286, 19);
            this.btnResetDevice.Text = "Reset Device";
            this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
            // 
            // grbInfo
            // 
            this.grbInfo.Controls.Add(this.labFirmware);
            this.grbInfo.Controls.Add(this.labMotorType);
            this.grbInfo.Controls.Add(this.labCable);
            this.grbInfo.Controls.Add(this.labAction);
            this.grbInfo.Controls.Add(this.btnResetError);
            this.grbInfo.Location = new System.Drawing.Point(3, 137);
            this.grbInfo.Size = new System.Drawing.Size(572, 77);
            this.grbInfo.Text = "Info";
            this.labFirmware.Location = new System.Drawing.Point(6, 19);
            this.labFirmware.Text = "Firmware";
            this.labMotorType.Location = new System.Drawing.Point(146, 19);
            this.labMotorType.Text = "Motor Type";
            this.labCable.Location = new System.Drawing.Point(286, 19);
            this.labCable.Text = "Cable";
            this.labAction.Location = new System.Drawing.Point(426, 19);
            this.labAction.Text = "Action";
            this.btnResetError.Location = new System.Drawing.Point(6, 45);
            this.btnResetError.Text = "Reset Error";
            this.btnResetError.Click += new System.EventHandler(this.btnResetError_Click);
            // 
            // grbBelnemexTest
            // 
            this.grbBelnemexTest.Controls.Add(this.txtBCycle);
            this.grbBelnemexTest.Controls.Add(this.labBelnemexVelocity);
            this.grbBelnemexTest.Controls.Add(this.labBCacleCounter);
            this.grbBelnemexTest.Controls.Add(this.btnStartBTest);
            this.grbBelnemexTest.Location = new System.Drawing.Point(583, 137);
            this.grbBelnemexTest.Size = new System.Drawing.Size(572, 51);
            this.grbBelnemexTest.Text = "Belnemex Test";
            this.txtBCycle.Location = new System.Drawing.Point(6, 19);
            this.labBelnemexVelocity.Location = new System.Drawing.Point(146, 19);
            this.labBelnemexVelocity.Text = "Belnemex Velocity";
            this.labBCacleCounter.Location = new System.Drawing.Point(286, 19);
            this.labBCacleCounter.Text = "BCacle Counter";
            this.btnStartBTest.Location = new System.Drawing.Point(426, 19);
            this.btnStartBTest.Text = "Start BTest";
            this.btnStartBTest.Click += new System.EventHandler(this.btnStartBTest_Click);
            // 
            // grbEncoderDebug
            // 
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter1);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter9);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter8);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter7);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter6);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter4);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter3);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter2);
            this.grbEncoderDebug.Controls.Add(this.labEncoderCounter5);
            this.grbEncoderDebug.Controls.Add(this.button4);
            this.grbEncoderDebug.Location = new System.Drawing.Point(583, 191);
            this.grbEncoderDebug.Size = new System.Drawing.Size(572, 103);
            this.grbEncoderDebug.Text = "Encoder Debug";
            this.grbEncoderDebug.Visible = false;
            this.labEncoderCounter1.Location = new System.Drawing.Point(6, 19);
            this.labEncoderCounter1.Text = "Encoder Counter 1";
            this.labEncoderCounter9.Location = new System.Drawing.Point(146, 19);
            this.labEncoderCounter9.Text = "Encoder Counter 9";
            this.labEncoderCounter8.Location = new System.Drawing.Point(286, 19);
            this.labEncoderCounter8.Text = "Encoder Counter 8";
            this.labEncoderCounter7.Location = new System.Drawing.Point(426, 19);
            this.labEncoderCounter7.Text = "Encoder Counter 7";
            this.labEncoderCounter6.Location = new System.Drawing.Point(6, 45);
            this.labEncoderCounter6.Text = "Encoder Counter 6";
            this.labEncoderCounter4.Location = new System.Drawing.Point(146, 45);
            this.labEncoderCounter4.Text = "Encoder Counter 4";
            this.labEncoderCounter3.Location = new System.Drawing.Point(286, 45);
            this.labEncoderCounter3.Text = "Encoder Counter 3";
            this.labEncoderCounter2.Location = new System.Drawing.Point(426, 45);
            this.labEncoderCounter2.Text = "Encoder Counter 2";
            this.labEncoderCounter5.Location = new System.Drawing.Point(6, 71);
            this.labEncoderCounter5.Text = "Encoder Counter 5";
            this.button4.Location = new System.Drawing.Point(146, 71);
            this.button4.Text = "Reset Counters";
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // timReadStatus
            // 
            this.timReadStatus.Tick += new System.EventHandler(this.timReadStatus_Tick);
            // 
            // timReadGraphMonitor
            // 
            this.timReadGraphMonitor.Tick += new System.EventHandler(this.timReadGraphMonitor_Tick);
            // 
            // timReadAngles
            // 
            this.timReadAngles.Tick += new System.EventHandler(this.timReadAngles_Tick);
            // 
            // timAutoStart
            // 
            this.timAutoStart.Tick += new System.EventHandler(this.timAutoStart_Tick);
            // 
            // timerQuavinexRead
            // 
            this.timerQuavinexRead.Tick += new System.EventHandler(this.timerQuavinexRead_Tick);
            // 
            // timTestMotor
            // 
            this.timTestMotor.Tick += new System.EventHandler(this.timTestMotor_Tick);
            // 
            // Panel
            // 
            this.Controls.Add(this.comSelectMonitor);
            this.Load += new System.EventHandler(this.Panel_Load);
            this.ResumeLayout(false);
        }
    }
}

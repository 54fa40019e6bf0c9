/*
 * Builds the tabbed settings panel, routing numeric and checkbox edits to shared change handlers.
 */
namespace Control_Loading_Setup
{
    public partial class MainPanel : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// Creates all controls, suspends layout, configures some, then hands off to Part2 through
        /// Part5 in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpControl = new System.Windows.Forms.GroupBox();
            this.panErrorField = new System.Windows.Forms.Panel();
            this.tabForceFeedbackControl = new System.Windows.Forms.TabControl();
            this.tabGeneralSettings = new System.Windows.Forms.TabPage();
            this.grpPositionMode = new System.Windows.Forms.GroupBox();
            this.numAutopilotPosition = new System.Windows.Forms.NumericUpDown();
            this.labAutopilotPosition = new System.Windows.Forms.Label();
            this.numAutopilotPositionForce = new System.Windows.Forms.NumericUpDown();
            this.labAutopilotPositionForce = new System.Windows.Forms.Label();
            this.cbAutopilotMode = new System.Windows.Forms.CheckBox();
            this.grbCrealet = new System.Windows.Forms.GroupBox();
            this.labScaled = new System.Windows.Forms.Label();
            this.numDisplayScale = new System.Windows.Forms.NumericUpDown();
            this.labDisplayScale = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnLoadDefaultsCrealet = new System.Windows.Forms.Button();
            this.labTargetTorqueSet = new System.Windows.Forms.Label();
            this.numTargetTorqueCre = new System.Windows.Forms.NumericUpDown();
            this.numSensorFilter = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numStopDelay = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numTorqueWin = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.chkChannelEnable = new System.Windows.Forms.CheckBox();
            this.chkMachineSignal = new System.Windows.Forms.CheckBox();
            this.numErrorTollercance = new System.Windows.Forms.NumericUpDown();
            this.labErrorTolerance = new System.Windows.Forms.Label();
            this.grpTurbulence = new System.Windows.Forms.GroupBox();
            this.labRampCalc1 = new System.Windows.Forms.Label();
            this.labRampCalc2 = new System.Windows.Forms.Label();
            this.labRampCalc = new System.Windows.Forms.Label();
            this.labCurrentButt = new System.Windows.Forms.Label();
            this.labRampT2 = new System.Windows.Forms.Label();
            this.labRampT = new System.Windows.Forms.Label();
            this.numTurbulenceRamp1 = new System.Windows.Forms.NumericUpDown();
            this.numTurbulenceRamp2 = new System.Windows.Forms.NumericUpDown();
            this.numTurbulenceForce2 = new System.Windows.Forms.NumericUpDown();
            this.numTurbulenceTime2 = new System.Windows.Forms.NumericUpDown();
            this.labTurbulenceForce2 = new System.Windows.Forms.Label();
            this.labTurbulenceTime2 = new System.Windows.Forms.Label();
            this.numTurbulenceTime = new System.Windows.Forms.NumericUpDown();
            this.numTurbulenceForce = new System.Windows.Forms.NumericUpDown();
            this.labTurbulenceTime = new System.Windows.Forms.Label();
            this.labTurbulenceForce = new System.Windows.Forms.Label();
            this.grpFFMode = new System.Windows.Forms.GroupBox();
            this.cbModeSettingsBit15 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit0 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit1 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit2 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit3 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit14 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit4 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit13 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit5 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit12 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit6 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit11 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit7 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit10 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit8 = new System.Windows.Forms.CheckBox();
            this.cbModeSettingsBit9 = new System.Windows.Forms.CheckBox();
            this.grpRegulator = new System.Windows.Forms.GroupBox();
            this.labDynamicResponse = new System.Windows.Forms.Label();
            this.numDynamicResponse = new System.Windows.Forms.NumericUpDown();
            this.numPMoveBack = new System.Windows.Forms.NumericUpDown();
            this.labPMoveBack = new System.Windows.Forms.Label();
            this.numPForceDenumerator = new System.Windows.Forms.NumericUpDown();
            this.numPForceNumerator = new System.Windows.Forms.NumericUpDown();
            this.labPForceDenumerator = new System.Windows.Forms.Label();
            this.labPForceNumerator = new System.Windows.Forms.Label();
            this.grpSync = new System.Windows.Forms.GroupBox();
            this.labSyncIst = new System.Windows.Forms.Label();
            this.labSyncState = new System.Windows.Forms.Label();
            this.labNewSync1 = new System.Windows.Forms.Label();
            this.numDestinationNodeID = new System.Windows.Forms.NumericUpDown();
            this.labDestinationNodeID = new System.Windows.Forms.Label();
            this.grpTrim = new System.Windows.Forms.GroupBox();
            this.labTrimRamp = new System.Windows.Forms.Label();
            this.numTrimRamp = new System.Windows.Forms.NumericUpDown();
            this.labTrimStep = new System.Windows.Forms.Label();
            this.numTrimStep = new System.Windows.Forms.NumericUpDown();
            this.numTrimPosition = new System.Windows.Forms.NumericUpDown();
            this.labTrimPosition = new System.Windows.Forms.Label();
            this.grpLimits = new System.Windows.Forms.GroupBox();
            this.numHomingCurrentLimit = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numHomeOffset = new System.Windows.Forms.NumericUpDown();
            this.labHomeOffset = new System.Windows.Forms.Label();
            this.labFFSensorError = new System.Windows.Forms.Label();
            this.numFFSensorError = new System.Windows.Forms.NumericUpDown();
            this.btnReadGeneralSettings = new System.Windows.Forms.Button();
            this.btnWriteGeneralSettings = new System.Windows.Forms.Button();
            this.tabForceProfile = new System.Windows.Forms.TabPage();
            this.labInternalPosition = new System.Windows.Forms.Label();
            this.labActualPosition = new System.Windows.Forms.Label();
            this.labActualForce = new System.Windows.Forms.Label();
            this.labFrictionValue = new System.Windows.Forms.Label();
            this.labForceD = new System.Windows.Forms.Label();
            this.txtUserFactorPosition = new System.Windows.Forms.TextBox();
            this.labUserFactorPosition = new System.Windows.Forms.Label();
            this.labUserFactorForce = new System.Windows.Forms.Label();
            this.txtUserFactorForce = new System.Windows.Forms.TextBox();
            this.labForceN = new System.Windows.Forms.Label();
            this.labPosInmm = new System.Windows.Forms.Label();
            this.grbMiscSettings = new System.Windows.Forms.GroupBox();
            this.chkAutoInitDelayActive = new System.Windows.Forms.CheckBox();
            this.chkPositionFromAnalog = new System.Windows.Forms.CheckBox();
            this.chkDoInitAlways = new System.Windows.Forms.CheckBox();
            this.chkDisableSoftwareLimits = new System.Windows.Forms.CheckBox();
            this.grbForceProfile = new System.Windows.Forms.GroupBox();
            this.labExtendedForceProfile = new System.Windows.Forms.Label();
            this.pibExtForceProfile = new System.Windows.Forms.PictureBox();
            this.chkDetentMode = new System.Windows.Forms.CheckBox();
            this.labCenterwindow = new System.Windows.Forms.Label();
            this.numPositionWindow = new System.Windows.Forms.NumericUpDown();
            this.labPositivePart = new System.Windows.Forms.Label();
            this.labNegativePart = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.numPosForce18 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce17 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce16 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce15 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce14 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce13 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce12 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce11 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce10 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numForceProfile18 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile14 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile10 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile13 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numForceProfile11 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile15 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numForceProfile12 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numForceProfile16 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.numForceProfile17 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labPosForce = new System.Windows.Forms.Label();
            this.numPosForce9 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce8 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce7 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce6 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce5 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce4 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce3 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce2 = new System.Windows.Forms.NumericUpDown();
            this.numPosForce1 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile = new System.Windows.Forms.Label();
            this.numForceProfile9 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile5 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile1 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile4 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile1 = new System.Windows.Forms.Label();
            this.labForceProfile9 = new System.Windows.Forms.Label();
            this.labForceProfile2 = new System.Windows.Forms.Label();
            this.numForceProfile2 = new System.Windows.Forms.NumericUpDown();
            this.numForceProfile6 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile3 = new System.Windows.Forms.Label();
            this.numForceProfile3 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile8 = new System.Windows.Forms.Label();
            this.labForceProfile4 = new System.Windows.Forms.Label();
            this.numForceProfile7 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile7 = new System.Windows.Forms.Label();
            this.labForceProfile5 = new System.Windows.Forms.Label();
            this.numForceProfile8 = new System.Windows.Forms.NumericUpDown();
            this.labForceProfile6 = new System.Windows.Forms.Label();
            this.labScaleFactor = new System.Windows.Forms.Label();
            this.numScaleFactor = new System.Windows.Forms.NumericUpDown();
            this.numTargetTorque = new System.Windows.Forms.NumericUpDown();
            this.labForceOffset = new System.Windows.Forms.Label();
            this.labTargetTorque = new System.Windows.Forms.Label();
            this.numForceOffset = new System.Windows.Forms.NumericUpDown();
            this.grpSoftwareLimits = new System.Windows.Forms.GroupBox();
            this.numSelectProfileMode = new System.Windows.Forms.NumericUpDown();
            this.labSelecdProfileMode = new System.Windows.Forms.Label();
            this.numNegSoftwarePositionLimit = new System.Windows.Forms.NumericUpDown();
            this.labNegSoftLimit = new System.Windows.Forms.Label();
            this.numSoftwarePositionLimit = new System.Windows.Forms.NumericUpDown();
            this.labSoftwarePositionLimit = new System.Windows.Forms.Label();
            this.lineDiagram = new VelbeFen.LineDiagram.LineDiagram();
            this.btnWriteForceProfile = new System.Windows.Forms.Button();
            this.btnReadForceProfile = new System.Windows.Forms.Button();
            this.tabExpert = new System.Windows.Forms.TabPage();
            this.grbUnlock = new System.Windows.Forms.GroupBox();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnUnlock = new System.Windows.Forms.Button();
            this.grbTumb = new System.Windows.Forms.GroupBox();
            this.chkDB16 = new System.Windows.Forms.CheckBox();
            this.chkDB15 = new System.Windows.Forms.CheckBox();
            this.chkDB14 = new System.Windows.Forms.CheckBox();
            this.chkDB13 = new System.Windows.Forms.CheckBox();
            this.labDisButtons = new System.Windows.Forms.Label();
            this.labCollieHat = new System.Windows.Forms.Label();
            this.chkDB12 = new System.Windows.Forms.CheckBox();
            this.chkDB6 = new System.Windows.Forms.CheckBox();
            this.chkDB7 = new System.Windows.Forms.CheckBox();
            this.chkDB1 = new System.Windows.Forms.CheckBox();
            this.chkDB11 = new System.Windows.Forms.CheckBox();
            this.chkDB5 = new System.Windows.Forms.CheckBox();
            this.chkDB10 = new System.Windows.Forms.CheckBox();
            this.chkDB9 = new System.Windows.Forms.CheckBox();
            this.chkDB8 = new System.Windows.Forms.CheckBox();
            this.chkDB4 = new System.Windows.Forms.CheckBox();
            this.chkDB3 = new System.Windows.Forms.CheckBox();
            this.chkDB2 = new System.Windows.Forms.CheckBox();
            this.btnReadDisplayIO = new System.Windows.Forms.Button();
            this.piBCM = new System.Windows.Forms.PictureBox();
            this.piBCR = new System.Windows.Forms.PictureBox();
            this.piBCD = new System.Windows.Forms.PictureBox();
            this.piBCL = new System.Windows.Forms.PictureBox();
            this.piBCU = new System.Windows.Forms.PictureBox();
            this.grbLoadDefaults = new System.Windows.Forms.GroupBox();
            this.chkExtendedStroke = new System.Windows.Forms.CheckBox();
            this.btnSetCopilot = new System.Windows.Forms.Button();
            this.btnSetPilot = new System.Windows.Forms.Button();
            this.btnloadDefaults = new System.Windows.Forms.Button();
            this.grpAdjustSoftwareLimit = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numDecreaseDetectedPosition = new System.Windows.Forms.NumericUpDown();
            this.labFollowingError = new System.Windows.Forms.Label();
            this.labPositionValue = new System.Windows.Forms.Label();
            this.rtbTestSoftLimitAdjustment = new System.Windows.Forms.RichTextBox();
            this.btnAdjustSoftwareLimitCancel = new System.Windows.Forms.Button();
            this.btnAdjustSoftwareLimitStart = new System.Windows.Forms.Button();
            this.stepArrCtrSoftwareLimit = new StepArrowControl.StepArrowContainer();
            this.stepArrow11 = new StepArrowControl.StepArrow();
            this.stepArrow12 = new StepArrowControl.StepArrow();
            this.stepArrow13 = new StepArrowControl.StepArrow();
            this.stepArrow14 = new StepArrowControl.StepArrow();
            this.labAdjustSotwareLimit = new System.Windows.Forms.Label();
            this.grpRestoration = new System.Windows.Forms.GroupBox();
            this.btnRestoreConfiguration = new System.Windows.Forms.Button();
            this.labRestoration = new System.Windows.Forms.Label();
            this.grpConfigFile = new System.Windows.Forms.GroupBox();
            this.labConfigFile = new System.Windows.Forms.Label();
            this.rtbConfigFileResult = new System.Windows.Forms.RichTextBox();
            this.btnStartConfigFile = new System.Windows.Forms.Button();
            this.btnSelectConfigFile = new System.Windows.Forms.Button();
            this.tbConfigFilePath = new System.Windows.Forms.TextBox();
            this.tabAdjustments = new System.Windows.Forms.TabPage();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.grpDeviceType = new System.Windows.Forms.GroupBox();
            this.labManualCheckForce = new System.Windows.Forms.Label();
            this.labManualCheckForceTxt = new System.Windows.Forms.Label();
            this.labTargetDmsForce = new System.Windows.Forms.Label();
            this.labTargetForceScaleText = new System.Windows.Forms.Label();
            this.labMeasureForce = new System.Windows.Forms.Label();
            this.labMeasureForceText = new System.Windows.Forms.Label();
            this.labDeviceType = new System.Windows.Forms.Label();
            this.panDeviceType = new System.Windows.Forms.Panel();
            this.rbCollective = new System.Windows.Forms.RadioButton();
            this.rbElevator = new System.Windows.Forms.RadioButton();
            this.rbAileron = new System.Windows.Forms.RadioButton();
            this.rbPedal = new System.Windows.Forms.RadioButton();
            this.rbStick = new System.Windows.Forms.RadioButton();
            this.grpAdjustForceScale = new System.Windows.Forms.GroupBox();
            this.labCurrentForceScale = new System.Windows.Forms.Label();
            this.labCurrentForceScaleTxt = new System.Windows.Forms.Label();
            this.stepArrCtrForceScale = new StepArrowControl.StepArrowContainer();
            this.stepArrow7 = new StepArrowControl.StepArrow();
            this.stepArrow8 = new StepArrowControl.StepArrow();
            this.stepArrow9 = new StepArrowControl.StepArrow();
            this.stepArrow10 = new StepArrowControl.StepArrow();
            this.btnAdjustForceScaleCancel = new System.Windows.Forms.Button();
            this.btnAdjustForceScaleStart = new System.Windows.Forms.Button();
            this.grpAdjustDmsOffset = new System.Windows.Forms.GroupBox();
            this.labCurrentDmsOffset = new System.Windows.Forms.Label();
            this.labCurrentDmsOffsetTxt = new System.Windows.Forms.Label();
            this.stepArrCtrDmsOffset = new StepArrowControl.StepArrowContainer();
            this.stepArrow1 = new StepArrowControl.StepArrow();
            this.stepArrow2 = new StepArrowControl.StepArrow();
            this.stepArrow3 = new StepArrowControl.StepArrow();
            this.stepArrow4 = new StepArrowControl.StepArrow();
            this.stepArrow5 = new StepArrowControl.StepArrow();
            this.stepArrow6 = new StepArrowControl.StepArrow();
            this.btnAdjustDmsOffsetCancel = new System.Windows.Forms.Button();
            this.btnAdjustDmsOffsetStart = new System.Windows.Forms.Button();
            this.tabClsAxisTest = new System.Windows.Forms.TabPage();
            this.labHallMaxDiff = new System.Windows.Forms.Label();
            this.chkEnableAutoTest = new System.Windows.Forms.CheckBox();
            this.labGrainyTest = new System.Windows.Forms.Label();
            this.labResult = new System.Windows.Forms.Label();
            this.labFriction = new System.Windows.Forms.Label();
            this.btnStartFrictionTest = new System.Windows.Forms.Button();
            this.grbBrakeSetup = new System.Windows.Forms.GroupBox();
            this.labStateCalib = new System.Windows.Forms.Label();
            this.btnCalibRight = new System.Windows.Forms.Button();
            this.btnCalibLeft = new System.Windows.Forms.Button();
            this.btnReadBrakes = new System.Windows.Forms.Button();
            this.prBBrakeRight = new System.Windows.Forms.ProgressBar();
            this.prBBrakeLeft = new System.Windows.Forms.ProgressBar();
            this.labBrakeRight = new System.Windows.Forms.Label();
            this.labBrakeLeft = new System.Windows.Forms.Label();
            this.btnStartDurationTest = new System.Windows.Forms.Button();
            this.btnSwitchTest = new System.Windows.Forms.Button();
            this.labMinPos = new System.Windows.Forms.Label();
            this.labMaxPos = new System.Windows.Forms.Label();
            this.labPosLimit = new System.Windows.Forms.Label();
            this.labTestTime = new System.Windows.Forms.Label();
            this.prgAxisTest = new System.Windows.Forms.ProgressBar();
            this.labDriveTempTest = new System.Windows.Forms.Label();
            this.labBusVoltage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labActualTest = new System.Windows.Forms.Label();
            this.rtbAxisTest = new System.Windows.Forms.RichTextBox();
            this.btnStartAxisTest = new System.Windows.Forms.Button();
            this.tabclsService = new System.Windows.Forms.TabPage();
            this.grbTotalMovments = new System.Windows.Forms.GroupBox();
            this.labServicePoint = new System.Windows.Forms.Label();
            this.labTotalMovement = new System.Windows.Forms.Label();
            this.labAxisType = new System.Windows.Forms.Label();
            this.prgSeviceTime = new System.Windows.Forms.ProgressBar();
            this.btnReadOperationTime = new System.Windows.Forms.Button();
            this.grbOperationTime = new System.Windows.Forms.GroupBox();
            this.labOperationTime = new System.Windows.Forms.Label();
            this.labInputPower = new System.Windows.Forms.Label();
            this.labInputPowerText = new System.Windows.Forms.Label();
            this.labDriveTemperature = new System.Windows.Forms.Label();
            this.labDriveTemperatureText = new System.Windows.Forms.Label();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.statPanDeviceStatus = new StatePanelControl.StatePanel();
            this.btnDeviceInitialization = new System.Windows.Forms.Button();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labIn11 = new System.Windows.Forms.Label();
            this.pibIn11 = new System.Windows.Forms.PictureBox();
            this.labIn10 = new System.Windows.Forms.Label();
            this.pibIn10 = new System.Windows.Forms.PictureBox();
            this.labIn9 = new System.Windows.Forms.Label();
            this.pibIn9 = new System.Windows.Forms.PictureBox();
            this.labIn8 = new System.Windows.Forms.Label();
            this.pibIn8 = new System.Windows.Forms.PictureBox();
            this.labIn7 = new System.Windows.Forms.Label();
            this.labIn6 = new System.Windows.Forms.Label();
            this.pibIn6 = new System.Windows.Forms.PictureBox();
            this.pibIn7 = new System.Windows.Forms.PictureBox();
            this.labIn5 = new System.Windows.Forms.Label();
            this.pibIn5 = new System.Windows.Forms.PictureBox();
            this.labIn4 = new System.Windows.Forms.Label();
            this.pibIn4 = new System.Windows.Forms.PictureBox();
            this.labIn3 = new System.Windows.Forms.Label();
            this.pibIn3 = new System.Windows.Forms.PictureBox();
            this.labIn2 = new System.Windows.Forms.Label();
            this.labIn1 = new System.Windows.Forms.Label();
            this.pibIn1 = new System.Windows.Forms.PictureBox();
            this.pibIn2 = new System.Windows.Forms.PictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labPluginVersion = new System.Windows.Forms.Label();
            this.panMenuStrip = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnAutoUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.btnNextForceGauge = new System.Windows.Forms.Button();
            this.btnPrevForceGauge = new System.Windows.Forms.Button();
            this.labForce = new System.Windows.Forms.Label();
            this.labVelocity = new System.Windows.Forms.Label();
            this.labPosition = new System.Windows.Forms.Label();
            this.gaugeVelocity = new GaugeControl.Gauge();
            this.gaugeForceSensor = new GaugeControl.Gauge();
            this.gaugePosition = new GaugeControl.Gauge();
            this.openConfigFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.timAutoUpdate = new System.Windows.Forms.Timer(this.components);
            this.saveAdjLogFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timeAdjustLimits = new System.Windows.Forms.Timer(this.components);
            this.timTestAxis = new System.Windows.Forms.Timer(this.components);
            this.labCALRENORDevice = new System.Windows.Forms.Label();
            this.labFirmware = new System.Windows.Forms.Label();
            this.grbHardware = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbSync = new System.Windows.Forms.ComboBox();
            this.grpControl.SuspendLayout();
            this.tabForceFeedbackControl.SuspendLayout();
            this.tabGeneralSettings.SuspendLayout();
            this.grpPositionMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutopilotPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutopilotPositionForce)).BeginInit();
            this.grbCrealet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetTorqueCre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSensorFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStopDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTorqueWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numErrorTollercance)).BeginInit();
            this.grpTurbulence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceRamp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceRamp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceForce2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTurbulenceForce)).BeginInit();
            this.grpFFMode.SuspendLayout();
            this.grpRegulator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDynamicResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPMoveBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPForceDenumerator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPForceNumerator)).BeginInit();
            this.grpSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDestinationNodeID)).BeginInit();
            this.grpTrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTrimRamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrimStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrimPosition)).BeginInit();
            this.grpLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHomingCurrentLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHomeOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFFSensorError)).BeginInit();
            this.tabForceProfile.SuspendLayout();
            this.grbMiscSettings.SuspendLayout();
            this.grbForceProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibExtForceProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPositionWindow)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile17)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosForce1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceProfile8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScaleFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numForceOffset)).BeginInit();
            this.grpSoftwareLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectProfileMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNegSoftwarePositionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoftwarePositionLimit)).BeginInit();
            this.tabExpert.SuspendLayout();
            this.grbUnlock.SuspendLayout();
            this.grbTumb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piBCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piBCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piBCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piBCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piBCU)).BeginInit();
            this.grbLoadDefaults.SuspendLayout();
            this.grpAdjustSoftwareLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDecreaseDetectedPosition)).BeginInit();
            this.stepArrCtrSoftwareLimit.SuspendLayout();
            this.grpRestoration.SuspendLayout();
            this.grpConfigFile.SuspendLayout();
            this.tabAdjustments.SuspendLayout();
            this.grpDeviceType.SuspendLayout();
            this.panDeviceType.SuspendLayout();
            this.grpAdjustForceScale.SuspendLayout();
            this.stepArrCtrForceScale.SuspendLayout();
            this.grpAdjustDmsOffset.SuspendLayout();
            this.stepArrCtrDmsOffset.SuspendLayout();
            this.tabClsAxisTest.SuspendLayout();
            this.grbBrakeSetup.SuspendLayout();
            this.tabclsService.SuspendLayout();
            this.grbTotalMovments.SuspendLayout();
            this.grbOperationTime.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.grpInputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panMenuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.grpOverview.SuspendLayout();
            this.grbHardware.SuspendLayout();
            this.SuspendLayout();
            this.grpControl.Controls.Add(this.panErrorField);
            this.grpControl.Controls.Add(this.tabForceFeedbackControl);
            this.grpControl.Location = new System.Drawing.Point(8, 256);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(800, 584);
            this.grpControl.TabIndex = 1;
            this.grpControl.TabStop = false;
            this.grpControl.Text = "Control";
            
            this.panErrorField.Location = new System.Drawing.Point(578, 9);
            this.panErrorField.Name = "panErrorField";
            this.panErrorField.Size = new System.Drawing.Size(26, 27);
            this.panErrorField.TabIndex = 1;
            this.tabForceFeedbackControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tabForceFeedbackControl.Controls.Add(this.tabGeneralSettings);
            this.tabForceFeedbackControl.Controls.Add(this.tabForceProfile);
            this.tabForceFeedbackControl.Controls.Add(this.tabExpert);
            this.tabForceFeedbackControl.Controls.Add(this.tabAdjustments);
            this.tabForceFeedbackControl.Controls.Add(this.tabClsAxisTest);
            this.tabForceFeedbackControl.Controls.Add(this.tabclsService);
            this.tabForceFeedbackControl.HotTrack = true;
            this.tabForceFeedbackControl.Location = new System.Drawing.Point(10, 17);
            this.tabForceFeedbackControl.Name = "tabForceFeedbackControl";
            this.tabForceFeedbackControl.SelectedIndex = 0;
            this.tabForceFeedbackControl.Size = new System.Drawing.Size(784, 547);
            this.tabForceFeedbackControl.TabIndex = 0;
            this.tabForceFeedbackControl.SelectedIndexChanged += new System.EventHandler(this.tabForceFeedbackControl_SelectedIndexChanged);
            this.tabGeneralSettings.Controls.Add(this.grpPositionMode);
            this.tabGeneralSettings.Controls.Add(this.grbCrealet);
            this.tabGeneralSettings.Controls.Add(this.grpTurbulence);
            this.tabGeneralSettings.Controls.Add(this.grpFFMode);
            this.tabGeneralSettings.Controls.Add(this.grpRegulator);
            this.tabGeneralSettings.Controls.Add(this.grpSync);
            this.tabGeneralSettings.Controls.Add(this.grpTrim);
            this.tabGeneralSettings.Controls.Add(this.grpLimits);
            this.tabGeneralSettings.Controls.Add(this.btnReadGeneralSettings);
            this.tabGeneralSettings.Controls.Add(this.btnWriteGeneralSettings);
            this.tabGeneralSettings.Location = new System.Drawing.Point(4, 22);
            this.tabGeneralSettings.Name = "tabGeneralSettings";
            this.tabGeneralSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralSettings.Size = new System.Drawing.Size(776, 521);
            this.tabGeneralSettings.TabIndex = 0;
            this.tabGeneralSettings.Text = "General Settings";
            this.tabGeneralSettings.UseVisualStyleBackColor = true;
            this.grpPositionMode.Controls.Add(this.numAutopilotPosition);
            this.grpPositionMode.Controls.Add(this.labAutopilotPosition);
            this.grpPositionMode.Controls.Add(this.numAutopilotPositionForce);
            this.grpPositionMode.Controls.Add(this.labAutopilotPositionForce);
            this.grpPositionMode.Controls.Add(this.cbAutopilotMode);
            this.grpPositionMode.Location = new System.Drawing.Point(268, 346);
            this.grpPositionMode.Name = "grpPositionMode";
            this.grpPositionMode.Size = new System.Drawing.Size(270, 130);
            this.grpPositionMode.TabIndex = 48;
            this.grpPositionMode.TabStop = false;
            this.grpPositionMode.Text = "Position Mode";
            
            this.numAutopilotPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numAutopilotPosition.Location = new System.Drawing.Point(178, 70);
            this.numAutopilotPosition.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numAutopilotPosition.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numAutopilotPosition.Name = "numAutopilotPosition";
            this.numAutopilotPosition.Size = new System.Drawing.Size(82, 20);
            this.numAutopilotPosition.TabIndex = 300;
            this.numAutopilotPosition.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.labAutopilotPosition.AutoSize = true;
            this.labAutopilotPosition.Location = new System.Drawing.Point(6, 72);
            this.labAutopilotPosition.Name = "labAutopilotPosition";
            this.labAutopilotPosition.Size = new System.Drawing.Size(132, 13);
            this.labAutopilotPosition.TabIndex = 22;
            this.labAutopilotPosition.Text = "Autopilot Position (0x2117)";
            
            this.numAutopilotPositionForce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numAutopilotPositionForce.Location = new System.Drawing.Point(178, 44);
            this.numAutopilotPositionForce.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numAutopilotPositionForce.Name = "numAutopilotPositionForce";
            this.numAutopilotPositionForce.Size = new System.Drawing.Size(82, 20);
            this.numAutopilotPositionForce.TabIndex = 290;
            this.numAutopilotPositionForce.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numAutopilotPositionForce.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.labAutopilotPositionForce.AutoSize = true;
            this.labAutopilotPositionForce.Location = new System.Drawing.Point(6, 46);
            this.labAutopilotPositionForce.Name = "labAutopilotPositionForce";
            this.labAutopilotPositionForce.Size = new System.Drawing.Size(162, 13);
            this.labAutopilotPositionForce.TabIndex = 18;
            this.labAutopilotPositionForce.Text = "Autopilot Position Force (0x2118)";
            
            this.cbAutopilotMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutopilotMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAutopilotMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbAutopilotMode.Location = new System.Drawing.Point(5, 19);
            this.cbAutopilotMode.Name = "cbAutopilotMode";
            this.cbAutopilotMode.Size = new System.Drawing.Size(255, 17);
            this.cbAutopilotMode.TabIndex = 280;
            this.cbAutopilotMode.Text = "Autopilot Mode (0x2101.4)";
            this.cbAutopilotMode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cbAutopilotMode.UseVisualStyleBackColor = true;
            this.cbAutopilotMode.CheckedChanged += new System.EventHandler(this.booleanSettingField_CheckedChanged);
            this.grbCrealet.Controls.Add(this.labScaled);
            this.grbCrealet.Controls.Add(this.numDisplayScale);
            this.grbCrealet.Controls.Add(this.labDisplayScale);
            this.grbCrealet.Controls.Add(this.labType);
            this.grbCrealet.Controls.Add(this.panel3);
            this.grbCrealet.Controls.Add(this.btnLoadDefaultsCrealet);
            this.grbCrealet.Controls.Add(this.labTargetTorqueSet);
            this.grbCrealet.Controls.Add(this.numTargetTorqueCre);
            this.grbCrealet.Controls.Add(this.numSensorFilter);
            this.grbCrealet.Controls.Add(this.label22);
            this.grbCrealet.Controls.Add(this.numStopDelay);
            this.grbCrealet.Controls.Add(this.label21);
            this.grbCrealet.Controls.Add(this.numTorqueWin);
            this.grbCrealet.Controls.Add(this.label20);
            this.grbCrealet.Controls.Add(this.chkChannelEnable);
            this.grbCrealet.Controls.Add(this.chkMachineSignal);
            this.grbCrealet.Controls.Add(this.numErrorTollercance);
            this.grbCrealet.Controls.Add(this.labErrorTolerance);
            this.grbCrealet.Location = new System.Drawing.Point(550, 5);
            this.grbCrealet.Name = "grbCrealet";
            this.grbCrealet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grbCrealet.Size = new System.Drawing.Size(215, 335);
            this.grbCrealet.TabIndex = 325;
            this.grbCrealet.TabStop = false;
            this.grbCrealet.Text = "Crealet";
            this.grbCrealet.Visible = false;
            this.labScaled.AutoSize = true;
            this.labScaled.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labScaled.ForeColor = System.Drawing.Color.Red;
            this.labScaled.Location = new System.Drawing.Point(8, 186);
            this.labScaled.Name = "labScaled";
            this.labScaled.Size = new System.Drawing.Size(44, 13);
            this.labScaled.TabIndex = 498;
            this.labScaled.Text = "Display:";
            
            this.numDisplayScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numDisplayScale.Location = new System.Drawing.Point(151, 200);
            this.numDisplayScale.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numDisplayScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDisplayScale.Name = "numDisplayScale";
            this.numDisplayScale.Size = new System.Drawing.Size(58, 20);
            this.numDisplayScale.TabIndex = 497;
            this.numDisplayScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numDisplayScale.ValueChanged += new System.EventHandler(this.numDisplayScale_ValueChanged);
            this.labDisplayScale.AutoSize = true;
            this.labDisplayScale.Location = new System.Drawing.Point(6, 203);
            this.labDisplayScale.Name = "labDisplayScale";
            this.labDisplayScale.Size = new System.Drawing.Size(146, 13);
            this.labDisplayScale.TabIndex = 496;
            this.labDisplayScale.Text = "Display Scale (0x2823.1) in %";
            this.labType.AutoSize = true;
            this.labType.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labType.ForeColor = System.Drawing.Color.Green;
            this.labType.Location = new System.Drawing.Point(46, 269);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(97, 31);
            this.labType.TabIndex = 494;
            this.labType.Text = "Master";
            this.labType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panel3.BackgroundImage = global::Control_Loading_Setup.ResourcesData.CREALET1;
            this.panel3.Location = new System.Drawing.Point(36, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(115, 25);
            this.panel3.TabIndex = 493;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            this.btnLoadDefaultsCrealet.Image = global::Control_Loading_Setup.ResourcesData.FormRunHS;
            this.btnLoadDefaultsCrealet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadDefaultsCrealet.Location = new System.Drawing.Point(34, 302);
            this.btnLoadDefaultsCrealet.Name = "btnLoadDefaultsCrealet";
            this.btnLoadDefaultsCrealet.Size = new System.Drawing.Size(117, 23);
            this.btnLoadDefaultsCrealet.TabIndex = 492;
            this.btnLoadDefaultsCrealet.Text = "Load Defaults";
            this.btnLoadDefaultsCrealet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadDefaultsCrealet.UseVisualStyleBackColor = true;
            this.btnLoadDefaultsCrealet.Click += new System.EventHandler(this.btnLoadDefaultsEvmevio_Click);
            this.labTargetTorqueSet.AutoSize = true;
            this.labTargetTorqueSet.Location = new System.Drawing.Point(6, 175);
            this.labTargetTorqueSet.Name = "labTargetTorqueSet";
            this.labTargetTorqueSet.Size = new System.Drawing.Size(119, 13);
            this.labTargetTorqueSet.TabIndex = 254;
            this.labTargetTorqueSet.Text = "Target Torque (0x6071)";
            
            this.numTargetTorqueCre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numTargetTorqueCre.Location = new System.Drawing.Point(151, 172);
            this.numTargetTorqueCre.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTargetTorqueCre.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTargetTorqueCre.Name = "numTargetTorqueCre";
            this.numTargetTorqueCre.Size = new System.Drawing.Size(58, 20);
            this.numTargetTorqueCre.TabIndex = 253;
            this.numTargetTorqueCre.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numTargetTorqueCre.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.numSensorFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numSensorFilter.Location = new System.Drawing.Point(151, 144);
            this.numSensorFilter.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSensorFilter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSensorFilter.Name = "numSensorFilter";
            this.numSensorFilter.Size = new System.Drawing.Size(58, 20);
            this.numSensorFilter.TabIndex = 252;
            this.numSensorFilter.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSensorFilter.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 147);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(121, 13);
            this.label22.TabIndex = 251;
            this.label22.Text = "Sensor Filter  (0x2803.0)";
            
            this.numStopDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numStopDelay.Location = new System.Drawing.Point(151, 116);
            this.numStopDelay.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numStopDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStopDelay.Name = "numStopDelay";
            this.numStopDelay.Size = new System.Drawing.Size(58, 20);
            this.numStopDelay.TabIndex = 250;
            this.numStopDelay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numStopDelay.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 119);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(137, 13);
            this.label21.TabIndex = 249;
            this.label21.Text = "Stop Delay (ms), (0x2820.0)";
            
            this.numTorqueWin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numTorqueWin.Location = new System.Drawing.Point(151, 88);
            this.numTorqueWin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTorqueWin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTorqueWin.Name = "numTorqueWin";
            this.numTorqueWin.Size = new System.Drawing.Size(58, 20);
            this.numTorqueWin.TabIndex = 248;
            this.numTorqueWin.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numTorqueWin.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(145, 13);
            this.label20.TabIndex = 247;
            this.label20.Text = "Torque Wind. (%), (0x2819.0)";
            
            this.chkChannelEnable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkChannelEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkChannelEnable.Location = new System.Drawing.Point(6, 254);
            this.chkChannelEnable.Name = "chkChannelEnable";
            this.chkChannelEnable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkChannelEnable.Size = new System.Drawing.Size(191, 17);
            this.chkChannelEnable.TabIndex = 244;
            this.chkChannelEnable.Text = "Channel 2 ENABLED (0x2804.0)";
            this.chkChannelEnable.UseVisualStyleBackColor = true;
            this.chkChannelEnable.CheckedChanged += new System.EventHandler(this.chkChannelEnable_CheckedChanged);
            this.chkMachineSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMachineSignal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMachineSignal.Location = new System.Drawing.Point(6, 236);
            this.chkMachineSignal.Name = "chkMachineSignal";
            this.chkMachineSignal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkMachineSignal.Size = new System.Drawing.Size(191, 17);
            this.chkMachineSignal.TabIndex = 242;
            this.chkMachineSignal.Tag = "8";
            this.chkMachineSignal.Text = "Machine Signal ON (0x2805.0)";
            this.chkMachineSignal.UseVisualStyleBackColor = true;
            this.chkMachineSignal.CheckedChanged += new System.EventHandler(this.chkMachineSignal_CheckedChanged);
            this.numErrorTollercance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numErrorTollercance.Location = new System.Drawing.Point(151, 60);
            this.numErrorTollercance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numErrorTollercance.Name = "numErrorTollercance";
            this.numErrorTollercance.Size = new System.Drawing.Size(58, 20);
            this.numErrorTollercance.TabIndex = 180;
            this.numErrorTollercance.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numErrorTollercance.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.labErrorTolerance.AutoSize = true;
            this.labErrorTolerance.Location = new System.Drawing.Point(6, 63);
            this.labErrorTolerance.Name = "labErrorTolerance";
            this.labErrorTolerance.Size = new System.Drawing.Size(132, 13);
            this.labErrorTolerance.TabIndex = 0;
            this.labErrorTolerance.Text = "Error Toler. (%), (0x2817.0)";
            this.grpTurbulence.Controls.Add(this.labRampCalc1);
            this.grpTurbulence.Controls.Add(this.labRampCalc2);
            this.grpTurbulence.Controls.Add(this.labRampCalc);
            this.grpTurbulence.Controls.Add(this.labCurrentButt);
            this.grpTurbulence.Controls.Add(this.labRampT2);
            this.grpTurbulence.Controls.Add(this.labRampT);
            this.grpTurbulence.Controls.Add(this.numTurbulenceRamp1);
            this.grpTurbulence.Controls.Add(this.numTurbulenceRamp2);
            this.grpTurbulence.Controls.Add(this.numTurbulenceForce2);
            this.grpTurbulence.Controls.Add(this.numTurbulenceTime2);
            this.grpTurbulence.Controls.Add(this.labTurbulenceForce2);
            this.grpTurbulence.Controls.Add(this.labTurbulenceTime2);
            this.grpTurbulence.Controls.Add(this.numTurbulenceTime);
            this.grpTurbulence.Controls.Add(this.numTurbulenceForce);
            this.grpTurbulence.Controls.Add(this.labTurbulenceTime);
            this.grpTurbulence.Controls.Add(this.labTurbulenceForce);
            this.grpTurbulence.Location = new System.Drawing.Point(10, 316);
            this.grpTurbulence.Name = "grpTurbulence";
            this.grpTurbulence.Size = new System.Drawing.Size(246, 160);
            this.grpTurbulence.TabIndex = 49;
            this.grpTurbulence.TabStop = false;
            this.grpTurbulence.Text = "Turbulence";
            this.labRampCalc1.AutoSize = true;
            this.labRampCalc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labRampCalc1.Location = new System.Drawing.Point(110, 144);
            this.labRampCalc1.Name = "labRampCalc1";
            this.labRampCalc1.Size = new System.Drawing.Size(21, 13);
            this.labRampCalc1.TabIndex = 182;
            this.labRampCalc1.Text = "R1";
            this.labRampCalc1.Visible = false;
            this.labRampCalc2.AutoSize = true;
            this.labRampCalc2.Location = new System.Drawing.Point(142, 144);
            this.labRampCalc2.Name = "labRampCalc2";
            this.labRampCalc2.Size = new System.Drawing.Size(21, 13);
            this.labRampCalc2.TabIndex = 181;
            this.labRampCalc2.Text = "R1";
            this.labRampCalc2.Visible = false;
            this.labRampCalc.AutoSize = true;
            this.labRampCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labRampCalc.Location = new System.Drawing.Point(127, 144);
            this.labRampCalc.Name = "labRampCalc";
            this.labRampCalc.Size = new System.Drawing.Size(21, 13);
            this.labRampCalc.TabIndex = 180;
            this.labRampCalc.Text = "R1";
            this.labRampCalc.Visible = false;
            this.labCurrentButt.AutoSize = true;
            this.labCurrentButt.ForeColor = System.Drawing.Color.Red;
            this.labCurrentButt.Location = new System.Drawing.Point(6, 144);
            this.labCurrentButt.Name = "labCurrentButt";
            this.labCurrentButt.Size = new System.Drawing.Size(23, 13);
            this.labCurrentButt.TabIndex = 179;
            this.labCurrentButt.Text = "Cur";
            this.labCurrentButt.Visible = false;
            this.labRampT2.AutoSize = true;
            this.labRampT2.Location = new System.Drawing.Point(127, 124);
            this.labRampT2.Name = "labRampT2";
            this.labRampT2.Size = new System.Drawing.Size(21, 13);
            this.labRampT2.TabIndex = 178;
            this.labRampT2.Text = "R2";
            this.labRampT2.Visible = false;
            this.labRampT.AutoSize = true;
            this.labRampT.Location = new System.Drawing.Point(7, 124);
            this.labRampT.Name = "labRampT";
            this.labRampT.Size = new System.Drawing.Size(21, 13);
            this.labRampT.TabIndex = 177;
            this.labRampT.Text = "R1";
            this.labRampT.Visible = false;
            this.numTurbulenceRamp1.Location = new System.Drawing.Point(154, 122);
            this.numTurbulenceRamp1.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceRamp1.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceRamp1.Name = "numTurbulenceRamp1";
            this.numTurbulenceRamp1.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceRamp1.TabIndex = 176;
            this.numTurbulenceRamp1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTurbulenceRamp1.Visible = false;
            this.numTurbulenceRamp1.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.numTurbulenceRamp2.Location = new System.Drawing.Point(34, 124);
            this.numTurbulenceRamp2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceRamp2.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceRamp2.Name = "numTurbulenceRamp2";
            this.numTurbulenceRamp2.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceRamp2.TabIndex = 175;
            this.numTurbulenceRamp2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTurbulenceRamp2.Visible = false;
            this.numTurbulenceRamp2.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.numTurbulenceForce2.Location = new System.Drawing.Point(154, 70);
            this.numTurbulenceForce2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceForce2.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceForce2.Name = "numTurbulenceForce2";
            this.numTurbulenceForce2.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceForce2.TabIndex = 174;
            this.numTurbulenceForce2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numTurbulenceForce2.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.numTurbulenceTime2.Location = new System.Drawing.Point(154, 96);
            this.numTurbulenceTime2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceTime2.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceTime2.Name = "numTurbulenceTime2";
            this.numTurbulenceTime2.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceTime2.TabIndex = 173;
            this.numTurbulenceTime2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTurbulenceTime2.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.labTurbulenceForce2.AutoSize = true;
            this.labTurbulenceForce2.Location = new System.Drawing.Point(7, 72);
            this.labTurbulenceForce2.Name = "labTurbulenceForce2";
            this.labTurbulenceForce2.Size = new System.Drawing.Size(144, 13);
            this.labTurbulenceForce2.TabIndex = 172;
            this.labTurbulenceForce2.Text = "Turbulence Force 2 (0x2099)";
            this.labTurbulenceTime2.AutoSize = true;
            this.labTurbulenceTime2.Location = new System.Drawing.Point(7, 98);
            this.labTurbulenceTime2.Name = "labTurbulenceTime2";
            this.labTurbulenceTime2.Size = new System.Drawing.Size(141, 13);
            this.labTurbulenceTime2.TabIndex = 171;
            this.labTurbulenceTime2.Text = "Turbulence Time 2 (0x209A)";
            this.numTurbulenceTime.Location = new System.Drawing.Point(154, 44);
            this.numTurbulenceTime.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceTime.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceTime.Name = "numTurbulenceTime";
            this.numTurbulenceTime.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceTime.TabIndex = 170;
            this.numTurbulenceTime.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTurbulenceTime.ValueChanged += new System.EventHandler(this.numericSettingField_ValueChanged);
            this.numTurbulenceForce.Location = new System.Drawing.Point(154, 18);
            this.numTurbulenceForce.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numTurbulenceForce.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.numTurbulenceForce.Name = "numTurbulenceForce";
            this.numTurbulenceForce.Size = new System.Drawing.Size(82, 20);
            this.numTurbulenceForce.TabIndex = 160;
            this.numTurbulenceForce.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}

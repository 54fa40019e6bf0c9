namespace Temperatursensor
{
    partial class Pyrometer
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pyrometer));
            this.heatDetectorTabs = new System.Windows.Forms.TabControl();
            this.tabDiagnose = new System.Windows.Forms.TabPage();
            this.btnReloadDiagnose = new System.Windows.Forms.Button();
            this.panOperationTime = new System.Windows.Forms.Panel();
            this.edTotalOperationTime = new System.Windows.Forms.TextBox();
            this.labTotalOperationTime = new System.Windows.Forms.Label();
            this.panPower = new System.Windows.Forms.Panel();
            this.edInternalVoltage18V = new System.Windows.Forms.TextBox();
            this.edInternalVoltage33V = new System.Windows.Forms.TextBox();
            this.edInternalVoltage5V = new System.Windows.Forms.TextBox();
            this.edExternalPowerSupply = new System.Windows.Forms.TextBox();
            this.labInternalVoltage18V = new System.Windows.Forms.Label();
            this.labInternalVoltage33V = new System.Windows.Forms.Label();
            this.labInternalVoltage5V = new System.Windows.Forms.Label();
            this.labExternalPowerSupply = new System.Windows.Forms.Label();
            this.panSWandHWVersion = new System.Windows.Forms.Panel();
            this.edInfoSN = new System.Windows.Forms.TextBox();
            this.labInfoSN = new System.Windows.Forms.Label();
            this.labHWVariant = new System.Windows.Forms.Label();
            this.labHWVersion = new System.Windows.Forms.Label();
            this.labSoftwareVersion = new System.Windows.Forms.Label();
            this.edHWVariant = new System.Windows.Forms.TextBox();
            this.edHWVersion = new System.Windows.Forms.TextBox();
            this.edSoftwareVersion = new System.Windows.Forms.TextBox();
            this.tabPyrometer = new System.Windows.Forms.TabPage();
            this.tabPyrometerControl = new System.Windows.Forms.TabControl();
            this.tabSensorData = new System.Windows.Forms.TabPage();
            this.edAvgFilterLength = new System.Windows.Forms.TextBox();
            this.labAvgFilter = new System.Windows.Forms.Label();
            this.btnPyrometerSensorDataReload = new System.Windows.Forms.Button();
            this.btnWriteAvgFilter = new System.Windows.Forms.Button();
            this.labFiltered = new System.Windows.Forms.Label();
            this.cbAutoReloadPyrometer = new System.Windows.Forms.CheckBox();
            this.labTemperature = new System.Windows.Forms.Label();
            this.labAmbientTemperature = new System.Windows.Forms.Label();
            this.edFilteredThermopile2Temperature = new System.Windows.Forms.TextBox();
            this.labThermopil1Temperature = new System.Windows.Forms.Label();
            this.edThermopile2Temeprature = new System.Windows.Forms.TextBox();
            this.labThermopil2Temperature = new System.Windows.Forms.Label();
            this.edFilteredThermopile1Temperature = new System.Windows.Forms.TextBox();
            this.edAmbientTemperature = new System.Windows.Forms.TextBox();
            this.edThermopile1Temperature = new System.Windows.Forms.TextBox();
            this.edFilteredAmbientTemperature = new System.Windows.Forms.TextBox();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.panConfiguration = new System.Windows.Forms.Panel();
            this.groupPyrometerSettings = new System.Windows.Forms.GroupBox();
            this.labWriteEmissivity = new System.Windows.Forms.Label();
            this.labWriteFirDigitalFilter = new System.Windows.Forms.Label();
            this.emissivityValues = new System.Windows.Forms.NumericUpDown();
            this.dFirDigitalFilter = new System.Windows.Forms.ComboBox();
            this.btnStoreConfigurationSettings = new System.Windows.Forms.Button();
            this.dIirDigitalFilter = new System.Windows.Forms.ComboBox();
            this.labWriteIirFilter = new System.Windows.Forms.Label();
            this.tabInternalSettings = new System.Windows.Forms.TabPage();
            this.edAveragerFilterLength = new System.Windows.Forms.TextBox();
            this.edInternalSettingsId = new System.Windows.Forms.TextBox();
            this.labAveragerFilterLength = new System.Windows.Forms.Label();
            this.labInternalSettingsId = new System.Windows.Forms.Label();
            this.edPwmMode = new System.Windows.Forms.TextBox();
            this.edFirDigitalFilter = new System.Windows.Forms.TextBox();
            this.btnPyrometerInternalSettingsReload = new System.Windows.Forms.Button();
            this.edNumberOfIrSensors = new System.Windows.Forms.TextBox();
            this.edTypeOfAmbientTemperatureSensor = new System.Windows.Forms.TextBox();
            this.labIdNumber4 = new System.Windows.Forms.Label();
            this.edIirDigitalFilter = new System.Windows.Forms.TextBox();
            this.edIdNumber4 = new System.Windows.Forms.TextBox();
            this.labPwmMode = new System.Windows.Forms.Label();
            this.labMaxObjectTemperature = new System.Windows.Forms.Label();
            this.labFirDigitalFilter = new System.Windows.Forms.Label();
            this.edIdNumber3 = new System.Windows.Forms.TextBox();
            this.labNumberOfIrSensor = new System.Windows.Forms.Label();
            this.labMinObjectTemperature = new System.Windows.Forms.Label();
            this.labSensorType = new System.Windows.Forms.Label();
            this.edIdNumber2 = new System.Windows.Forms.TextBox();
            this.labIirFilter = new System.Windows.Forms.Label();
            this.labPwmControl = new System.Windows.Forms.Label();
            this.edIdNumber1 = new System.Windows.Forms.TextBox();
            this.labAmbientTemperatureRange = new System.Windows.Forms.Label();
            this.edConfigRegister1 = new System.Windows.Forms.TextBox();
            this.labEmissivity = new System.Windows.Forms.Label();
            this.edEmissivity = new System.Windows.Forms.TextBox();
            this.labConfigRegister1 = new System.Windows.Forms.Label();
            this.edAmbientTemperatureRange = new System.Windows.Forms.TextBox();
            this.labIdNumber1 = new System.Windows.Forms.Label();
            this.edPwmControl = new System.Windows.Forms.TextBox();
            this.labIdNumber2 = new System.Windows.Forms.Label();
            this.edMinObjectTemperature = new System.Windows.Forms.TextBox();
            this.labIdNumber3 = new System.Windows.Forms.Label();
            this.edMaxObjectTemperature = new System.Windows.Forms.TextBox();
            this.tabErrorCode = new System.Windows.Forms.TabPage();
            this.btnResetErrorCodes = new System.Windows.Forms.Button();
            this.btnReadErrorCodes = new System.Windows.Forms.Button();
            this.edCommandErrorCode = new System.Windows.Forms.TextBox();
            this.edPreviousSensorDataErrorCode = new System.Windows.Forms.TextBox();
            this.edCurrentSensorDataErrorCode = new System.Windows.Forms.TextBox();
            this.edInitErrorCode = new System.Windows.Forms.TextBox();
            this.labCommandErrorCode = new System.Windows.Forms.Label();
            this.labPreviousSensorDataErrorCode = new System.Windows.Forms.Label();
            this.labCurrentSensorDataErrorCode = new System.Windows.Forms.Label();
            this.labInitErrorCode = new System.Windows.Forms.Label();
            this.tabDs401 = new System.Windows.Forms.TabPage();
            this.tabDs401Control = new System.Windows.Forms.TabControl();
            this.tabAmbient = new System.Windows.Forms.TabPage();
            this.grpAmbientReadAnalogInput = new System.Windows.Forms.GroupBox();
            this.edAmbientReadAnalogInput32Bit = new System.Windows.Forms.TextBox();
            this.labAmbientReadAnalogInput16Bit = new System.Windows.Forms.Label();
            this.btnAmbientReadAnalogInput = new System.Windows.Forms.Button();
            this.labAmbientReadAnalogInput32Bit = new System.Windows.Forms.Label();
            this.edAmbientReadAnalogInput16Bit = new System.Windows.Forms.TextBox();
            this.grpAmbientAnalogInputSettings = new System.Windows.Forms.GroupBox();
            this.edAmbientInterruptPositiveDeltaHex = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptNegativeDeltaHex = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptDeltaHex = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptLowerLimitHex = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptUpperLimitHex = new System.Windows.Forms.TextBox();
            this.grpAmbientTriggerSelection = new System.Windows.Forms.GroupBox();
            this.cbAmbientUpperLimitExceeded = new System.Windows.Forms.CheckBox();
            this.cbAmbientInputIncreased = new System.Windows.Forms.CheckBox();
            this.cbAmbientInputReduced = new System.Windows.Forms.CheckBox();
            this.cbAmbientInputChanged = new System.Windows.Forms.CheckBox();
            this.cbAmbientInputBelowLowerLimit = new System.Windows.Forms.CheckBox();
            this.edAmbientOffset = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptLowerLimit = new System.Windows.Forms.TextBox();
            this.labAmbientOffset = new System.Windows.Forms.Label();
            this.edAmbientInterruptPositiveDelta = new System.Windows.Forms.TextBox();
            this.edAmbientScalingInteger = new System.Windows.Forms.TextBox();
            this.edAmbientInterruptUpperLimit = new System.Windows.Forms.TextBox();
            this.labAmbientScalingInteger = new System.Windows.Forms.Label();
            this.labAmbientInterruptLowerLimit = new System.Windows.Forms.Label();
            this.edAmbientInterruptNegativeDelta = new System.Windows.Forms.TextBox();
            this.labAmbientInterruptUpperLimit = new System.Windows.Forms.Label();
            this.edAmbientInterruptDelta = new System.Windows.Forms.TextBox();
            this.labAmbientInterruptPositiveDelta = new System.Windows.Forms.Label();
            this.cbAmbientInterruptEnable = new System.Windows.Forms.CheckBox();
            this.labAmbientNegativeDelta = new System.Windows.Forms.Label();
            this.btnAmbientDs401ReadSettings = new System.Windows.Forms.Button();
            this.labAmbientInterruptDelta = new System.Windows.Forms.Label();
            this.btnAmbientWriteDs401 = new System.Windows.Forms.Button();
            this.tabThermopile1 = new System.Windows.Forms.TabPage();
            this.grpTermopile1ReadAnalogInput = new System.Windows.Forms.GroupBox();
            this.btnThermopile1ReadAnalogInput = new System.Windows.Forms.Button();
            this.labThermopile1ReadAnalogInput16Bit = new System.Windows.Forms.Label();
            this.edThermopile1ReadAnalogInput32Bit = new System.Windows.Forms.TextBox();
            this.edThermopile1ReadAnalogInput16Bit = new System.Windows.Forms.TextBox();
            this.labThermopile1ReadAnalogInput32Bit = new System.Windows.Forms.Label();
            this.grpTermopile1AnalogInputSettings = new System.Windows.Forms.GroupBox();
            this.edThermopile1InterruptPositiveDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile1InterruptNegativeDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile1InterruptDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile1InterruptLowerLimitHex = new System.Windows.Forms.TextBox();
            this.edThermopile1InterruptUpperLimitHex = new System.Windows.Forms.TextBox();
            this.grpTermopile1TriggerSelection = new System.Windows.Forms.GroupBox();
            this.cbThermopile1InputChanged = new System.Windows.Forms.CheckBox();
            this.cbThermopile1InputReduced = new System.Windows.Forms.CheckBox();
            this.cbThermopile1UpperLimitExceeded = new System.Windows.Forms.CheckBox();
            this.cbThermopile1InputBelowLowerLimit = new System.Windows.Forms.CheckBox();
            this.cbThermopile1InputIncreased = new System.Windows.Forms.CheckBox();
            this.btnThermopile1WriteDs401 = new System.Windows.Forms.Button();
            this.edThermopile1InterruptPositiveDelta = new System.Windows.Forms.TextBox();
            this.cbThermopile1InterruptEnable = new System.Windows.Forms.CheckBox();
            this.edThermopile1Offset = new System.Windows.Forms.TextBox();
            this.btnThermopile1Ds401ReadSettings = new System.Windows.Forms.Button();
            this.edThermopile1InterruptNegativeDelta = new System.Windows.Forms.TextBox();
            this.labThermopile1ScalingInteger = new System.Windows.Forms.Label();
            this.labThermopile1Offset = new System.Windows.Forms.Label();
            this.edThermopile1InterruptLowerLimit = new System.Windows.Forms.TextBox();
            this.edThermopile1InterruptDelta = new System.Windows.Forms.TextBox();
            this.edThermopile1ScalingInteger = new System.Windows.Forms.TextBox();
            this.labThermopile1InterruptUpperLimit = new System.Windows.Forms.Label();
            this.labThermopile1InterruptLowerLimit = new System.Windows.Forms.Label();
            this.labThermopile1InterruptPositiveDelta = new System.Windows.Forms.Label();
            this.edThermopile1InterruptUpperLimit = new System.Windows.Forms.TextBox();
            this.labThermopile1InterruptDelta = new System.Windows.Forms.Label();
            this.labThermopile1NegativeDelta = new System.Windows.Forms.Label();
            this.tabThermopile2 = new System.Windows.Forms.TabPage();
            this.grpTermopile2ReadAnalogInput = new System.Windows.Forms.GroupBox();
            this.btnThermopile2ReadAnalogInput = new System.Windows.Forms.Button();
            this.labThermopile2ReadAnalogInput16Bit = new System.Windows.Forms.Label();
            this.edThermopile2ReadAnalogInput32Bit = new System.Windows.Forms.TextBox();
            this.labThermopile2ReadAnalogInput32Bit = new System.Windows.Forms.Label();
            this.edThermopile2ReadAnalogInput16Bit = new System.Windows.Forms.TextBox();
            this.grpTermopile2AnalogInputSettings = new System.Windows.Forms.GroupBox();
            this.edThermopile2InterruptPositiveDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptNegativeDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptDeltaHex = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptLowerLimitHex = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptUpperLimitHex = new System.Windows.Forms.TextBox();
            this.grpTermopile2TriggerSelection = new System.Windows.Forms.GroupBox();
            this.cbThermopile2UpperLimitExceeded = new System.Windows.Forms.CheckBox();
            this.cbThermopile2InputBelowLowerLimit = new System.Windows.Forms.CheckBox();
            this.cbThermopile2InputChanged = new System.Windows.Forms.CheckBox();
            this.cbThermopile2InputReduced = new System.Windows.Forms.CheckBox();
            this.cbThermopile2InputIncreased = new System.Windows.Forms.CheckBox();
            this.labThermopile2ScalingInteger = new System.Windows.Forms.Label();
            this.cbThermopile2InterruptEnable = new System.Windows.Forms.CheckBox();
            this.btnThermopile2Ds401ReadSettings = new System.Windows.Forms.Button();
            this.labThermopile2Offset = new System.Windows.Forms.Label();
            this.btnThermopile2WriteDs401 = new System.Windows.Forms.Button();
            this.edThermopile2Offset = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptPositiveDelta = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptLowerLimit = new System.Windows.Forms.TextBox();
            this.edThermopile2ScalingInteger = new System.Windows.Forms.TextBox();
            this.edThermopile2InterruptNegativeDelta = new System.Windows.Forms.TextBox();
            this.labThermopile2InterruptUpperLimit = new System.Windows.Forms.Label();
            this.edThermopile2InterruptUpperLimit = new System.Windows.Forms.TextBox();
            this.labThermopile2InterruptLowerLimit = new System.Windows.Forms.Label();
            this.edThermopile2InterruptDelta = new System.Windows.Forms.TextBox();
            this.labThermopile2InterruptDelta = new System.Windows.Forms.Label();
            this.labThermopile2InterruptPositiveDelta = new System.Windows.Forms.Label();
            this.labThermopile2NegativeDelta = new System.Windows.Forms.Label();
            this.tabLogFile = new System.Windows.Forms.TabPage();
            this.labLogFileName = new System.Windows.Forms.Label();
            this.edLogFileName = new System.Windows.Forms.TextBox();
            this.btnStartEndLog = new System.Windows.Forms.Button();
            this.btnCreateDiagramFromLogFile = new System.Windows.Forms.Button();
            this.viewLogFileData = new System.Windows.Forms.DataGridView();
            this.viewTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewAmbient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewThermopile1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewThermopile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewFilteredAmbient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewFilteredThermopile1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewFilteredThermopile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadTemparatureLogFile = new System.Windows.Forms.Button();
            this.tabDiagram = new System.Windows.Forms.TabPage();
            this.btnManualOk = new System.Windows.Forms.Button();
            this.btnTimeWindowOk = new System.Windows.Forms.Button();
            this.edTimeWindowStart = new System.Windows.Forms.TextBox();
            this.edTimeWindowEnd = new System.Windows.Forms.TextBox();
            this.dDiagramTime = new System.Windows.Forms.ComboBox();
            this.cbShowFilteredAmbientTemperature = new System.Windows.Forms.CheckBox();
            this.labEndTimeWindow = new System.Windows.Forms.Label();
            this.cbShowAmbientTemperature = new System.Windows.Forms.CheckBox();
            this.labStartTimeWindow = new System.Windows.Forms.Label();
            this.cbShowThermopile1Temperature = new System.Windows.Forms.CheckBox();
            this.labTimeWindow = new System.Windows.Forms.Label();
            this.cbShowFilteredThermopile1Temperature = new System.Windows.Forms.CheckBox();
            this.labTimeRange = new System.Windows.Forms.Label();
            this.cbShowFilteredThermopile2Temperature = new System.Windows.Forms.CheckBox();
            this.edTimeRange = new System.Windows.Forms.TextBox();
            this.cbShowThermopile2Temperature = new System.Windows.Forms.CheckBox();
            this.btnCreateDiagram = new System.Windows.Forms.Button();
            this.tabSerialNumber = new System.Windows.Forms.TabPage();
            this.btnSerialNodeReset = new System.Windows.Forms.Button();
            this.edReadSerialNumber = new System.Windows.Forms.TextBox();
            this.panPassword = new System.Windows.Forms.Panel();
            this.edPasswordState = new System.Windows.Forms.TextBox();
            this.btnLockPassword = new System.Windows.Forms.Button();
            this.btnUnlockPassword = new System.Windows.Forms.Button();
            this.edWriteSerialNumber = new System.Windows.Forms.TextBox();
            this.btnReadSerialNumber = new System.Windows.Forms.Button();
            this.btnWriteSerialnumber = new System.Windows.Forms.Button();
            this.tabEeprom = new System.Windows.Forms.TabPage();
            this.labTxtState = new System.Windows.Forms.Label();
            this.btnResetNode = new System.Windows.Forms.Button();
            this.edEepromState = new System.Windows.Forms.TextBox();
            this.cbEepromCommand = new System.Windows.Forms.ComboBox();
            this.btnSendEepromCommand = new System.Windows.Forms.Button();
            this.btnReadEepromState = new System.Windows.Forms.Button();
            this.tabPassword = new System.Windows.Forms.TabPage();
            this.labPasswordSet = new System.Windows.Forms.Label();
            this.edPasswordProtection = new System.Windows.Forms.TextBox();
            this.btnPasswordOk = new System.Windows.Forms.Button();
            this.labPasswordProtection = new System.Windows.Forms.Label();
            this.LogFileData = new System.Data.DataSet();
            this.logFileDataTable = new System.Data.DataTable();
            this.clTime = new System.Data.DataColumn();
            this.clAmbientTemp = new System.Data.DataColumn();
            this.clThermopile1Temp = new System.Data.DataColumn();
            this.clThermopile2Temp = new System.Data.DataColumn();
            this.cLFilteredAmbientTemp = new System.Data.DataColumn();
            this.clFilteredThermopile1Temp = new System.Data.DataColumn();
            this.clFilteredThermopile2Temp = new System.Data.DataColumn();
            this.interruptReadSensorDataForLogfile = new System.Windows.Forms.Timer(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.interruptReloadSensorData = new System.Windows.Forms.Timer(this.components);
            this.interruptNoDeviceFound = new System.Windows.Forms.Timer(this.components);
            this.labNoDeviceFound = new System.Windows.Forms.Label();
            this.openLogFile = new System.Windows.Forms.OpenFileDialog();
            this.interruptDiagram = new System.Windows.Forms.Timer(this.components);
            this.interruptReadLogFile = new System.Windows.Forms.Timer(this.components);
            this.labPluginTitle = new System.Windows.Forms.Label();
            this.labPluginTitleVersion = new System.Windows.Forms.Label();
            this.heatDetectorTabs.SuspendLayout();
            this.tabDiagnose.SuspendLayout();
            this.panOperationTime.SuspendLayout();
            this.panPower.SuspendLayout();
            this.panSWandHWVersion.SuspendLayout();
            this.tabPyrometer.SuspendLayout();
            this.tabPyrometerControl.SuspendLayout();
            this.tabSensorData.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.panConfiguration.SuspendLayout();
            this.groupPyrometerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emissivityValues)).BeginInit();
            this.tabInternalSettings.SuspendLayout();
            this.tabErrorCode.SuspendLayout();
            this.tabDs401.SuspendLayout();
            this.tabDs401Control.SuspendLayout();
            this.tabAmbient.SuspendLayout();
            this.grpAmbientReadAnalogInput.SuspendLayout();
            this.grpAmbientAnalogInputSettings.SuspendLayout();
            this.grpAmbientTriggerSelection.SuspendLayout();
            this.tabThermopile1.SuspendLayout();
            this.grpTermopile1ReadAnalogInput.SuspendLayout();
            this.grpTermopile1AnalogInputSettings.SuspendLayout();
            this.grpTermopile1TriggerSelection.SuspendLayout();
            this.tabThermopile2.SuspendLayout();
            this.grpTermopile2ReadAnalogInput.SuspendLayout();
            this.grpTermopile2AnalogInputSettings.SuspendLayout();
            this.grpTermopile2TriggerSelection.SuspendLayout();
            this.tabLogFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewLogFileData)).BeginInit();
            this.tabDiagram.SuspendLayout();
            this.tabSerialNumber.SuspendLayout();
            this.panPassword.SuspendLayout();
            this.tabEeprom.SuspendLayout();
            this.tabPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogFileData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logFileDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // heatDetectorTabs
            // 
            this.heatDetectorTabs.Controls.Add(this.tabDiagnose);
            this.heatDetectorTabs.Controls.Add(this.tabPyrometer);
            this.heatDetectorTabs.Controls.Add(this.tabDs401);
            this.heatDetectorTabs.Controls.Add(this.tabLogFile);
            this.heatDetectorTabs.Controls.Add(this.tabDiagram);
            this.heatDetectorTabs.Controls.Add(this.tabSerialNumber);
            this.heatDetectorTabs.Controls.Add(this.tabEeprom);
            this.heatDetectorTabs.Controls.Add(this.tabPassword);
            this.heatDetectorTabs.Location = new System.Drawing.Point(5, 50);
            this.heatDetectorTabs.Name = "heatDetectorTabs";
            this.heatDetectorTabs.SelectedIndex = 0;
            this.heatDetectorTabs.Size = new System.Drawing.Size(743, 527);
            this.heatDetectorTabs.TabIndex = 0;
            this.heatDetectorTabs.SelectedIndexChanged += new System.EventHandler(this.heatDetectorTabs_SelectedIndexChanged);
            // 
            // tabDiagnose
            // 
            this.tabDiagnose.Controls.Add(this.btnReloadDiagnose);
            this.tabDiagnose.Controls.Add(this.panOperationTime);
            this.tabDiagnose.Controls.Add(this.panPower);
            this.tabDiagnose.Controls.Add(this.panSWandHWVersion);
            this.tabDiagnose.Location = new System.Drawing.Point(4, 22);
            this.tabDiagnose.Name = "tabDiagnose";
            this.tabDiagnose.Size = new System.Drawing.Size(735, 501);
            this.tabDiagnose.TabIndex = 3;
            this.tabDiagnose.Text = "Information";
            this.tabDiagnose.UseVisualStyleBackColor = true;
            // 
            // btnReloadDiagnose
            // 
            this.btnReloadDiagnose.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadDiagnose.Image")));
            this.btnReloadDiagnose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReloadDiagnose.Location = new System.Drawing.Point(20, 30);
            this.btnReloadDiagnose.Name = "btnReloadDiagnose";
            this.btnReloadDiagnose.Size = new System.Drawing.Size(66, 22);
            this.btnReloadDiagnose.TabIndex = 1;
            this.btnReloadDiagnose.Text = "Reload";
            this.btnReloadDiagnose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReloadDiagnose.UseVisualStyleBackColor = true;
            this.btnReloadDiagnose.Click += new System.EventHandler(this.btnReloadDiagnose_Click);
            // 
            // panOperationTime
            // 
            this.panOperationTime.Controls.Add(this.edTotalOperationTime);
            this.panOperationTime.Controls.Add(this.labTotalOperationTime);
            this.panOperationTime.Location = new System.Drawing.Point(3, 284);
            this.panOperationTime.Name = "panOperationTime";
            this.panOperationTime.Size = new System.Drawing.Size(729, 30);
            this.panOperationTime.TabIndex = 2;
            // 
            // edTotalOperationTime
            // 
            this.edTotalOperationTime.Location = new System.Drawing.Point(203, 3);
            this.edTotalOperationTime.Name = "edTotalOperationTime";
            this.edTotalOperationTime.ReadOnly = true;
            this.edTotalOperationTime.Size = new System.Drawing.Size(206, 20);
            this.edTotalOperationTime.TabIndex = 1;
            this.edTotalOperationTime.TabStop = false;
            // 
            // labTotalOperationTime
            // 
            this.labTotalOperationTime.AutoSize = true;
            this.labTotalOperationTime.Location = new System.Drawing.Point(20, 10);
            this.labTotalOperationTime.Name = "labTotalOperationTime";
            this.labTotalOperationTime.Size = new System.Drawing.Size(106, 13);
            this.labTotalOperationTime.TabIndex = 0;
            this.labTotalOperationTime.Text = "Total Operation Time";
            // 
            // panPower
            // 
            this.panPower.Controls.Add(this.edInternalVoltage18V);
            this.panPower.Controls.Add(this.edInternalVoltage33V);
            this.panPower.Controls.Add(this.edInternalVoltage5V);
            this.panPower.Controls.Add(this.edExternalPowerSupply);
            this.panPower.Controls.Add(this.labInternalVoltage18V);
            this.panPower.Controls.Add(this.labInternalVoltage33V);
            this.panPower.Controls.Add(this.labInternalVoltage5V);
            this.panPower.Controls.Add(this.labExternalPowerSupply);
            this.panPower.Location = new System.Drawing.Point(3, 172);
            this.panPower.Name = "panPower";
            this.panPower.Size = new System.Drawing.Size(729, 106);
            this.panPower.TabIndex = 1;
            // 
            // edInternalVoltage18V
            // 
            this.edInternalVoltage18V.Location = new System.Drawing.Point(203, 81);
            this.edInternalVoltage18V.Name = "edInternalVoltage18V";
            this.edInternalVoltage18V.ReadOnly = true;
            this.edInternalVoltage18V.Size = new System.Drawing.Size(206, 20);
            this.edInternalVoltage18V.TabIndex = 7;
            this.edInternalVoltage18V.TabStop = false;
            // 
            // edInternalVoltage33V
            // 
            this.edInternalVoltage33V.Location = new System.Drawing.Point(203, 55);
            this.edInternalVoltage33V.Name = "edInternalVoltage33V";
            this.edInternalVoltage33V.ReadOnly = true;
            this.edInternalVoltage33V.Size = new System.Drawing.Size(206, 20);
            this.edInternalVoltage33V.TabIndex = 6;
            this.edInternalVoltage33V.TabStop = false;
            // 
            // edInternalVoltage5V
            // 
            this.edInternalVoltage5V.Location = new System.Drawing.Point(203, 29);
            this.edInternalVoltage5V.Name = "edInternalVoltage5V";
            this.edInternalVoltage5V.ReadOnly = true;
            this.edInternalVoltage5V.Size = new System.Drawing.Size(206, 20);
            this.edInternalVoltage5V.TabIndex = 5;
            this.edInternalVoltage5V.TabStop = false;
            // 
            // edExternalPowerSupply
            // 
            this.edExternalPowerSupply.Location = new System.Drawing.Point(203, 3);
            this.edExternalPowerSupply.Name = "edExternalPowerSupply";
            this.edExternalPowerSupply.ReadOnly = true;
            this.edExternalPowerSupply.Size = new System.Drawing.Size(206, 20);
            this.edExternalPowerSupply.TabIndex = 4;
            this.edExternalPowerSupply.TabStop = false;
            // 
            // labInternalVoltage18V
            // 
            this.labInternalVoltage18V.AutoSize = true;
            this.labInternalVoltage18V.Location = new System.Drawing.Point(20, 88);
            this.labInternalVoltage18V.Name = "labInternalVoltage18V";
            this.labInternalVoltage18V.Size = new System.Drawing.Size(130, 13);
            this.labInternalVoltage18V.TabIndex = 3;
            this.labInternalVoltage18V.Text = "Internal Voltage 1.8V [mV]";
            // 
            // labInternalVoltage33V
            // 
            this.labInternalVoltage33V.AutoSize = true;
            this.labInternalVoltage33V.Location = new System.Drawing.Point(20, 62);
            this.labInternalVoltage33V.Name = "labInternalVoltage33V";
            this.labInternalVoltage33V.Size = new System.Drawing.Size(130, 13);
            this.labInternalVoltage33V.TabIndex = 2;
            this.labInternalVoltage33V.Text = "Internal Voltage 3.3V [mV]";
            // 
            // labInternalVoltage5V
            // 
            this.labInternalVoltage5V.AutoSize = true;
            this.labInternalVoltage5V.Location = new System.Drawing.Point(20, 36);
            this.labInternalVoltage5V.Name = "labInternalVoltage5V";
            this.labInternalVoltage5V.Size = new System.Drawing.Size(121, 13);
            this.labInternalVoltage5V.TabIndex = 1;
            this.labInternalVoltage5V.Text = "Internal Voltage 5V [mV]";
            // 
            // labExternalPowerSupply
            // 
            this.labExternalPowerSupply.AutoSize = true;
            this.labExternalPowerSupply.Location = new System.Drawing.Point(20, 10);
            this.labExternalPowerSupply.Name = "labExternalPowerSupply";
            this.labExternalPowerSupply.Size = new System.Drawing.Size(137, 13);
            this.labExternalPowerSupply.TabIndex = 0;
            this.labExternalPowerSupply.Text = "External Power Supply [mV]";
            // 
            // panSWandHWVersion
            // 
            this.panSWandHWVersion.Controls.Add(this.edInfoSN);
            this.panSWandHWVersion.Controls.Add(this.labInfoSN);
            this.panSWandHWVersion.Controls.Add(this.labHWVariant);
            this.panSWandHWVersion.Controls.Add(this.labHWVersion);
            this.panSWandHWVersion.Controls.Add(this.labSoftwareVersion);
            this.panSWandHWVersion.Controls.Add(this.edHWVariant);
            this.panSWandHWVersion.Controls.Add(this.edHWVersion);
            this.panSWandHWVersion.Controls.Add(this.edSoftwareVersion);
            this.panSWandHWVersion.Location = new System.Drawing.Point(3, 59);
            this.panSWandHWVersion.Name = "panSWandHWVersion";
            this.panSWandHWVersion.Size = new System.Drawing.Size(729, 107);
            this.panSWandHWVersion.TabIndex = 0;
            // 
            // edInfoSN
            // 
            this.edInfoSN.Location = new System.Drawing.Point(203, 81);
            this.edInfoSN.Name = "edInfoSN";
            this.edInfoSN.ReadOnly = true;
            this.edInfoSN.Size = new System.Drawing.Size(206, 20);
            this.edInfoSN.TabIndex = 7;
            this.edInfoSN.TabStop = false;
            // 
            // labInfoSN
            // 
            this.labInfoSN.AutoSize = true;
            this.labInfoSN.Location = new System.Drawing.Point(20, 88);
            this.labInfoSN.Name = "labInfoSN";
            this.labInfoSN.Size = new System.Drawing.Size(68, 13);
            this.labInfoSN.TabIndex = 6;
            this.labInfoSN.Text = "Serialnumber";
            // 
            // labHWVariant
            // 
            this.labHWVariant.AutoSize = true;
            this.labHWVariant.Location = new System.Drawing.Point(20, 62);
            this.labHWVariant.Name = "labHWVariant";
            this.labHWVariant.Size = new System.Drawing.Size(89, 13);
            this.labHWVariant.TabIndex = 5;
            this.labHWVariant.Text = "Hardware Variant";
            // 
            // labHWVersion
            // 
            this.labHWVersion.AutoSize = true;
            this.labHWVersion.Location = new System.Drawing.Point(20, 36);
            this.labHWVersion.Name = "labHWVersion";
            this.labHWVersion.Size = new System.Drawing.Size(91, 13);
            this.labHWVersion.TabIndex = 4;
            this.labHWVersion.Text = "Hardware Version";
            // 
            // labSoftwareVersion
            // 
            this.labSoftwareVersion.AutoSize = true;
            this.labSoftwareVersion.Location = new System.Drawing.Point(20, 10);
            this.labSoftwareVersion.Name = "labSoftwareVersion";
            this.labSoftwareVersion.Size = new System.Drawing.Size(87, 13);
            this.labSoftwareVersion.TabIndex = 3;
            this.labSoftwareVersion.Text = "Software Version";
            // 
            // edHWVariant
            // 
            this.edHWVariant.Location = new System.Drawing.Point(203, 55);
            this.edHWVariant.Name = "edHWVariant";
            this.edHWVariant.ReadOnly = true;
            this.edHWVariant.Size = new System.Drawing.Size(206, 20);
            this.edHWVariant.TabIndex = 2;
            this.edHWVariant.TabStop = false;
            // 
            // edHWVersion
            // 
            this.edHWVersion.Location = new System.Drawing.Point(203, 29);
            this.edHWVersion.Name = "edHWVersion";
            this.edHWVersion.ReadOnly = true;
            this.edHWVersion.Size = new System.Drawing.Size(206, 20);
            this.edHWVersion.TabIndex = 1;
            this.edHWVersion.TabStop = false;
            // 
            // edSoftwareVersion
            // 
            this.edSoftwareVersion.Location = new System.Drawing.Point(203, 3);
            this.edSoftwareVersion.Name = "edSoftwareVersion";
            this.edSoftwareVersion.ReadOnly = true;
            this.edSoftwareVersion.Size = new System.Drawing.Size(206, 20);
            this.edSoftwareVersion.TabIndex = 0;
            this.edSoftwareVersion.TabStop = false;
            // 
            // tabPyrometer
            // 
            this.tabPyrometer.Controls.Add(this.tabPyrometerControl);
            this.tabPyrometer.Location = new System.Drawing.Point(4, 22);
            this.tabPyrometer.Name = "tabPyrometer";
            this.tabPyrometer.Size = new System.Drawing.Size(735, 501);
            this.tabPyrometer.TabIndex = 4;
            this.tabPyrometer.Text = "Sensor";
            this.tabPyrometer.UseVisualStyleBackColor = true;
            // 
            // tabPyrometerControl
            // 
            this.tabPyrometerControl.Controls.Add(this.tabSensorData);
            this.tabPyrometerControl.Controls.Add(this.tabConfiguration);
            this.tabPyrometerControl.Controls.Add(this.tabInternalSettings);
            this.tabPyrometerControl.Controls.Add(this.tabErrorCode);
            this.tabPyrometerControl.Location = new System.Drawing.Point(3, 3);
            this.tabPyrometerControl.Name = "tabPyrometerControl";
            this.tabPyrometerControl.SelectedIndex = 0;
            this.tabPyrometerControl.Size = new System.Drawing.Size(729, 495);
            this.tabPyrometerControl.TabIndex = 2;
            this.tabPyrometerControl.SelectedIndexChanged += new System.EventHandler(this.tabPyrometerControl_SelectedIndexChanged);
            // 
            // tabSensorData
            // 
            this.tabSensorData.Controls.Add(this.edAvgFilterLength);
            this.tabSensorData.Controls.Add(this.labAvgFilter);
            this.tabSensorData.Controls.Add(this.btnPyrometerSensorDataReload);
            this.tabSensorData.Controls.Add(this.btnWriteAvgFilter);
            this.tabSensorData.Controls.Add(this.labFiltered);
            this.tabSensorData.Controls.Add(this.cbAutoReloadPyrometer);
            this.tabSensorData.Controls.Add(this.labTemperature);
            this.tabSensorData.Controls.Add(this.labAmbientTemperature);
            this.tabSensorData.Controls.Add(this.edFilteredThermopile2Temperature);
            this.tabSensorData.Controls.Add(this.labThermopil1Temperature);
            this.tabSensorData.Controls.Add(this.edThermopile2Temeprature);
            this.tabSensorData.Controls.Add(this.labThermopil2Temperature);
            this.tabSensorData.Controls.Add(this.edFilteredThermopile1Temperature);
            this.tabSensorData.Controls.Add(this.edAmbientTemperature);
            this.tabSensorData.Controls.Add(this.edThermopile1Temperature);
            this.tabSensorData.Controls.Add(this.edFilteredAmbientTemperature);
            this.tabSensorData.Location = new System.Drawing.Point(4, 22);
            this.tabSensorData.Name = "tabSensorData";
            this.tabSensorData.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensorData.Size = new System.Drawing.Size(721, 469);
            this.tabSensorData.TabIndex = 0;
            this.tabSensorData.Text = "Sensor Data";
            this.tabSensorData.UseVisualStyleBackColor = true;
            // 
            // edAvgFilterLength
            // 
            this.edAvgFilterLength.Location = new System.Drawing.Point(235, 174);
            this.edAvgFilterLength.Name = "edAvgFilterLength";
            this.edAvgFilterLength.Size = new System.Drawing.Size(151, 20);
            this.edAvgFilterLength.TabIndex = 26;
            this.edAvgFilterLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAvgFilterLength_KeyPress);
            // 
            // labAvgFilter
            // 
            this.labAvgFilter.AutoSize = true;
            this.labAvgFilter.Location = new System.Drawing.Point(17, 181);
            this.labAvgFilter.Name = "labAvgFilter";
            this.labAvgFilter.Size = new System.Drawing.Size(205, 13);
            this.labAvgFilter.TabIndex = 25;
            this.labAvgFilter.Text = "Averager filter length (Range: 1 to  65535)";
            // 
            // btnPyrometerSensorDataReload
            // 
            this.btnPyrometerSensorDataReload.Image = ((System.Drawing.Image)(resources.GetObject("btnPyrometerSensorDataReload.Image")));
            this.btnPyrometerSensorDataReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyrometerSensorDataReload.Location = new System.Drawing.Point(20, 30);
            this.btnPyrometerSensorDataReload.Name = "btnPyrometerSensorDataReload";
            this.btnPyrometerSensorDataReload.Size = new System.Drawing.Size(66, 22);
            this.btnPyrometerSensorDataReload.TabIndex = 2;
            this.btnPyrometerSensorDataReload.Text = "Reload";
            this.btnPyrometerSensorDataReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPyrometerSensorDataReload.UseVisualStyleBackColor = true;
            this.btnPyrometerSensorDataReload.Click += new System.EventHandler(this.btnPyrometerSensorDataReload_Click);
            // 
            // btnWriteAvgFilter
            // 
            this.btnWriteAvgFilter.Image = Resource.Write;
            this.btnWriteAvgFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteAvgFilter.Location = new System.Drawing.Point(402, 172);
            this.btnWriteAvgFilter.Name = "btnWriteAvgFilter";
            this.btnWriteAvgFilter.Size = new System.Drawing.Size(66, 22);
            this.btnWriteAvgFilter.TabIndex = 24;
            this.btnWriteAvgFilter.Text = "Write Averager Filter";
            this.btnWriteAvgFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteAvgFilter.UseVisualStyleBackColor = true;
            this.btnWriteAvgFilter.Click += new System.EventHandler(this.btnWriteAvgFilter_Click);
            // 
            // labFiltered
            // 
            this.labFiltered.AutoSize = true;
            this.labFiltered.Location = new System.Drawing.Point(399, 68);
            this.labFiltered.Name = "labFiltered";
            this.labFiltered.Size = new System.Drawing.Size(41, 13);
            this.labFiltered.TabIndex = 10;
            this.labFiltered.Text = "Filtered";
            // 
            // cbAutoReloadPyrometer
            // 
            this.cbAutoReloadPyrometer.AutoSize = true;
            this.cbAutoReloadPyrometer.Location = new System.Drawing.Point(92, 35);
            this.cbAutoReloadPyrometer.Name = "cbAutoReloadPyrometer";
            this.cbAutoReloadPyrometer.Size = new System.Drawing.Size(85, 17);
            this.cbAutoReloadPyrometer.TabIndex = 1;
            this.cbAutoReloadPyrometer.Text = "Auto Reload";
            this.cbAutoReloadPyrometer.UseVisualStyleBackColor = true;
            this.cbAutoReloadPyrometer.CheckedChanged += new System.EventHandler(this.cbAutoReloadPyrometer_CheckedChanged);
            // 
            // labTemperature
            // 
            this.labTemperature.AutoSize = true;
            this.labTemperature.Location = new System.Drawing.Point(232, 68);
            this.labTemperature.Name = "labTemperature";
            this.labTemperature.Size = new System.Drawing.Size(67, 13);
            this.labTemperature.TabIndex = 9;
            this.labTemperature.Text = "Temperature";
            // 
            // labAmbientTemperature
            // 
            this.labAmbientTemperature.AutoSize = true;
            this.labAmbientTemperature.Location = new System.Drawing.Point(17, 87);
            this.labAmbientTemperature.Name = "labAmbientTemperature";
            this.labAmbientTemperature.Size = new System.Drawing.Size(128, 13);
            this.labAmbientTemperature.TabIndex = 0;
            this.labAmbientTemperature.Text = "Ambient Temperature [°C]";
            // 
            // edFilteredThermopile2Temperature
            // 
            this.edFilteredThermopile2Temperature.Location = new System.Drawing.Point(402, 136);
            this.edFilteredThermopile2Temperature.Name = "edFilteredThermopile2Temperature";
            this.edFilteredThermopile2Temperature.ReadOnly = true;
            this.edFilteredThermopile2Temperature.Size = new System.Drawing.Size(151, 20);
            this.edFilteredThermopile2Temperature.TabIndex = 8;
            this.edFilteredThermopile2Temperature.TabStop = false;
            // 
            // labThermopil1Temperature
            // 
            this.labThermopil1Temperature.AutoSize = true;
            this.labThermopil1Temperature.Location = new System.Drawing.Point(17, 113);
            this.labThermopil1Temperature.Name = "labThermopil1Temperature";
            this.labThermopil1Temperature.Size = new System.Drawing.Size(148, 13);
            this.labThermopil1Temperature.TabIndex = 1;
            this.labThermopil1Temperature.Text = "Thermopile1 Temperature [°C]";
            // 
            // edThermopile2Temeprature
            // 
            this.edThermopile2Temeprature.Location = new System.Drawing.Point(235, 136);
            this.edThermopile2Temeprature.Name = "edThermopile2Temeprature";
            this.edThermopile2Temeprature.ReadOnly = true;
            this.edThermopile2Temeprature.Size = new System.Drawing.Size(151, 20);
            this.edThermopile2Temeprature.TabIndex = 7;
            this.edThermopile2Temeprature.TabStop = false;
            // 
            // labThermopil2Temperature
            // 
            this.labThermopil2Temperature.AutoSize = true;
            this.labThermopil2Temperature.Location = new System.Drawing.Point(17, 139);
            this.labThermopil2Temperature.Name = "labThermopil2Temperature";
            this.labThermopil2Temperature.Size = new System.Drawing.Size(148, 13);
            this.labThermopil2Temperature.TabIndex = 2;
            this.labThermopil2Temperature.Text = "Thermopile2 Temperature [°C]";
            // 
            // edFilteredThermopile1Temperature
            // 
            this.edFilteredThermopile1Temperature.Location = new System.Drawing.Point(402, 110);
            this.edFilteredThermopile1Temperature.Name = "edFilteredThermopile1Temperature";
            this.edFilteredThermopile1Temperature.ReadOnly = true;
            this.edFilteredThermopile1Temperature.Size = new System.Drawing.Size(151, 20);
            this.edFilteredThermopile1Temperature.TabIndex = 6;
            this.edFilteredThermopile1Temperature.TabStop = false;
            // 
            // edAmbientTemperature
            // 
            this.edAmbientTemperature.Location = new System.Drawing.Point(235, 84);
            this.edAmbientTemperature.Name = "edAmbientTemperature";
            this.edAmbientTemperature.ReadOnly = true;
            this.edAmbientTemperature.Size = new System.Drawing.Size(151, 20);
            this.edAmbientTemperature.TabIndex = 20;
            this.edAmbientTemperature.TabStop = false;
            // 
            // edThermopile1Temperature
            // 
            this.edThermopile1Temperature.Location = new System.Drawing.Point(235, 110);
            this.edThermopile1Temperature.Name = "edThermopile1Temperature";
            this.edThermopile1Temperature.ReadOnly = true;
            this.edThermopile1Temperature.Size = new System.Drawing.Size(151, 20);
            this.edThermopile1Temperature.TabIndex = 5;
            this.edThermopile1Temperature.TabStop = false;
            // 
            // edFilteredAmbientTemperature
            // 
            this.edFilteredAmbientTemperature.Location = new System.Drawing.Point(402, 84);
            this.edFilteredAmbientTemperature.Name = "edFilteredAmbientTemperature";
            this.edFilteredAmbientTemperature.ReadOnly = true;
            this.edFilteredAmbientTemperature.Size = new System.Drawing.Size(151, 20);
            this.edFilteredAmbientTemperature.TabIndex = 4;
            this.edFilteredAmbientTemperature.TabStop = false;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.panConfiguration);
            this.tabConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Size = new System.Drawing.Size(721, 469);
            this.tabConfiguration.TabIndex = 2;
            this.tabConfiguration.Text = "Configuration";
            this.tabConfiguration.UseVisualStyleBackColor = true;
            // 
            // panConfiguration
            // 
            this.panConfiguration.Controls.Add(this.groupPyrometerSettings);
            this.panConfiguration.Location = new System.Drawing.Point(3, 3);
            this.panConfiguration.Name = "panConfiguration";
            this.panConfiguration.Size = new System.Drawing.Size(715, 140);
            this.panConfiguration.TabIndex = 1;
            // 
            // groupPyrometerSettings
            // 
            this.groupPyrometerSettings.Controls.Add(this.labWriteEmissivity);
            this.groupPyrometerSettings.Controls.Add(this.labWriteFirDigitalFilter);
            this.groupPyrometerSettings.Controls.Add(this.emissivityValues);
            this.groupPyrometerSettings.Controls.Add(this.dFirDigitalFilter);
            this.groupPyrometerSettings.Controls.Add(this.btnStoreConfigurationSettings);
            this.groupPyrometerSettings.Controls.Add(this.dIirDigitalFilter);
            this.groupPyrometerSettings.Controls.Add(this.labWriteIirFilter);
            this.groupPyrometerSettings.Location = new System.Drawing.Point(20, 3);
            this.groupPyrometerSettings.Name = "groupPyrometerSettings";
            this.groupPyrometerSettings.Size = new System.Drawing.Size(226, 134);
            this.groupPyrometerSettings.TabIndex = 11;
            this.groupPyrometerSettings.TabStop = false;
            this.groupPyrometerSettings.Text = "Pyrometer Settings";
            // 
            // labWriteEmissivity
            // 
            this.labWriteEmissivity.AutoSize = true;
            this.labWriteEmissivity.Location = new System.Drawing.Point(6, 22);
            this.labWriteEmissivity.Name = "labWriteEmissivity";
            this.labWriteEmissivity.Size = new System.Drawing.Size(69, 13);
            this.labWriteEmissivity.TabIndex = 0;
            this.labWriteEmissivity.Text = "Emissivity [%]";
            // 
            // labWriteFirDigitalFilter
            // 
            this.labWriteFirDigitalFilter.AutoSize = true;
            this.labWriteFirDigitalFilter.Location = new System.Drawing.Point(6, 76);
            this.labWriteFirDigitalFilter.Name = "labWriteFirDigitalFilter";
            this.labWriteFirDigitalFilter.Size = new System.Drawing.Size(76, 13);
            this.labWriteFirDigitalFilter.TabIndex = 10;
            this.labWriteFirDigitalFilter.Text = "FIR digital filter";
            // 
            // emissivityValues
            // 
            this.emissivityValues.Location = new System.Drawing.Point(97, 15);
            this.emissivityValues.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.emissivityValues.Name = "emissivityValues";
            this.emissivityValues.Size = new System.Drawing.Size(121, 20);
            this.emissivityValues.TabIndex = 2;
            this.emissivityValues.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // dFirDigitalFilter
            // 
            this.dFirDigitalFilter.FormattingEnabled = true;
            this.dFirDigitalFilter.Items.AddRange(new object[] {
            "N = 128",
            "N = 256",
            "N = 512",
            "N = 1024"});
            this.dFirDigitalFilter.Location = new System.Drawing.Point(97, 68);
            this.dFirDigitalFilter.Name = "dFirDigitalFilter";
            this.dFirDigitalFilter.Size = new System.Drawing.Size(121, 21);
            this.dFirDigitalFilter.TabIndex = 9;
            // 
            // btnStoreConfigurationSettings
            // 
            this.btnStoreConfigurationSettings.Location = new System.Drawing.Point(6, 105);
            this.btnStoreConfigurationSettings.Name = "btnStoreConfigurationSettings";
            this.btnStoreConfigurationSettings.Size = new System.Drawing.Size(132, 22);
            this.btnStoreConfigurationSettings.TabIndex = 3;
            this.btnStoreConfigurationSettings.Text = "Store Settings";
            this.btnStoreConfigurationSettings.UseVisualStyleBackColor = true;
            this.btnStoreConfigurationSettings.Click += new System.EventHandler(this.btnStoreConfigurationSettings_Click);
            // 
            // dIirDigitalFilter
            // 
            this.dIirDigitalFilter.FormattingEnabled = true;
            this.dIirDigitalFilter.Items.AddRange(new object[] {
            "a = 0.5/b = 0.5",
            "a = 0.25/b = 0.75",
            "a = 0.167/b = 0.833",
            "a = 0.125/b = 0.875",
            "a = 1/b = 0",
            "a = 0.8/b = 0.2",
            "a = 0.67/b = 0.33",
            "a = 0.57/b = 0.43"});
            this.dIirDigitalFilter.Location = new System.Drawing.Point(97, 41);
            this.dIirDigitalFilter.Name = "dIirDigitalFilter";
            this.dIirDigitalFilter.Size = new System.Drawing.Size(121, 21);
            this.dIirDigitalFilter.TabIndex = 5;
            // 
            // labWriteIirFilter
            // 
            this.labWriteIirFilter.AutoSize = true;
            this.labWriteIirFilter.Location = new System.Drawing.Point(6, 49);
            this.labWriteIirFilter.Name = "labWriteIirFilter";
            this.labWriteIirFilter.Size = new System.Drawing.Size(76, 13);
            this.labWriteIirFilter.TabIndex = 4;
            this.labWriteIirFilter.Text = "IIR digital Filter";
            // 
            // tabInternalSettings
            // 
            this.tabInternalSettings.Controls.Add(this.edAveragerFilterLength);
            this.tabInternalSettings.Controls.Add(this.edInternalSettingsId);
            this.tabInternalSettings.Controls.Add(this.labAveragerFilterLength);
            this.tabInternalSettings.Controls.Add(this.labInternalSettingsId);
            this.tabInternalSettings.Controls.Add(this.edPwmMode);
            this.tabInternalSettings.Controls.Add(this.edFirDigitalFilter);
            this.tabInternalSettings.Controls.Add(this.btnPyrometerInternalSettingsReload);
            this.tabInternalSettings.Controls.Add(this.edNumberOfIrSensors);
            this.tabInternalSettings.Controls.Add(this.edTypeOfAmbientTemperatureSensor);
            this.tabInternalSettings.Controls.Add(this.labIdNumber4);
            this.tabInternalSettings.Controls.Add(this.edIirDigitalFilter);
            this.tabInternalSettings.Controls.Add(this.edIdNumber4);
            this.tabInternalSettings.Controls.Add(this.labPwmMode);
            this.tabInternalSettings.Controls.Add(this.labMaxObjectTemperature);
            this.tabInternalSettings.Controls.Add(this.labFirDigitalFilter);
            this.tabInternalSettings.Controls.Add(this.edIdNumber3);
            this.tabInternalSettings.Controls.Add(this.labNumberOfIrSensor);
            this.tabInternalSettings.Controls.Add(this.labMinObjectTemperature);
            this.tabInternalSettings.Controls.Add(this.labSensorType);
            this.tabInternalSettings.Controls.Add(this.edIdNumber2);
            this.tabInternalSettings.Controls.Add(this.labIirFilter);
            this.tabInternalSettings.Controls.Add(this.labPwmControl);
            this.tabInternalSettings.Controls.Add(this.edIdNumber1);
            this.tabInternalSettings.Controls.Add(this.labAmbientTemperatureRange);
            this.tabInternalSettings.Controls.Add(this.edConfigRegister1);
            this.tabInternalSettings.Controls.Add(this.labEmissivity);
            this.tabInternalSettings.Controls.Add(this.edEmissivity);
            this.tabInternalSettings.Controls.Add(this.labConfigRegister1);
            this.tabInternalSettings.Controls.Add(this.edAmbientTemperatureRange);
            this.tabInternalSettings.Controls.Add(this.labIdNumber1);
            this.tabInternalSettings.Controls.Add(this.edPwmControl);
            this.tabInternalSettings.Controls.Add(this.labIdNumber2);
            this.tabInternalSettings.Controls.Add(this.edMinObjectTemperature);
            this.tabInternalSettings.Controls.Add(this.labIdNumber3);
            this.tabInternalSettings.Controls.Add(this.edMaxObjectTemperature);
            this.tabInternalSettings.Location = new System.Drawing.Point(4, 22);
            this.tabInternalSettings.Name = "tabInternalSettings";
            this.tabInternalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabInternalSettings.Size = new System.Drawing.Size(721, 469);
            this.tabInternalSettings.TabIndex = 1;
            this.tabInternalSettings.Text = "Internal Settings";
            this.tabInternalSettings.UseVisualStyleBackColor = true;
            // 
            // edAveragerFilterLength
            // 
            this.edAveragerFilterLength.Location = new System.Drawing.Point(181, 371);
            this.edAveragerFilterLength.Name = "edAveragerFilterLength";
            this.edAveragerFilterLength.ReadOnly = true;
            this.edAveragerFilterLength.Size = new System.Drawing.Size(151, 20);
            this.edAveragerFilterLength.TabIndex = 11;
            // 
            // edInternalSettingsId
            // 
            this.edInternalSettingsId.Location = new System.Drawing.Point(489, 206);
            this.edInternalSettingsId.Name = "edInternalSettingsId";
            this.edInternalSettingsId.ReadOnly = true;
            this.edInternalSettingsId.Size = new System.Drawing.Size(151, 20);
            this.edInternalSettingsId.TabIndex = 22;
            this.edInternalSettingsId.TabStop = false;
            // 
            // labAveragerFilterLength
            // 
            this.labAveragerFilterLength.AutoSize = true;
            this.labAveragerFilterLength.Location = new System.Drawing.Point(20, 378);
            this.labAveragerFilterLength.Name = "labAveragerFilterLength";
            this.labAveragerFilterLength.Size = new System.Drawing.Size(108, 13);
            this.labAveragerFilterLength.TabIndex = 10;
            this.labAveragerFilterLength.Text = "Averager filter Length";
            // 
            // labInternalSettingsId
            // 
            this.labInternalSettingsId.AutoSize = true;
            this.labInternalSettingsId.Location = new System.Drawing.Point(386, 213);
            this.labInternalSettingsId.Name = "labInternalSettingsId";
            this.labInternalSettingsId.Size = new System.Drawing.Size(18, 13);
            this.labInternalSettingsId.TabIndex = 21;
            this.labInternalSettingsId.Text = "ID";
            // 
            // edPwmMode
            // 
            this.edPwmMode.Location = new System.Drawing.Point(181, 241);
            this.edPwmMode.Name = "edPwmMode";
            this.edPwmMode.ReadOnly = true;
            this.edPwmMode.Size = new System.Drawing.Size(151, 20);
            this.edPwmMode.TabIndex = 9;
            // 
            // edFirDigitalFilter
            // 
            this.edFirDigitalFilter.Location = new System.Drawing.Point(181, 345);
            this.edFirDigitalFilter.Name = "edFirDigitalFilter";
            this.edFirDigitalFilter.ReadOnly = true;
            this.edFirDigitalFilter.Size = new System.Drawing.Size(151, 20);
            this.edFirDigitalFilter.TabIndex = 8;
            // 
            // btnPyrometerInternalSettingsReload
            // 
            this.btnPyrometerInternalSettingsReload.Image = ((System.Drawing.Image)(resources.GetObject("btnPyrometerInternalSettingsReload.Image")));
            this.btnPyrometerInternalSettingsReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyrometerInternalSettingsReload.Location = new System.Drawing.Point(20, 30);
            this.btnPyrometerInternalSettingsReload.Name = "btnPyrometerInternalSettingsReload";
            this.btnPyrometerInternalSettingsReload.Size = new System.Drawing.Size(66, 22);
            this.btnPyrometerInternalSettingsReload.TabIndex = 1;
            this.btnPyrometerInternalSettingsReload.Text = "Reload";
            this.btnPyrometerInternalSettingsReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPyrometerInternalSettingsReload.UseVisualStyleBackColor = true;
            this.btnPyrometerInternalSettingsReload.Click += new System.EventHandler(this.btnPyrometerInternalSettingsReload_Click);
            // 
            // edNumberOfIrSensors
            // 
            this.edNumberOfIrSensors.Location = new System.Drawing.Point(181, 319);
            this.edNumberOfIrSensors.Name = "edNumberOfIrSensors";
            this.edNumberOfIrSensors.ReadOnly = true;
            this.edNumberOfIrSensors.Size = new System.Drawing.Size(151, 20);
            this.edNumberOfIrSensors.TabIndex = 7;
            // 
            // edTypeOfAmbientTemperatureSensor
            // 
            this.edTypeOfAmbientTemperatureSensor.Location = new System.Drawing.Point(181, 293);
            this.edTypeOfAmbientTemperatureSensor.Name = "edTypeOfAmbientTemperatureSensor";
            this.edTypeOfAmbientTemperatureSensor.ReadOnly = true;
            this.edTypeOfAmbientTemperatureSensor.Size = new System.Drawing.Size(151, 20);
            this.edTypeOfAmbientTemperatureSensor.TabIndex = 6;
            // 
            // labIdNumber4
            // 
            this.labIdNumber4.AutoSize = true;
            this.labIdNumber4.Location = new System.Drawing.Point(386, 187);
            this.labIdNumber4.Name = "labIdNumber4";
            this.labIdNumber4.Size = new System.Drawing.Size(64, 13);
            this.labIdNumber4.TabIndex = 9;
            this.labIdNumber4.Text = "ID Number4";
            // 
            // edIirDigitalFilter
            // 
            this.edIirDigitalFilter.Location = new System.Drawing.Point(181, 267);
            this.edIirDigitalFilter.Name = "edIirDigitalFilter";
            this.edIirDigitalFilter.ReadOnly = true;
            this.edIirDigitalFilter.Size = new System.Drawing.Size(151, 20);
            this.edIirDigitalFilter.TabIndex = 5;
            // 
            // edIdNumber4
            // 
            this.edIdNumber4.Location = new System.Drawing.Point(489, 180);
            this.edIdNumber4.Name = "edIdNumber4";
            this.edIdNumber4.ReadOnly = true;
            this.edIdNumber4.Size = new System.Drawing.Size(151, 20);
            this.edIdNumber4.TabIndex = 19;
            this.edIdNumber4.TabStop = false;
            // 
            // labPwmMode
            // 
            this.labPwmMode.AutoSize = true;
            this.labPwmMode.Location = new System.Drawing.Point(20, 248);
            this.labPwmMode.Name = "labPwmMode";
            this.labPwmMode.Size = new System.Drawing.Size(103, 13);
            this.labPwmMode.TabIndex = 4;
            this.labPwmMode.Text = "PWM/SMBus Mode";
            // 
            // labMaxObjectTemperature
            // 
            this.labMaxObjectTemperature.AutoSize = true;
            this.labMaxObjectTemperature.Location = new System.Drawing.Point(20, 83);
            this.labMaxObjectTemperature.Name = "labMaxObjectTemperature";
            this.labMaxObjectTemperature.Size = new System.Drawing.Size(124, 13);
            this.labMaxObjectTemperature.TabIndex = 0;
            this.labMaxObjectTemperature.Text = "Max Object Temperature";
            // 
            // labFirDigitalFilter
            // 
            this.labFirDigitalFilter.AutoSize = true;
            this.labFirDigitalFilter.Location = new System.Drawing.Point(20, 352);
            this.labFirDigitalFilter.Name = "labFirDigitalFilter";
            this.labFirDigitalFilter.Size = new System.Drawing.Size(76, 13);
            this.labFirDigitalFilter.TabIndex = 3;
            this.labFirDigitalFilter.Text = "FIR digital filter";
            // 
            // edIdNumber3
            // 
            this.edIdNumber3.Location = new System.Drawing.Point(489, 154);
            this.edIdNumber3.Name = "edIdNumber3";
            this.edIdNumber3.ReadOnly = true;
            this.edIdNumber3.Size = new System.Drawing.Size(151, 20);
            this.edIdNumber3.TabIndex = 18;
            this.edIdNumber3.TabStop = false;
            // 
            // labNumberOfIrSensor
            // 
            this.labNumberOfIrSensor.AutoSize = true;
            this.labNumberOfIrSensor.Location = new System.Drawing.Point(20, 326);
            this.labNumberOfIrSensor.Name = "labNumberOfIrSensor";
            this.labNumberOfIrSensor.Size = new System.Drawing.Size(109, 13);
            this.labNumberOfIrSensor.TabIndex = 2;
            this.labNumberOfIrSensor.Text = "Number of IR sensors";
            // 
            // labMinObjectTemperature
            // 
            this.labMinObjectTemperature.AutoSize = true;
            this.labMinObjectTemperature.Location = new System.Drawing.Point(20, 109);
            this.labMinObjectTemperature.Name = "labMinObjectTemperature";
            this.labMinObjectTemperature.Size = new System.Drawing.Size(121, 13);
            this.labMinObjectTemperature.TabIndex = 1;
            this.labMinObjectTemperature.Text = "Min Object Temperature";
            // 
            // labSensorType
            // 
            this.labSensorType.AutoSize = true;
            this.labSensorType.Location = new System.Drawing.Point(20, 300);
            this.labSensorType.Name = "labSensorType";
            this.labSensorType.Size = new System.Drawing.Size(118, 13);
            this.labSensorType.TabIndex = 1;
            this.labSensorType.Text = "Type of Ambient sensor";
            // 
            // edIdNumber2
            // 
            this.edIdNumber2.Location = new System.Drawing.Point(489, 128);
            this.edIdNumber2.Name = "edIdNumber2";
            this.edIdNumber2.ReadOnly = true;
            this.edIdNumber2.Size = new System.Drawing.Size(151, 20);
            this.edIdNumber2.TabIndex = 17;
            this.edIdNumber2.TabStop = false;
            // 
            // labIirFilter
            // 
            this.labIirFilter.AutoSize = true;
            this.labIirFilter.Location = new System.Drawing.Point(20, 274);
            this.labIirFilter.Name = "labIirFilter";
            this.labIirFilter.Size = new System.Drawing.Size(73, 13);
            this.labIirFilter.TabIndex = 0;
            this.labIirFilter.Text = "IIR digital filter";
            // 
            // labPwmControl
            // 
            this.labPwmControl.AutoSize = true;
            this.labPwmControl.Location = new System.Drawing.Point(20, 135);
            this.labPwmControl.Name = "labPwmControl";
            this.labPwmControl.Size = new System.Drawing.Size(70, 13);
            this.labPwmControl.TabIndex = 2;
            this.labPwmControl.Text = "PWM Control";
            // 
            // edIdNumber1
            // 
            this.edIdNumber1.Location = new System.Drawing.Point(489, 102);
            this.edIdNumber1.Name = "edIdNumber1";
            this.edIdNumber1.ReadOnly = true;
            this.edIdNumber1.Size = new System.Drawing.Size(151, 20);
            this.edIdNumber1.TabIndex = 16;
            this.edIdNumber1.TabStop = false;
            // 
            // labAmbientTemperatureRange
            // 
            this.labAmbientTemperatureRange.AutoSize = true;
            this.labAmbientTemperatureRange.Location = new System.Drawing.Point(20, 161);
            this.labAmbientTemperatureRange.Name = "labAmbientTemperatureRange";
            this.labAmbientTemperatureRange.Size = new System.Drawing.Size(143, 13);
            this.labAmbientTemperatureRange.TabIndex = 3;
            this.labAmbientTemperatureRange.Text = "Ambient Temperature Range";
            // 
            // edConfigRegister1
            // 
            this.edConfigRegister1.Location = new System.Drawing.Point(181, 206);
            this.edConfigRegister1.Name = "edConfigRegister1";
            this.edConfigRegister1.ReadOnly = true;
            this.edConfigRegister1.Size = new System.Drawing.Size(151, 20);
            this.edConfigRegister1.TabIndex = 15;
            this.edConfigRegister1.TabStop = false;
            // 
            // labEmissivity
            // 
            this.labEmissivity.AutoSize = true;
            this.labEmissivity.Location = new System.Drawing.Point(20, 187);
            this.labEmissivity.Name = "labEmissivity";
            this.labEmissivity.Size = new System.Drawing.Size(52, 13);
            this.labEmissivity.TabIndex = 4;
            this.labEmissivity.Text = "Emissivity";
            // 
            // edEmissivity
            // 
            this.edEmissivity.Location = new System.Drawing.Point(181, 180);
            this.edEmissivity.Name = "edEmissivity";
            this.edEmissivity.ReadOnly = true;
            this.edEmissivity.Size = new System.Drawing.Size(151, 20);
            this.edEmissivity.TabIndex = 14;
            this.edEmissivity.TabStop = false;
            // 
            // labConfigRegister1
            // 
            this.labConfigRegister1.AutoSize = true;
            this.labConfigRegister1.Location = new System.Drawing.Point(20, 213);
            this.labConfigRegister1.Name = "labConfigRegister1";
            this.labConfigRegister1.Size = new System.Drawing.Size(85, 13);
            this.labConfigRegister1.TabIndex = 5;
            this.labConfigRegister1.Text = "Config Register1";
            // 
            // edAmbientTemperatureRange
            // 
            this.edAmbientTemperatureRange.Location = new System.Drawing.Point(181, 154);
            this.edAmbientTemperatureRange.Name = "edAmbientTemperatureRange";
            this.edAmbientTemperatureRange.ReadOnly = true;
            this.edAmbientTemperatureRange.Size = new System.Drawing.Size(151, 20);
            this.edAmbientTemperatureRange.TabIndex = 13;
            this.edAmbientTemperatureRange.TabStop = false;
            // 
            // labIdNumber1
            // 
            this.labIdNumber1.AutoSize = true;
            this.labIdNumber1.Location = new System.Drawing.Point(386, 109);
            this.labIdNumber1.Name = "labIdNumber1";
            this.labIdNumber1.Size = new System.Drawing.Size(64, 13);
            this.labIdNumber1.TabIndex = 6;
            this.labIdNumber1.Text = "ID Number1";
            // 
            // edPwmControl
            // 
            this.edPwmControl.Location = new System.Drawing.Point(181, 128);
            this.edPwmControl.Name = "edPwmControl";
            this.edPwmControl.ReadOnly = true;
            this.edPwmControl.Size = new System.Drawing.Size(151, 20);
            this.edPwmControl.TabIndex = 12;
            this.edPwmControl.TabStop = false;
            // 
            // labIdNumber2
            // 
            this.labIdNumber2.AutoSize = true;
            this.labIdNumber2.Location = new System.Drawing.Point(386, 135);
            this.labIdNumber2.Name = "labIdNumber2";
            this.labIdNumber2.Size = new System.Drawing.Size(64, 13);
            this.labIdNumber2.TabIndex = 7;
            this.labIdNumber2.Text = "ID Number2";
            // 
            // edMinObjectTemperature
            // 
            this.edMinObjectTemperature.Location = new System.Drawing.Point(181, 102);
            this.edMinObjectTemperature.Name = "edMinObjectTemperature";
            this.edMinObjectTemperature.ReadOnly = true;
            this.edMinObjectTemperature.Size = new System.Drawing.Size(151, 20);
            this.edMinObjectTemperature.TabIndex = 11;
            this.edMinObjectTemperature.TabStop = false;
            // 
            // labIdNumber3
            // 
            this.labIdNumber3.AutoSize = true;
            this.labIdNumber3.Location = new System.Drawing.Point(386, 161);
            this.labIdNumber3.Name = "labIdNumber3";
            this.labIdNumber3.Size = new System.Drawing.Size(64, 13);
            this.labIdNumber3.TabIndex = 8;
            this.labIdNumber3.Text = "ID Number3";
            // 
            // edMaxObjectTemperature
            // 
            this.edMaxObjectTemperature.Location = new System.Drawing.Point(181, 76);
            this.edMaxObjectTemperature.Name = "edMaxObjectTemperature";
            this.edMaxObjectTemperature.ReadOnly = true;
            this.edMaxObjectTemperature.Size = new System.Drawing.Size(151, 20);
            this.edMaxObjectTemperature.TabIndex = 10;
            this.edMaxObjectTemperature.TabStop = false;
            // 
            // tabErrorCode
            // 
            this.tabErrorCode.Controls.Add(this.btnResetErrorCodes);
            this.tabErrorCode.Controls.Add(this.btnReadErrorCodes);
            this.tabErrorCode.Controls.Add(this.edCommandErrorCode);
            this.tabErrorCode.Controls.Add(this.edPreviousSensorDataErrorCode);
            this.tabErrorCode.Controls.Add(this.edCurrentSensorDataErrorCode);
            this.tabErrorCode.Controls.Add(this.edInitErrorCode);
            this.tabErrorCode.Controls.Add(this.labCommandErrorCode);
            this.tabErrorCode.Controls.Add(this.labPreviousSensorDataErrorCode);
            this.tabErrorCode.Controls.Add(this.labCurrentSensorDataErrorCode);
            this.tabErrorCode.Controls.Add(this.labInitErrorCode);
            this.tabErrorCode.Location = new System.Drawing.Point(4, 22);
            this.tabErrorCode.Name = "tabErrorCode";
            this.tabErrorCode.Size = new System.Drawing.Size(721, 469);
            this.tabErrorCode.TabIndex = 3;
            this.tabErrorCode.Text = "Error Code";
            this.tabErrorCode.UseVisualStyleBackColor = true;
            // 
            // btnResetErrorCodes
            // 
            this.btnResetErrorCodes.Image = Resource.Reset;
            this.btnResetErrorCodes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetErrorCodes.Location = new System.Drawing.Point(23, 165);
            this.btnResetErrorCodes.Name = "btnResetErrorCodes";
            this.btnResetErrorCodes.Size = new System.Drawing.Size(66, 22);
            this.btnResetErrorCodes.TabIndex = 9;
            this.btnResetErrorCodes.Text = "Reset";
            this.btnResetErrorCodes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetErrorCodes.UseVisualStyleBackColor = true;
            this.btnResetErrorCodes.Click += new System.EventHandler(this.btnResetErrorCodes_Click);
            // 
            // btnReadErrorCodes
            // 
            this.btnReadErrorCodes.Image = Resource.Read;
            this.btnReadErrorCodes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadErrorCodes.Location = new System.Drawing.Point(23, 136);
            this.btnReadErrorCodes.Name = "btnReadErrorCodes";
            this.btnReadErrorCodes.Size = new System.Drawing.Size(66, 22);
            this.btnReadErrorCodes.TabIndex = 8;
            this.btnReadErrorCodes.Text = "Read";
            this.btnReadErrorCodes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadErrorCodes.UseVisualStyleBackColor = true;
            this.btnReadErrorCodes.Click += new System.EventHandler(this.btnReadErrorCodes_Click);
            // 
            // edCommandErrorCode
            // 
            this.edCommandErrorCode.Location = new System.Drawing.Point(191, 101);
            this.edCommandErrorCode.Name = "edCommandErrorCode";
            this.edCommandErrorCode.ReadOnly = true;
            this.edCommandErrorCode.Size = new System.Drawing.Size(309, 20);
            this.edCommandErrorCode.TabIndex = 7;
            // 
            // edPreviousSensorDataErrorCode
            // 
            this.edPreviousSensorDataErrorCode.Location = new System.Drawing.Point(191, 75);
            this.edPreviousSensorDataErrorCode.Name = "edPreviousSensorDataErrorCode";
            this.edPreviousSensorDataErrorCode.ReadOnly = true;
            this.edPreviousSensorDataErrorCode.Size = new System.Drawing.Size(309, 20);
            this.edPreviousSensorDataErrorCode.TabIndex = 6;
            // 
            // edCurrentSensorDataErrorCode
            // 
            this.edCurrentSensorDataErrorCode.Location = new System.Drawing.Point(191, 49);
            this.edCurrentSensorDataErrorCode.Name = "edCurrentSensorDataErrorCode";
            this.edCurrentSensorDataErrorCode.ReadOnly = true;
            this.edCurrentSensorDataErrorCode.Size = new System.Drawing.Size(309, 20);
            this.edCurrentSensorDataErrorCode.TabIndex = 5;
            // 
            // edInitErrorCode
            // 
            this.edInitErrorCode.Location = new System.Drawing.Point(191, 23);
            this.edInitErrorCode.Name = "edInitErrorCode";
            this.edInitErrorCode.ReadOnly = true;
            this.edInitErrorCode.Size = new System.Drawing.Size(309, 20);
            this.edInitErrorCode.TabIndex = 4;
            // 
            // labCommandErrorCode
            // 
            this.labCommandErrorCode.AutoSize = true;
            this.labCommandErrorCode.Location = new System.Drawing.Point(20, 108);
            this.labCommandErrorCode.Name = "labCommandErrorCode";
            this.labCommandErrorCode.Size = new System.Drawing.Size(107, 13);
            this.labCommandErrorCode.TabIndex = 3;
            this.labCommandErrorCode.Text = "Command Error Code";
            // 
            // labPreviousSensorDataErrorCode
            // 
            this.labPreviousSensorDataErrorCode.AutoSize = true;
            this.labPreviousSensorDataErrorCode.Location = new System.Drawing.Point(20, 82);
            this.labPreviousSensorDataErrorCode.Name = "labPreviousSensorDataErrorCode";
            this.labPreviousSensorDataErrorCode.Size = new System.Drawing.Size(163, 13);
            this.labPreviousSensorDataErrorCode.TabIndex = 2;
            this.labPreviousSensorDataErrorCode.Text = "Previous Sensor Data Error Code";
            // 
            // labCurrentSensorDataErrorCode
            // 
            this.labCurrentSensorDataErrorCode.AutoSize = true;
            this.labCurrentSensorDataErrorCode.Location = new System.Drawing.Point(20, 56);
            this.labCurrentSensorDataErrorCode.Name = "labCurrentSensorDataErrorCode";
            this.labCurrentSensorDataErrorCode.Size = new System.Drawing.Size(156, 13);
            this.labCurrentSensorDataErrorCode.TabIndex = 1;
            this.labCurrentSensorDataErrorCode.Text = "Current Sensor Data Error Code";
            // 
            // labInitErrorCode
            // 
            this.labInitErrorCode.AutoSize = true;
            this.labInitErrorCode.Location = new System.Drawing.Point(20, 30);
            this.labInitErrorCode.Name = "labInitErrorCode";
            this.labInitErrorCode.Size = new System.Drawing.Size(105, 13);
            this.labInitErrorCode.TabIndex = 0;
            this.labInitErrorCode.Text = "Initialising Error Code";
            // 
            // tabDs401
            // 
            this.tabDs401.Controls.Add(this.tabDs401Control);
            this.tabDs401.Location = new System.Drawing.Point(4, 22);
            this.tabDs401.Name = "tabDs401";
            this.tabDs401.Size = new System.Drawing.Size(735, 501);
            this.tabDs401.TabIndex = 6;
            this.tabDs401.Text = "DS401 - Analog Input";
            this.tabDs401.UseVisualStyleBackColor = true;
            // 
            // tabDs401Control
            // 
            this.tabDs401Control.Controls.Add(this.tabAmbient);
            this.tabDs401Control.Controls.Add(this.tabThermopile1);
            this.tabDs401Control.Controls.Add(this.tabThermopile2);
            this.tabDs401Control.Location = new System.Drawing.Point(3, 3);
            this.tabDs401Control.Name = "tabDs401Control";
            this.tabDs401Control.SelectedIndex = 0;
            this.tabDs401Control.Size = new System.Drawing.Size(729, 495);
            this.tabDs401Control.TabIndex = 0;
            // 
            // tabAmbient
            // 
            this.tabAmbient.Controls.Add(this.grpAmbientReadAnalogInput);
            this.tabAmbient.Controls.Add(this.grpAmbientAnalogInputSettings);
            this.tabAmbient.Location = new System.Drawing.Point(4, 22);
            this.tabAmbient.Name = "tabAmbient";
            this.tabAmbient.Padding = new System.Windows.Forms.Padding(3);
            this.tabAmbient.Size = new System.Drawing.Size(721, 469);
            this.tabAmbient.TabIndex = 0;
            this.tabAmbient.Text = "Ambient";
            this.tabAmbient.UseVisualStyleBackColor = true;
            // 
            // grpAmbientReadAnalogInput
            // 
            this.grpAmbientReadAnalogInput.Controls.Add(this.edAmbientReadAnalogInput32Bit);
            this.grpAmbientReadAnalogInput.Controls.Add(this.labAmbientReadAnalogInput16Bit);
            this.grpAmbientReadAnalogInput.Controls.Add(this.btnAmbientReadAnalogInput);
            this.grpAmbientReadAnalogInput.Controls.Add(this.labAmbientReadAnalogInput32Bit);
            this.grpAmbientReadAnalogInput.Controls.Add(this.edAmbientReadAnalogInput16Bit);
            this.grpAmbientReadAnalogInput.Location = new System.Drawing.Point(9, 315);
            this.grpAmbientReadAnalogInput.Name = "grpAmbientReadAnalogInput";
            this.grpAmbientReadAnalogInput.Size = new System.Drawing.Size(695, 100);
            this.grpAmbientReadAnalogInput.TabIndex = 17;
            this.grpAmbientReadAnalogInput.TabStop = false;
            this.grpAmbientReadAnalogInput.Text = "Read Analog Input";
            // 
            // edAmbientReadAnalogInput32Bit
            // 
            this.edAmbientReadAnalogInput32Bit.Location = new System.Drawing.Point(205, 39);
            this.edAmbientReadAnalogInput32Bit.Name = "edAmbientReadAnalogInput32Bit";
            this.edAmbientReadAnalogInput32Bit.ReadOnly = true;
            this.edAmbientReadAnalogInput32Bit.Size = new System.Drawing.Size(100, 20);
            this.edAmbientReadAnalogInput32Bit.TabIndex = 4;
            this.edAmbientReadAnalogInput32Bit.TabStop = false;
            // 
            // labAmbientReadAnalogInput16Bit
            // 
            this.labAmbientReadAnalogInput16Bit.AutoSize = true;
            this.labAmbientReadAnalogInput16Bit.Location = new System.Drawing.Point(6, 16);
            this.labAmbientReadAnalogInput16Bit.Name = "labAmbientReadAnalogInput16Bit";
            this.labAmbientReadAnalogInput16Bit.Size = new System.Drawing.Size(138, 13);
            this.labAmbientReadAnalogInput16Bit.TabIndex = 1;
            this.labAmbientReadAnalogInput16Bit.Text = "Analog Input 16Bit (0x6401)";
            // 
            // btnAmbientReadAnalogInput
            // 
            this.btnAmbientReadAnalogInput.Image = Resource.Read;
            this.btnAmbientReadAnalogInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAmbientReadAnalogInput.Location = new System.Drawing.Point(9, 72);
            this.btnAmbientReadAnalogInput.Name = "btnAmbientReadAnalogInput";
            this.btnAmbientReadAnalogInput.Size = new System.Drawing.Size(66, 22);
            this.btnAmbientReadAnalogInput.TabIndex = 16;
            this.btnAmbientReadAnalogInput.Text = "Read";
            this.btnAmbientReadAnalogInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAmbientReadAnalogInput.UseVisualStyleBackColor = true;
            this.btnAmbientReadAnalogInput.Click += new System.EventHandler(this.btnAmbientReadAnalogInput_Click);
            // 
            // labAmbientReadAnalogInput32Bit
            // 
            this.labAmbientReadAnalogInput32Bit.AutoSize = true;
            this.labAmbientReadAnalogInput32Bit.Location = new System.Drawing.Point(6, 42);
            this.labAmbientReadAnalogInput32Bit.Name = "labAmbientReadAnalogInput32Bit";
            this.labAmbientReadAnalogInput32Bit.Size = new System.Drawing.Size(138, 13);
            this.labAmbientReadAnalogInput32Bit.TabIndex = 2;
            this.labAmbientReadAnalogInput32Bit.Text = "Analog Input 32Bit (0x6402)";
            // 
            // edAmbientReadAnalogInput16Bit
            // 
            this.edAmbientReadAnalogInput16Bit.Location = new System.Drawing.Point(205, 13);
            this.edAmbientReadAnalogInput16Bit.Name = "edAmbientReadAnalogInput16Bit";
            this.edAmbientReadAnalogInput16Bit.ReadOnly = true;
            this.edAmbientReadAnalogInput16Bit.Size = new System.Drawing.Size(100, 20);
            this.edAmbientReadAnalogInput16Bit.TabIndex = 3;
            this.edAmbientReadAnalogInput16Bit.TabStop = false;
            // 
            // grpAmbientAnalogInputSettings
            // 
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptPositiveDeltaHex);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptNegativeDeltaHex);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptDeltaHex);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptLowerLimitHex);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptUpperLimitHex);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.grpAmbientTriggerSelection);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientOffset);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptLowerLimit);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientOffset);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptPositiveDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientScalingInteger);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptUpperLimit);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientScalingInteger);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientInterruptLowerLimit);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptNegativeDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientInterruptUpperLimit);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.edAmbientInterruptDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientInterruptPositiveDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.cbAmbientInterruptEnable);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientNegativeDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.btnAmbientDs401ReadSettings);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.labAmbientInterruptDelta);
            this.grpAmbientAnalogInputSettings.Controls.Add(this.btnAmbientWriteDs401);
            this.grpAmbientAnalogInputSettings.Location = new System.Drawing.Point(9, 6);
            this.grpAmbientAnalogInputSettings.Name = "grpAmbientAnalogInputSettings";
            this.grpAmbientAnalogInputSettings.Size = new System.Drawing.Size(695, 303);
            this.grpAmbientAnalogInputSettings.TabIndex = 16;
            this.grpAmbientAnalogInputSettings.TabStop = false;
            this.grpAmbientAnalogInputSettings.Text = "Analog Input Settings";
            // 
            // edAmbientInterruptPositiveDeltaHex
            // 
            this.edAmbientInterruptPositiveDeltaHex.Location = new System.Drawing.Point(311, 208);
            this.edAmbientInterruptPositiveDeltaHex.Name = "edAmbientInterruptPositiveDeltaHex";
            this.edAmbientInterruptPositiveDeltaHex.ReadOnly = true;
            this.edAmbientInterruptPositiveDeltaHex.ShortcutsEnabled = false;
            this.edAmbientInterruptPositiveDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptPositiveDeltaHex.TabIndex = 21;
            // 
            // edAmbientInterruptNegativeDeltaHex
            // 
            this.edAmbientInterruptNegativeDeltaHex.Location = new System.Drawing.Point(311, 182);
            this.edAmbientInterruptNegativeDeltaHex.Name = "edAmbientInterruptNegativeDeltaHex";
            this.edAmbientInterruptNegativeDeltaHex.ReadOnly = true;
            this.edAmbientInterruptNegativeDeltaHex.ShortcutsEnabled = false;
            this.edAmbientInterruptNegativeDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptNegativeDeltaHex.TabIndex = 20;
            // 
            // edAmbientInterruptDeltaHex
            // 
            this.edAmbientInterruptDeltaHex.Location = new System.Drawing.Point(311, 156);
            this.edAmbientInterruptDeltaHex.Name = "edAmbientInterruptDeltaHex";
            this.edAmbientInterruptDeltaHex.ReadOnly = true;
            this.edAmbientInterruptDeltaHex.ShortcutsEnabled = false;
            this.edAmbientInterruptDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptDeltaHex.TabIndex = 19;
            // 
            // edAmbientInterruptLowerLimitHex
            // 
            this.edAmbientInterruptLowerLimitHex.Location = new System.Drawing.Point(311, 111);
            this.edAmbientInterruptLowerLimitHex.Name = "edAmbientInterruptLowerLimitHex";
            this.edAmbientInterruptLowerLimitHex.ReadOnly = true;
            this.edAmbientInterruptLowerLimitHex.ShortcutsEnabled = false;
            this.edAmbientInterruptLowerLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptLowerLimitHex.TabIndex = 18;
            // 
            // edAmbientInterruptUpperLimitHex
            // 
            this.edAmbientInterruptUpperLimitHex.Location = new System.Drawing.Point(311, 85);
            this.edAmbientInterruptUpperLimitHex.Name = "edAmbientInterruptUpperLimitHex";
            this.edAmbientInterruptUpperLimitHex.ReadOnly = true;
            this.edAmbientInterruptUpperLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptUpperLimitHex.TabIndex = 17;
            // 
            // grpAmbientTriggerSelection
            // 
            this.grpAmbientTriggerSelection.Controls.Add(this.cbAmbientUpperLimitExceeded);
            this.grpAmbientTriggerSelection.Controls.Add(this.cbAmbientInputIncreased);
            this.grpAmbientTriggerSelection.Controls.Add(this.cbAmbientInputReduced);
            this.grpAmbientTriggerSelection.Controls.Add(this.cbAmbientInputChanged);
            this.grpAmbientTriggerSelection.Controls.Add(this.cbAmbientInputBelowLowerLimit);
            this.grpAmbientTriggerSelection.Location = new System.Drawing.Point(442, 62);
            this.grpAmbientTriggerSelection.Name = "grpAmbientTriggerSelection";
            this.grpAmbientTriggerSelection.Size = new System.Drawing.Size(237, 166);
            this.grpAmbientTriggerSelection.TabIndex = 16;
            this.grpAmbientTriggerSelection.TabStop = false;
            this.grpAmbientTriggerSelection.Text = "Analog Interrupt Trigger Selection (0x6421)";
            // 
            // cbAmbientUpperLimitExceeded
            // 
            this.cbAmbientUpperLimitExceeded.AutoSize = true;
            this.cbAmbientUpperLimitExceeded.Location = new System.Drawing.Point(6, 22);
            this.cbAmbientUpperLimitExceeded.Name = "cbAmbientUpperLimitExceeded";
            this.cbAmbientUpperLimitExceeded.Size = new System.Drawing.Size(130, 17);
            this.cbAmbientUpperLimitExceeded.TabIndex = 8;
            this.cbAmbientUpperLimitExceeded.Text = "Upper Limit Exceeded";
            this.cbAmbientUpperLimitExceeded.UseVisualStyleBackColor = true;
            this.cbAmbientUpperLimitExceeded.CheckedChanged += new System.EventHandler(this.cbAmbientUpperLimitExceeded_CheckedChanged);
            // 
            // cbAmbientInputIncreased
            // 
            this.cbAmbientInputIncreased.AutoSize = true;
            this.cbAmbientInputIncreased.Location = new System.Drawing.Point(6, 145);
            this.cbAmbientInputIncreased.Name = "cbAmbientInputIncreased";
            this.cbAmbientInputIncreased.Size = new System.Drawing.Size(230, 17);
            this.cbAmbientInputIncreased.TabIndex = 12;
            this.cbAmbientInputIncreased.Text = "Input increased by more than positive Delta";
            this.cbAmbientInputIncreased.UseVisualStyleBackColor = true;
            this.cbAmbientInputIncreased.CheckedChanged += new System.EventHandler(this.cbAmbientInputIncreased_CheckedChanged);
            // 
            // cbAmbientInputReduced
            // 
            this.cbAmbientInputReduced.AutoSize = true;
            this.cbAmbientInputReduced.Location = new System.Drawing.Point(6, 119);
            this.cbAmbientInputReduced.Name = "cbAmbientInputReduced";
            this.cbAmbientInputReduced.Size = new System.Drawing.Size(228, 17);
            this.cbAmbientInputReduced.TabIndex = 11;
            this.cbAmbientInputReduced.Text = "Input reduced by more than negative Delta";
            this.cbAmbientInputReduced.UseVisualStyleBackColor = true;
            this.cbAmbientInputReduced.CheckedChanged += new System.EventHandler(this.cbAmbientInputReduced_CheckedChanged);
            // 
            // cbAmbientInputChanged
            // 
            this.cbAmbientInputChanged.AutoSize = true;
            this.cbAmbientInputChanged.Location = new System.Drawing.Point(6, 93);
            this.cbAmbientInputChanged.Name = "cbAmbientInputChanged";
            this.cbAmbientInputChanged.Size = new System.Drawing.Size(187, 17);
            this.cbAmbientInputChanged.TabIndex = 10;
            this.cbAmbientInputChanged.Text = "Input changed by more than Delta";
            this.cbAmbientInputChanged.UseVisualStyleBackColor = true;
            this.cbAmbientInputChanged.CheckedChanged += new System.EventHandler(this.cbAmbientInputChanged_CheckedChanged);
            // 
            // cbAmbientInputBelowLowerLimit
            // 
            this.cbAmbientInputBelowLowerLimit.AutoSize = true;
            this.cbAmbientInputBelowLowerLimit.Location = new System.Drawing.Point(6, 48);
            this.cbAmbientInputBelowLowerLimit.Name = "cbAmbientInputBelowLowerLimit";
            this.cbAmbientInputBelowLowerLimit.Size = new System.Drawing.Size(111, 17);
            this.cbAmbientInputBelowLowerLimit.TabIndex = 9;
            this.cbAmbientInputBelowLowerLimit.Text = "Below Lower Limit";
            this.cbAmbientInputBelowLowerLimit.UseVisualStyleBackColor = true;
            this.cbAmbientInputBelowLowerLimit.CheckedChanged += new System.EventHandler(this.cbAmbientInputBelowLowerLimit_CheckedChanged);
            // 
            // edAmbientOffset
            // 
            this.edAmbientOffset.Location = new System.Drawing.Point(205, 39);
            this.edAmbientOffset.Name = "edAmbientOffset";
            this.edAmbientOffset.Size = new System.Drawing.Size(100, 20);
            this.edAmbientOffset.TabIndex = 2;
            this.edAmbientOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientOffset_KeyPress);
            // 
            // edAmbientInterruptLowerLimit
            // 
            this.edAmbientInterruptLowerLimit.Location = new System.Drawing.Point(205, 111);
            this.edAmbientInterruptLowerLimit.Name = "edAmbientInterruptLowerLimit";
            this.edAmbientInterruptLowerLimit.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptLowerLimit.TabIndex = 4;
            this.edAmbientInterruptLowerLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientInterruptLowerLimit_KeyPress);
            this.edAmbientInterruptLowerLimit.Leave += new System.EventHandler(this.edAmbientInterruptLowerLimit_Leave);
            // 
            // labAmbientOffset
            // 
            this.labAmbientOffset.AutoSize = true;
            this.labAmbientOffset.Location = new System.Drawing.Point(6, 42);
            this.labAmbientOffset.Name = "labAmbientOffset";
            this.labAmbientOffset.Size = new System.Drawing.Size(79, 13);
            this.labAmbientOffset.TabIndex = 2;
            this.labAmbientOffset.Text = "Offset (0x6431)";
            // 
            // edAmbientInterruptPositiveDelta
            // 
            this.edAmbientInterruptPositiveDelta.Location = new System.Drawing.Point(205, 208);
            this.edAmbientInterruptPositiveDelta.Name = "edAmbientInterruptPositiveDelta";
            this.edAmbientInterruptPositiveDelta.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptPositiveDelta.TabIndex = 7;
            this.edAmbientInterruptPositiveDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientInterruptPositiveDelta_KeyPress);
            this.edAmbientInterruptPositiveDelta.Leave += new System.EventHandler(this.edAmbientInterruptPositiveDelta_Leave);
            // 
            // edAmbientScalingInteger
            // 
            this.edAmbientScalingInteger.Location = new System.Drawing.Point(205, 13);
            this.edAmbientScalingInteger.Name = "edAmbientScalingInteger";
            this.edAmbientScalingInteger.Size = new System.Drawing.Size(100, 20);
            this.edAmbientScalingInteger.TabIndex = 1;
            this.edAmbientScalingInteger.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientScalingInteger_KeyPress);
            // 
            // edAmbientInterruptUpperLimit
            // 
            this.edAmbientInterruptUpperLimit.Location = new System.Drawing.Point(205, 85);
            this.edAmbientInterruptUpperLimit.Name = "edAmbientInterruptUpperLimit";
            this.edAmbientInterruptUpperLimit.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptUpperLimit.TabIndex = 3;
            this.edAmbientInterruptUpperLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientInterruptUpperLimit_KeyPress);
            this.edAmbientInterruptUpperLimit.Leave += new System.EventHandler(this.edAmbientInterruptUpperLimit_Leave);
            // 
            // labAmbientScalingInteger
            // 
            this.labAmbientScalingInteger.AutoSize = true;
            this.labAmbientScalingInteger.Location = new System.Drawing.Point(6, 16);
            this.labAmbientScalingInteger.Name = "labAmbientScalingInteger";
            this.labAmbientScalingInteger.Size = new System.Drawing.Size(122, 13);
            this.labAmbientScalingInteger.TabIndex = 0;
            this.labAmbientScalingInteger.Text = "Scaling Integer (0x6432)";
            // 
            // labAmbientInterruptLowerLimit
            // 
            this.labAmbientInterruptLowerLimit.AutoSize = true;
            this.labAmbientInterruptLowerLimit.ForeColor = System.Drawing.Color.Silver;
            this.labAmbientInterruptLowerLimit.Location = new System.Drawing.Point(6, 114);
            this.labAmbientInterruptLowerLimit.Name = "labAmbientInterruptLowerLimit";
            this.labAmbientInterruptLowerLimit.Size = new System.Drawing.Size(166, 13);
            this.labAmbientInterruptLowerLimit.TabIndex = 1;
            this.labAmbientInterruptLowerLimit.Text = "Interrupt Lower Limit [°C] (0x6425)";
            // 
            // edAmbientInterruptNegativeDelta
            // 
            this.edAmbientInterruptNegativeDelta.Location = new System.Drawing.Point(205, 182);
            this.edAmbientInterruptNegativeDelta.Name = "edAmbientInterruptNegativeDelta";
            this.edAmbientInterruptNegativeDelta.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptNegativeDelta.TabIndex = 6;
            this.edAmbientInterruptNegativeDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientInterruptNegativeDelta_KeyPress);
            this.edAmbientInterruptNegativeDelta.Leave += new System.EventHandler(this.edAmbientInterruptNegativeDelta_Leave);
            // 
            // labAmbientInterruptUpperLimit
            // 
            this.labAmbientInterruptUpperLimit.AutoSize = true;
            this.labAmbientInterruptUpperLimit.ForeColor = System.Drawing.Color.Silver;
            this.labAmbientInterruptUpperLimit.Location = new System.Drawing.Point(6, 88);
            this.labAmbientInterruptUpperLimit.Name = "labAmbientInterruptUpperLimit";
            this.labAmbientInterruptUpperLimit.Size = new System.Drawing.Size(166, 13);
            this.labAmbientInterruptUpperLimit.TabIndex = 0;
            this.labAmbientInterruptUpperLimit.Text = "Interrupt Upper Limit [°C] (0x6424)";
            // 
            // edAmbientInterruptDelta
            // 
            this.edAmbientInterruptDelta.Location = new System.Drawing.Point(205, 156);
            this.edAmbientInterruptDelta.Name = "edAmbientInterruptDelta";
            this.edAmbientInterruptDelta.Size = new System.Drawing.Size(100, 20);
            this.edAmbientInterruptDelta.TabIndex = 5;
            this.edAmbientInterruptDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edAmbientInterruptDelta_KeyPress);
            this.edAmbientInterruptDelta.Leave += new System.EventHandler(this.edAmbientInterruptDelta_Leave);
            // 
            // labAmbientInterruptPositiveDelta
            // 
            this.labAmbientInterruptPositiveDelta.AutoSize = true;
            this.labAmbientInterruptPositiveDelta.ForeColor = System.Drawing.Color.Silver;
            this.labAmbientInterruptPositiveDelta.Location = new System.Drawing.Point(6, 211);
            this.labAmbientInterruptPositiveDelta.Name = "labAmbientInterruptPositiveDelta";
            this.labAmbientInterruptPositiveDelta.Size = new System.Drawing.Size(178, 13);
            this.labAmbientInterruptPositiveDelta.TabIndex = 4;
            this.labAmbientInterruptPositiveDelta.Text = "Interrupt Positive Delta [°K] (0x6428)";
            // 
            // cbAmbientInterruptEnable
            // 
            this.cbAmbientInterruptEnable.AutoSize = true;
            this.cbAmbientInterruptEnable.Location = new System.Drawing.Point(9, 252);
            this.cbAmbientInterruptEnable.Name = "cbAmbientInterruptEnable";
            this.cbAmbientInterruptEnable.Size = new System.Drawing.Size(145, 17);
            this.cbAmbientInterruptEnable.TabIndex = 13;
            this.cbAmbientInterruptEnable.Text = "Interrupt Enable (0x6423)";
            this.cbAmbientInterruptEnable.UseVisualStyleBackColor = true;
            this.cbAmbientInterruptEnable.CheckedChanged += new System.EventHandler(this.cbAmbientInterruptEnable_CheckedChanged);
            // 
            // labAmbientNegativeDelta
            // 
            this.labAmbientNegativeDelta.AutoSize = true;
            this.labAmbientNegativeDelta.ForeColor = System.Drawing.Color.Silver;
            this.labAmbientNegativeDelta.Location = new System.Drawing.Point(6, 185);
            this.labAmbientNegativeDelta.Name = "labAmbientNegativeDelta";
            this.labAmbientNegativeDelta.Size = new System.Drawing.Size(184, 13);
            this.labAmbientNegativeDelta.TabIndex = 3;
            this.labAmbientNegativeDelta.Text = "Interrupt Negative Delta [°K] (0x6427)";
            // 
            // btnAmbientDs401ReadSettings
            // 
            this.btnAmbientDs401ReadSettings.Image = Resource.Read;
            this.btnAmbientDs401ReadSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAmbientDs401ReadSettings.Location = new System.Drawing.Point(111, 275);
            this.btnAmbientDs401ReadSettings.Name = "btnAmbientDs401ReadSettings";
            this.btnAmbientDs401ReadSettings.Size = new System.Drawing.Size(66, 22);
            this.btnAmbientDs401ReadSettings.TabIndex = 15;
            this.btnAmbientDs401ReadSettings.Text = "Read";
            this.btnAmbientDs401ReadSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAmbientDs401ReadSettings.UseVisualStyleBackColor = true;
            this.btnAmbientDs401ReadSettings.Click += new System.EventHandler(this.btnAmbientDs401ReadSettings_Click);
            // 
            // labAmbientInterruptDelta
            // 
            this.labAmbientInterruptDelta.AutoSize = true;
            this.labAmbientInterruptDelta.ForeColor = System.Drawing.Color.Silver;
            this.labAmbientInterruptDelta.Location = new System.Drawing.Point(6, 159);
            this.labAmbientInterruptDelta.Name = "labAmbientInterruptDelta";
            this.labAmbientInterruptDelta.Size = new System.Drawing.Size(138, 13);
            this.labAmbientInterruptDelta.TabIndex = 2;
            this.labAmbientInterruptDelta.Text = "Interrupt Delta [°K] (0x6426)";
            // 
            // btnAmbientWriteDs401
            // 
            this.btnAmbientWriteDs401.Image = Resource.Write;
            this.btnAmbientWriteDs401.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAmbientWriteDs401.Location = new System.Drawing.Point(9, 275);
            this.btnAmbientWriteDs401.Name = "btnAmbientWriteDs401";
            this.btnAmbientWriteDs401.Size = new System.Drawing.Size(66, 22);
            this.btnAmbientWriteDs401.TabIndex = 14;
            this.btnAmbientWriteDs401.Text = "Write";
            this.btnAmbientWriteDs401.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAmbientWriteDs401.UseVisualStyleBackColor = true;
            this.btnAmbientWriteDs401.Click += new System.EventHandler(this.btnAmbientWriteDs401_Click);
            // 
            // tabThermopile1
            // 
            this.tabThermopile1.Controls.Add(this.grpTermopile1ReadAnalogInput);
            this.tabThermopile1.Controls.Add(this.grpTermopile1AnalogInputSettings);
            this.tabThermopile1.Location = new System.Drawing.Point(4, 22);
            this.tabThermopile1.Name = "tabThermopile1";
            this.tabThermopile1.Padding = new System.Windows.Forms.Padding(3);
            this.tabThermopile1.Size = new System.Drawing.Size(721, 469);
            this.tabThermopile1.TabIndex = 1;
            this.tabThermopile1.Text = "Thermopile1";
            this.tabThermopile1.UseVisualStyleBackColor = true;
            // 
            // grpTermopile1ReadAnalogInput
            // 
            this.grpTermopile1ReadAnalogInput.Controls.Add(this.btnThermopile1ReadAnalogInput);
            this.grpTermopile1ReadAnalogInput.Controls.Add(this.labThermopile1ReadAnalogInput16Bit);
            this.grpTermopile1ReadAnalogInput.Controls.Add(this.edThermopile1ReadAnalogInput32Bit);
            this.grpTermopile1ReadAnalogInput.Controls.Add(this.edThermopile1ReadAnalogInput16Bit);
            this.grpTermopile1ReadAnalogInput.Controls.Add(this.labThermopile1ReadAnalogInput32Bit);
            this.grpTermopile1ReadAnalogInput.Location = new System.Drawing.Point(9, 315);
            this.grpTermopile1ReadAnalogInput.Name = "grpTermopile1ReadAnalogInput";
            this.grpTermopile1ReadAnalogInput.Size = new System.Drawing.Size(695, 100);
            this.grpTermopile1ReadAnalogInput.TabIndex = 18;
            this.grpTermopile1ReadAnalogInput.TabStop = false;
            this.grpTermopile1ReadAnalogInput.Text = "Read Analog Input";
            // 
            // btnThermopile1ReadAnalogInput
            // 
            this.btnThermopile1ReadAnalogInput.Image = Resource.Read;
            this.btnThermopile1ReadAnalogInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile1ReadAnalogInput.Location = new System.Drawing.Point(9, 72);
            this.btnThermopile1ReadAnalogInput.Name = "btnThermopile1ReadAnalogInput";
            this.btnThermopile1ReadAnalogInput.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile1ReadAnalogInput.TabIndex = 16;
            this.btnThermopile1ReadAnalogInput.Text = "Read";
            this.btnThermopile1ReadAnalogInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile1ReadAnalogInput.UseVisualStyleBackColor = true;
            this.btnThermopile1ReadAnalogInput.Click += new System.EventHandler(this.btnThermopile1ReadAnalogInput_Click);
            // 
            // labThermopile1ReadAnalogInput16Bit
            // 
            this.labThermopile1ReadAnalogInput16Bit.AutoSize = true;
            this.labThermopile1ReadAnalogInput16Bit.Location = new System.Drawing.Point(6, 16);
            this.labThermopile1ReadAnalogInput16Bit.Name = "labThermopile1ReadAnalogInput16Bit";
            this.labThermopile1ReadAnalogInput16Bit.Size = new System.Drawing.Size(138, 13);
            this.labThermopile1ReadAnalogInput16Bit.TabIndex = 1;
            this.labThermopile1ReadAnalogInput16Bit.Text = "Analog Input 16Bit (0x6401)";
            // 
            // edThermopile1ReadAnalogInput32Bit
            // 
            this.edThermopile1ReadAnalogInput32Bit.Location = new System.Drawing.Point(205, 39);
            this.edThermopile1ReadAnalogInput32Bit.Name = "edThermopile1ReadAnalogInput32Bit";
            this.edThermopile1ReadAnalogInput32Bit.ReadOnly = true;
            this.edThermopile1ReadAnalogInput32Bit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1ReadAnalogInput32Bit.TabIndex = 4;
            this.edThermopile1ReadAnalogInput32Bit.TabStop = false;
            // 
            // edThermopile1ReadAnalogInput16Bit
            // 
            this.edThermopile1ReadAnalogInput16Bit.Location = new System.Drawing.Point(205, 13);
            this.edThermopile1ReadAnalogInput16Bit.Name = "edThermopile1ReadAnalogInput16Bit";
            this.edThermopile1ReadAnalogInput16Bit.ReadOnly = true;
            this.edThermopile1ReadAnalogInput16Bit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1ReadAnalogInput16Bit.TabIndex = 3;
            this.edThermopile1ReadAnalogInput16Bit.TabStop = false;
            // 
            // labThermopile1ReadAnalogInput32Bit
            // 
            this.labThermopile1ReadAnalogInput32Bit.AutoSize = true;
            this.labThermopile1ReadAnalogInput32Bit.Location = new System.Drawing.Point(6, 42);
            this.labThermopile1ReadAnalogInput32Bit.Name = "labThermopile1ReadAnalogInput32Bit";
            this.labThermopile1ReadAnalogInput32Bit.Size = new System.Drawing.Size(138, 13);
            this.labThermopile1ReadAnalogInput32Bit.TabIndex = 2;
            this.labThermopile1ReadAnalogInput32Bit.Text = "Analog Input 32Bit (0x6402)";
            // 
            // grpTermopile1AnalogInputSettings
            // 
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptPositiveDeltaHex);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptNegativeDeltaHex);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptDeltaHex);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptLowerLimitHex);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptUpperLimitHex);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.grpTermopile1TriggerSelection);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.btnThermopile1WriteDs401);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptPositiveDelta);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.cbThermopile1InterruptEnable);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1Offset);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.btnThermopile1Ds401ReadSettings);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptNegativeDelta);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1ScalingInteger);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1Offset);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptLowerLimit);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptDelta);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1ScalingInteger);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1InterruptUpperLimit);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1InterruptLowerLimit);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1InterruptPositiveDelta);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.edThermopile1InterruptUpperLimit);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1InterruptDelta);
            this.grpTermopile1AnalogInputSettings.Controls.Add(this.labThermopile1NegativeDelta);
            this.grpTermopile1AnalogInputSettings.Location = new System.Drawing.Point(9, 6);
            this.grpTermopile1AnalogInputSettings.Name = "grpTermopile1AnalogInputSettings";
            this.grpTermopile1AnalogInputSettings.Size = new System.Drawing.Size(695, 303);
            this.grpTermopile1AnalogInputSettings.TabIndex = 17;
            this.grpTermopile1AnalogInputSettings.TabStop = false;
            this.grpTermopile1AnalogInputSettings.Text = "Analog Input Settings";
            // 
            // edThermopile1InterruptPositiveDeltaHex
            // 
            this.edThermopile1InterruptPositiveDeltaHex.Location = new System.Drawing.Point(311, 208);
            this.edThermopile1InterruptPositiveDeltaHex.Name = "edThermopile1InterruptPositiveDeltaHex";
            this.edThermopile1InterruptPositiveDeltaHex.ReadOnly = true;
            this.edThermopile1InterruptPositiveDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptPositiveDeltaHex.TabIndex = 23;
            // 
            // edThermopile1InterruptNegativeDeltaHex
            // 
            this.edThermopile1InterruptNegativeDeltaHex.Location = new System.Drawing.Point(311, 182);
            this.edThermopile1InterruptNegativeDeltaHex.Name = "edThermopile1InterruptNegativeDeltaHex";
            this.edThermopile1InterruptNegativeDeltaHex.ReadOnly = true;
            this.edThermopile1InterruptNegativeDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptNegativeDeltaHex.TabIndex = 22;
            // 
            // edThermopile1InterruptDeltaHex
            // 
            this.edThermopile1InterruptDeltaHex.Location = new System.Drawing.Point(311, 156);
            this.edThermopile1InterruptDeltaHex.Name = "edThermopile1InterruptDeltaHex";
            this.edThermopile1InterruptDeltaHex.ReadOnly = true;
            this.edThermopile1InterruptDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptDeltaHex.TabIndex = 21;
            // 
            // edThermopile1InterruptLowerLimitHex
            // 
            this.edThermopile1InterruptLowerLimitHex.Location = new System.Drawing.Point(311, 111);
            this.edThermopile1InterruptLowerLimitHex.Name = "edThermopile1InterruptLowerLimitHex";
            this.edThermopile1InterruptLowerLimitHex.ReadOnly = true;
            this.edThermopile1InterruptLowerLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptLowerLimitHex.TabIndex = 20;
            // 
            // edThermopile1InterruptUpperLimitHex
            // 
            this.edThermopile1InterruptUpperLimitHex.Location = new System.Drawing.Point(311, 85);
            this.edThermopile1InterruptUpperLimitHex.Name = "edThermopile1InterruptUpperLimitHex";
            this.edThermopile1InterruptUpperLimitHex.ReadOnly = true;
            this.edThermopile1InterruptUpperLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptUpperLimitHex.TabIndex = 19;
            // 
            // grpTermopile1TriggerSelection
            // 
            this.grpTermopile1TriggerSelection.Controls.Add(this.cbThermopile1InputChanged);
            this.grpTermopile1TriggerSelection.Controls.Add(this.cbThermopile1InputReduced);
            this.grpTermopile1TriggerSelection.Controls.Add(this.cbThermopile1UpperLimitExceeded);
            this.grpTermopile1TriggerSelection.Controls.Add(this.cbThermopile1InputBelowLowerLimit);
            this.grpTermopile1TriggerSelection.Controls.Add(this.cbThermopile1InputIncreased);
            this.grpTermopile1TriggerSelection.Location = new System.Drawing.Point(442, 62);
            this.grpTermopile1TriggerSelection.Name = "grpTermopile1TriggerSelection";
            this.grpTermopile1TriggerSelection.Size = new System.Drawing.Size(237, 166);
            this.grpTermopile1TriggerSelection.TabIndex = 16;
            this.grpTermopile1TriggerSelection.TabStop = false;
            this.grpTermopile1TriggerSelection.Text = "Analog Interrupt Trigger Selection (0x6421)";
            // 
            // cbThermopile1InputChanged
            // 
            this.cbThermopile1InputChanged.AutoSize = true;
            this.cbThermopile1InputChanged.Location = new System.Drawing.Point(6, 93);
            this.cbThermopile1InputChanged.Name = "cbThermopile1InputChanged";
            this.cbThermopile1InputChanged.Size = new System.Drawing.Size(187, 17);
            this.cbThermopile1InputChanged.TabIndex = 10;
            this.cbThermopile1InputChanged.Text = "Input changed by more than Delta";
            this.cbThermopile1InputChanged.UseVisualStyleBackColor = true;
            this.cbThermopile1InputChanged.CheckedChanged += new System.EventHandler(this.cbThermopile1InputChanged_CheckedChanged);
            // 
            // cbThermopile1InputReduced
            // 
            this.cbThermopile1InputReduced.AutoSize = true;
            this.cbThermopile1InputReduced.Location = new System.Drawing.Point(6, 119);
            this.cbThermopile1InputReduced.Name = "cbThermopile1InputReduced";
            this.cbThermopile1InputReduced.Size = new System.Drawing.Size(228, 17);
            this.cbThermopile1InputReduced.TabIndex = 11;
            this.cbThermopile1InputReduced.Text = "Input reduced by more than negative Delta";
            this.cbThermopile1InputReduced.UseVisualStyleBackColor = true;
            this.cbThermopile1InputReduced.CheckedChanged += new System.EventHandler(this.cbThermopile1InputReduced_CheckedChanged);
            // 
            // cbThermopile1UpperLimitExceeded
            // 
            this.cbThermopile1UpperLimitExceeded.AutoSize = true;
            this.cbThermopile1UpperLimitExceeded.Location = new System.Drawing.Point(6, 22);
            this.cbThermopile1UpperLimitExceeded.Name = "cbThermopile1UpperLimitExceeded";
            this.cbThermopile1UpperLimitExceeded.Size = new System.Drawing.Size(130, 17);
            this.cbThermopile1UpperLimitExceeded.TabIndex = 8;
            this.cbThermopile1UpperLimitExceeded.Text = "Upper Limit Exceeded";
            this.cbThermopile1UpperLimitExceeded.UseVisualStyleBackColor = true;
            this.cbThermopile1UpperLimitExceeded.CheckedChanged += new System.EventHandler(this.cbThermopile1UpperLimitExceeded_CheckedChanged);
            // 
            // cbThermopile1InputBelowLowerLimit
            // 
            this.cbThermopile1InputBelowLowerLimit.AutoSize = true;
            this.cbThermopile1InputBelowLowerLimit.Location = new System.Drawing.Point(6, 48);
            this.cbThermopile1InputBelowLowerLimit.Name = "cbThermopile1InputBelowLowerLimit";
            this.cbThermopile1InputBelowLowerLimit.Size = new System.Drawing.Size(111, 17);
            this.cbThermopile1InputBelowLowerLimit.TabIndex = 9;
            this.cbThermopile1InputBelowLowerLimit.Text = "Below Lower Limit";
            this.cbThermopile1InputBelowLowerLimit.UseVisualStyleBackColor = true;
            this.cbThermopile1InputBelowLowerLimit.CheckedChanged += new System.EventHandler(this.cbThermopile1InputBelowLowerLimit_CheckedChanged);
            // 
            // cbThermopile1InputIncreased
            // 
            this.cbThermopile1InputIncreased.AutoSize = true;
            this.cbThermopile1InputIncreased.Location = new System.Drawing.Point(6, 145);
            this.cbThermopile1InputIncreased.Name = "cbThermopile1InputIncreased";
            this.cbThermopile1InputIncreased.Size = new System.Drawing.Size(230, 17);
            this.cbThermopile1InputIncreased.TabIndex = 12;
            this.cbThermopile1InputIncreased.Text = "Input increased by more than positive Delta";
            this.cbThermopile1InputIncreased.UseVisualStyleBackColor = true;
            this.cbThermopile1InputIncreased.CheckedChanged += new System.EventHandler(this.cbThermopile1InputIncreased_CheckedChanged);
            // 
            // btnThermopile1WriteDs401
            // 
            this.btnThermopile1WriteDs401.Image = Resource.Write;
            this.btnThermopile1WriteDs401.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile1WriteDs401.Location = new System.Drawing.Point(9, 275);
            this.btnThermopile1WriteDs401.Name = "btnThermopile1WriteDs401";
            this.btnThermopile1WriteDs401.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile1WriteDs401.TabIndex = 14;
            this.btnThermopile1WriteDs401.Text = "Write Analog Input Settings";
            this.btnThermopile1WriteDs401.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile1WriteDs401.UseVisualStyleBackColor = true;
            this.btnThermopile1WriteDs401.Click += new System.EventHandler(this.btnThermopile1WriteDs401_Click);
            // 
            // edThermopile1InterruptPositiveDelta
            // 
            this.edThermopile1InterruptPositiveDelta.Location = new System.Drawing.Point(205, 208);
            this.edThermopile1InterruptPositiveDelta.Name = "edThermopile1InterruptPositiveDelta";
            this.edThermopile1InterruptPositiveDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptPositiveDelta.TabIndex = 7;
            this.edThermopile1InterruptPositiveDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1InterruptPositiveDelta_KeyPress);
            this.edThermopile1InterruptPositiveDelta.Leave += new System.EventHandler(this.edThermopile1InterruptPositiveDelta_Leave);
            // 
            // cbThermopile1InterruptEnable
            // 
            this.cbThermopile1InterruptEnable.AutoSize = true;
            this.cbThermopile1InterruptEnable.Location = new System.Drawing.Point(9, 252);
            this.cbThermopile1InterruptEnable.Name = "cbThermopile1InterruptEnable";
            this.cbThermopile1InterruptEnable.Size = new System.Drawing.Size(145, 17);
            this.cbThermopile1InterruptEnable.TabIndex = 13;
            this.cbThermopile1InterruptEnable.Text = "Interrupt Enable (0x6423)";
            this.cbThermopile1InterruptEnable.UseVisualStyleBackColor = true;
            this.cbThermopile1InterruptEnable.CheckedChanged += new System.EventHandler(this.cbThermopile1InterruptEnable_CheckedChanged);
            // 
            // edThermopile1Offset
            // 
            this.edThermopile1Offset.Location = new System.Drawing.Point(205, 39);
            this.edThermopile1Offset.Name = "edThermopile1Offset";
            this.edThermopile1Offset.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1Offset.TabIndex = 2;
            this.edThermopile1Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1Offset_KeyPress);
            // 
            // btnThermopile1Ds401ReadSettings
            // 
            this.btnThermopile1Ds401ReadSettings.Image = Resource.Read;
            this.btnThermopile1Ds401ReadSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile1Ds401ReadSettings.Location = new System.Drawing.Point(111, 275);
            this.btnThermopile1Ds401ReadSettings.Name = "btnThermopile1Ds401ReadSettings";
            this.btnThermopile1Ds401ReadSettings.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile1Ds401ReadSettings.TabIndex = 15;
            this.btnThermopile1Ds401ReadSettings.Text = "Read";
            this.btnThermopile1Ds401ReadSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile1Ds401ReadSettings.UseVisualStyleBackColor = true;
            this.btnThermopile1Ds401ReadSettings.Click += new System.EventHandler(this.btnThermopile1Ds401ReadSettings_Click);
            // 
            // edThermopile1InterruptNegativeDelta
            // 
            this.edThermopile1InterruptNegativeDelta.Location = new System.Drawing.Point(205, 182);
            this.edThermopile1InterruptNegativeDelta.Name = "edThermopile1InterruptNegativeDelta";
            this.edThermopile1InterruptNegativeDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptNegativeDelta.TabIndex = 6;
            this.edThermopile1InterruptNegativeDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1InterruptNegativeDelta_KeyPress);
            this.edThermopile1InterruptNegativeDelta.Leave += new System.EventHandler(this.edThermopile1InterruptNegativeDelta_Leave);
            // 
            // labThermopile1ScalingInteger
            // 
            this.labThermopile1ScalingInteger.AutoSize = true;
            this.labThermopile1ScalingInteger.Location = new System.Drawing.Point(6, 16);
            this.labThermopile1ScalingInteger.Name = "labThermopile1ScalingInteger";
            this.labThermopile1ScalingInteger.Size = new System.Drawing.Size(122, 13);
            this.labThermopile1ScalingInteger.TabIndex = 0;
            this.labThermopile1ScalingInteger.Text = "Scaling Integer (0x6432)";
            // 
            // labThermopile1Offset
            // 
            this.labThermopile1Offset.AutoSize = true;
            this.labThermopile1Offset.Location = new System.Drawing.Point(6, 42);
            this.labThermopile1Offset.Name = "labThermopile1Offset";
            this.labThermopile1Offset.Size = new System.Drawing.Size(79, 13);
            this.labThermopile1Offset.TabIndex = 2;
            this.labThermopile1Offset.Text = "Offset (0x6431)";
            // 
            // edThermopile1InterruptLowerLimit
            // 
            this.edThermopile1InterruptLowerLimit.Location = new System.Drawing.Point(205, 111);
            this.edThermopile1InterruptLowerLimit.Name = "edThermopile1InterruptLowerLimit";
            this.edThermopile1InterruptLowerLimit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptLowerLimit.TabIndex = 4;
            this.edThermopile1InterruptLowerLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1InterruptLowerLimit_KeyPress);
            this.edThermopile1InterruptLowerLimit.Leave += new System.EventHandler(this.edThermopile1InterruptLowerLimit_Leave);
            // 
            // edThermopile1InterruptDelta
            // 
            this.edThermopile1InterruptDelta.Location = new System.Drawing.Point(205, 156);
            this.edThermopile1InterruptDelta.Name = "edThermopile1InterruptDelta";
            this.edThermopile1InterruptDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptDelta.TabIndex = 5;
            this.edThermopile1InterruptDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1InterruptDelta_KeyPress);
            this.edThermopile1InterruptDelta.Leave += new System.EventHandler(this.edThermopile1InterruptDelta_Leave);
            // 
            // edThermopile1ScalingInteger
            // 
            this.edThermopile1ScalingInteger.Location = new System.Drawing.Point(205, 13);
            this.edThermopile1ScalingInteger.Name = "edThermopile1ScalingInteger";
            this.edThermopile1ScalingInteger.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1ScalingInteger.TabIndex = 1;
            this.edThermopile1ScalingInteger.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1ScalingInteger_KeyPress);
            // 
            // labThermopile1InterruptUpperLimit
            // 
            this.labThermopile1InterruptUpperLimit.AutoSize = true;
            this.labThermopile1InterruptUpperLimit.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile1InterruptUpperLimit.Location = new System.Drawing.Point(6, 88);
            this.labThermopile1InterruptUpperLimit.Name = "labThermopile1InterruptUpperLimit";
            this.labThermopile1InterruptUpperLimit.Size = new System.Drawing.Size(166, 13);
            this.labThermopile1InterruptUpperLimit.TabIndex = 0;
            this.labThermopile1InterruptUpperLimit.Text = "Interrupt Upper Limit [°C] (0x6424)";
            // 
            // labThermopile1InterruptLowerLimit
            // 
            this.labThermopile1InterruptLowerLimit.AutoSize = true;
            this.labThermopile1InterruptLowerLimit.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile1InterruptLowerLimit.Location = new System.Drawing.Point(6, 114);
            this.labThermopile1InterruptLowerLimit.Name = "labThermopile1InterruptLowerLimit";
            this.labThermopile1InterruptLowerLimit.Size = new System.Drawing.Size(166, 13);
            this.labThermopile1InterruptLowerLimit.TabIndex = 1;
            this.labThermopile1InterruptLowerLimit.Text = "Interrupt Lower Limit [°C] (0x6425)";
            // 
            // labThermopile1InterruptPositiveDelta
            // 
            this.labThermopile1InterruptPositiveDelta.AutoSize = true;
            this.labThermopile1InterruptPositiveDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile1InterruptPositiveDelta.Location = new System.Drawing.Point(6, 211);
            this.labThermopile1InterruptPositiveDelta.Name = "labThermopile1InterruptPositiveDelta";
            this.labThermopile1InterruptPositiveDelta.Size = new System.Drawing.Size(178, 13);
            this.labThermopile1InterruptPositiveDelta.TabIndex = 4;
            this.labThermopile1InterruptPositiveDelta.Text = "Interrupt Positive Delta [°K] (0x6428)";
            // 
            // edThermopile1InterruptUpperLimit
            // 
            this.edThermopile1InterruptUpperLimit.Location = new System.Drawing.Point(205, 85);
            this.edThermopile1InterruptUpperLimit.Name = "edThermopile1InterruptUpperLimit";
            this.edThermopile1InterruptUpperLimit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile1InterruptUpperLimit.TabIndex = 3;
            this.edThermopile1InterruptUpperLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile1InterruptUpperLimit_KeyPress);
            this.edThermopile1InterruptUpperLimit.Leave += new System.EventHandler(this.edThermopile1InterruptUpperLimit_Leave);
            // 
            // labThermopile1InterruptDelta
            // 
            this.labThermopile1InterruptDelta.AutoSize = true;
            this.labThermopile1InterruptDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile1InterruptDelta.Location = new System.Drawing.Point(6, 159);
            this.labThermopile1InterruptDelta.Name = "labThermopile1InterruptDelta";
            this.labThermopile1InterruptDelta.Size = new System.Drawing.Size(138, 13);
            this.labThermopile1InterruptDelta.TabIndex = 2;
            this.labThermopile1InterruptDelta.Text = "Interrupt Delta [°K] (0x6426)";
            // 
            // labThermopile1NegativeDelta
            // 
            this.labThermopile1NegativeDelta.AutoSize = true;
            this.labThermopile1NegativeDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile1NegativeDelta.Location = new System.Drawing.Point(6, 185);
            this.labThermopile1NegativeDelta.Name = "labThermopile1NegativeDelta";
            this.labThermopile1NegativeDelta.Size = new System.Drawing.Size(184, 13);
            this.labThermopile1NegativeDelta.TabIndex = 3;
            this.labThermopile1NegativeDelta.Text = "Interrupt Negative Delta [°K] (0x6427)";
            // 
            // tabThermopile2
            // 
            this.tabThermopile2.Controls.Add(this.grpTermopile2ReadAnalogInput);
            this.tabThermopile2.Controls.Add(this.grpTermopile2AnalogInputSettings);
            this.tabThermopile2.Location = new System.Drawing.Point(4, 22);
            this.tabThermopile2.Name = "tabThermopile2";
            this.tabThermopile2.Size = new System.Drawing.Size(721, 469);
            this.tabThermopile2.TabIndex = 2;
            this.tabThermopile2.Text = "Thermopile2";
            this.tabThermopile2.UseVisualStyleBackColor = true;
            // 
            // grpTermopile2ReadAnalogInput
            // 
            this.grpTermopile2ReadAnalogInput.Controls.Add(this.btnThermopile2ReadAnalogInput);
            this.grpTermopile2ReadAnalogInput.Controls.Add(this.labThermopile2ReadAnalogInput16Bit);
            this.grpTermopile2ReadAnalogInput.Controls.Add(this.edThermopile2ReadAnalogInput32Bit);
            this.grpTermopile2ReadAnalogInput.Controls.Add(this.labThermopile2ReadAnalogInput32Bit);
            this.grpTermopile2ReadAnalogInput.Controls.Add(this.edThermopile2ReadAnalogInput16Bit);
            this.grpTermopile2ReadAnalogInput.Location = new System.Drawing.Point(9, 315);
            this.grpTermopile2ReadAnalogInput.Name = "grpTermopile2ReadAnalogInput";
            this.grpTermopile2ReadAnalogInput.Size = new System.Drawing.Size(695, 100);
            this.grpTermopile2ReadAnalogInput.TabIndex = 18;
            this.grpTermopile2ReadAnalogInput.TabStop = false;
            this.grpTermopile2ReadAnalogInput.Text = "Read Analog Input";
            // 
            // btnThermopile2ReadAnalogInput
            // 
            this.btnThermopile2ReadAnalogInput.Image = Resource.Read;
            this.btnThermopile2ReadAnalogInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile2ReadAnalogInput.Location = new System.Drawing.Point(9, 72);
            this.btnThermopile2ReadAnalogInput.Name = "btnThermopile2ReadAnalogInput";
            this.btnThermopile2ReadAnalogInput.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile2ReadAnalogInput.TabIndex = 16;
            this.btnThermopile2ReadAnalogInput.Text = "Read";
            this.btnThermopile2ReadAnalogInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile2ReadAnalogInput.UseVisualStyleBackColor = true;
            this.btnThermopile2ReadAnalogInput.Click += new System.EventHandler(this.btnThermopile2ReadAnalogInput_Click);
            // 
            // labThermopile2ReadAnalogInput16Bit
            // 
            this.labThermopile2ReadAnalogInput16Bit.AutoSize = true;
            this.labThermopile2ReadAnalogInput16Bit.Location = new System.Drawing.Point(6, 16);
            this.labThermopile2ReadAnalogInput16Bit.Name = "labThermopile2ReadAnalogInput16Bit";
            this.labThermopile2ReadAnalogInput16Bit.Size = new System.Drawing.Size(138, 13);
            this.labThermopile2ReadAnalogInput16Bit.TabIndex = 1;
            this.labThermopile2ReadAnalogInput16Bit.Text = "Analog Input 16Bit (0x6401)";
            // 
            // edThermopile2ReadAnalogInput32Bit
            // 
            this.edThermopile2ReadAnalogInput32Bit.Location = new System.Drawing.Point(205, 39);
            this.edThermopile2ReadAnalogInput32Bit.Name = "edThermopile2ReadAnalogInput32Bit";
            this.edThermopile2ReadAnalogInput32Bit.ReadOnly = true;
            this.edThermopile2ReadAnalogInput32Bit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2ReadAnalogInput32Bit.TabIndex = 4;
            this.edThermopile2ReadAnalogInput32Bit.TabStop = false;
            // 
            // labThermopile2ReadAnalogInput32Bit
            // 
            this.labThermopile2ReadAnalogInput32Bit.AutoSize = true;
            this.labThermopile2ReadAnalogInput32Bit.Location = new System.Drawing.Point(6, 42);
            this.labThermopile2ReadAnalogInput32Bit.Name = "labThermopile2ReadAnalogInput32Bit";
            this.labThermopile2ReadAnalogInput32Bit.Size = new System.Drawing.Size(138, 13);
            this.labThermopile2ReadAnalogInput32Bit.TabIndex = 2;
            this.labThermopile2ReadAnalogInput32Bit.Text = "Analog Input 32Bit (0x6402)";
            // 
            // edThermopile2ReadAnalogInput16Bit
            // 
            this.edThermopile2ReadAnalogInput16Bit.Location = new System.Drawing.Point(205, 13);
            this.edThermopile2ReadAnalogInput16Bit.Name = "edThermopile2ReadAnalogInput16Bit";
            this.edThermopile2ReadAnalogInput16Bit.ReadOnly = true;
            this.edThermopile2ReadAnalogInput16Bit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2ReadAnalogInput16Bit.TabIndex = 3;
            this.edThermopile2ReadAnalogInput16Bit.TabStop = false;
            // 
            // grpTermopile2AnalogInputSettings
            // 
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptPositiveDeltaHex);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptNegativeDeltaHex);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptDeltaHex);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptLowerLimitHex);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptUpperLimitHex);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.grpTermopile2TriggerSelection);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2ScalingInteger);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.cbThermopile2InterruptEnable);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.btnThermopile2Ds401ReadSettings);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2Offset);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.btnThermopile2WriteDs401);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2Offset);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptPositiveDelta);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptLowerLimit);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2ScalingInteger);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptNegativeDelta);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2InterruptUpperLimit);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptUpperLimit);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2InterruptLowerLimit);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.edThermopile2InterruptDelta);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2InterruptDelta);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2InterruptPositiveDelta);
            this.grpTermopile2AnalogInputSettings.Controls.Add(this.labThermopile2NegativeDelta);
            this.grpTermopile2AnalogInputSettings.Location = new System.Drawing.Point(9, 6);
            this.grpTermopile2AnalogInputSettings.Name = "grpTermopile2AnalogInputSettings";
            this.grpTermopile2AnalogInputSettings.Size = new System.Drawing.Size(695, 303);
            this.grpTermopile2AnalogInputSettings.TabIndex = 17;
            this.grpTermopile2AnalogInputSettings.TabStop = false;
            this.grpTermopile2AnalogInputSettings.Text = "Analog Input Settings";
            // 
            // edThermopile2InterruptPositiveDeltaHex
            // 
            this.edThermopile2InterruptPositiveDeltaHex.Location = new System.Drawing.Point(311, 208);
            this.edThermopile2InterruptPositiveDeltaHex.Name = "edThermopile2InterruptPositiveDeltaHex";
            this.edThermopile2InterruptPositiveDeltaHex.ReadOnly = true;
            this.edThermopile2InterruptPositiveDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptPositiveDeltaHex.TabIndex = 21;
            // 
            // edThermopile2InterruptNegativeDeltaHex
            // 
            this.edThermopile2InterruptNegativeDeltaHex.Location = new System.Drawing.Point(311, 182);
            this.edThermopile2InterruptNegativeDeltaHex.Name = "edThermopile2InterruptNegativeDeltaHex";
            this.edThermopile2InterruptNegativeDeltaHex.ReadOnly = true;
            this.edThermopile2InterruptNegativeDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptNegativeDeltaHex.TabIndex = 20;
            // 
            // edThermopile2InterruptDeltaHex
            // 
            this.edThermopile2InterruptDeltaHex.Location = new System.Drawing.Point(311, 156);
            this.edThermopile2InterruptDeltaHex.Name = "edThermopile2InterruptDeltaHex";
            this.edThermopile2InterruptDeltaHex.ReadOnly = true;
            this.edThermopile2InterruptDeltaHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptDeltaHex.TabIndex = 19;
            // 
            // edThermopile2InterruptLowerLimitHex
            // 
            this.edThermopile2InterruptLowerLimitHex.Location = new System.Drawing.Point(311, 111);
            this.edThermopile2InterruptLowerLimitHex.Name = "edThermopile2InterruptLowerLimitHex";
            this.edThermopile2InterruptLowerLimitHex.ReadOnly = true;
            this.edThermopile2InterruptLowerLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptLowerLimitHex.TabIndex = 18;
            // 
            // edThermopile2InterruptUpperLimitHex
            // 
            this.edThermopile2InterruptUpperLimitHex.Location = new System.Drawing.Point(311, 85);
            this.edThermopile2InterruptUpperLimitHex.Name = "edThermopile2InterruptUpperLimitHex";
            this.edThermopile2InterruptUpperLimitHex.ReadOnly = true;
            this.edThermopile2InterruptUpperLimitHex.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptUpperLimitHex.TabIndex = 17;
            // 
            // grpTermopile2TriggerSelection
            // 
            this.grpTermopile2TriggerSelection.Controls.Add(this.cbThermopile2UpperLimitExceeded);
            this.grpTermopile2TriggerSelection.Controls.Add(this.cbThermopile2InputBelowLowerLimit);
            this.grpTermopile2TriggerSelection.Controls.Add(this.cbThermopile2InputChanged);
            this.grpTermopile2TriggerSelection.Controls.Add(this.cbThermopile2InputReduced);
            this.grpTermopile2TriggerSelection.Controls.Add(this.cbThermopile2InputIncreased);
            this.grpTermopile2TriggerSelection.Location = new System.Drawing.Point(442, 62);
            this.grpTermopile2TriggerSelection.Name = "grpTermopile2TriggerSelection";
            this.grpTermopile2TriggerSelection.Size = new System.Drawing.Size(237, 166);
            this.grpTermopile2TriggerSelection.TabIndex = 16;
            this.grpTermopile2TriggerSelection.TabStop = false;
            this.grpTermopile2TriggerSelection.Text = "Analog Interrupt Trigger Selection (0x6421)";
            // 
            // cbThermopile2UpperLimitExceeded
            // 
            this.cbThermopile2UpperLimitExceeded.AutoSize = true;
            this.cbThermopile2UpperLimitExceeded.Location = new System.Drawing.Point(6, 22);
            this.cbThermopile2UpperLimitExceeded.Name = "cbThermopile2UpperLimitExceeded";
            this.cbThermopile2UpperLimitExceeded.Size = new System.Drawing.Size(130, 17);
            this.cbThermopile2UpperLimitExceeded.TabIndex = 8;
            this.cbThermopile2UpperLimitExceeded.Text = "Upper Limit Exceeded";
            this.cbThermopile2UpperLimitExceeded.UseVisualStyleBackColor = true;
            this.cbThermopile2UpperLimitExceeded.CheckedChanged += new System.EventHandler(this.cbThermopile2UpperLimitExceeded_CheckedChanged);
            // 
            // cbThermopile2InputBelowLowerLimit
            // 
            this.cbThermopile2InputBelowLowerLimit.AutoSize = true;
            this.cbThermopile2InputBelowLowerLimit.Location = new System.Drawing.Point(6, 48);
            this.cbThermopile2InputBelowLowerLimit.Name = "cbThermopile2InputBelowLowerLimit";
            this.cbThermopile2InputBelowLowerLimit.Size = new System.Drawing.Size(111, 17);
            this.cbThermopile2InputBelowLowerLimit.TabIndex = 9;
            this.cbThermopile2InputBelowLowerLimit.Text = "Below Lower Limit";
            this.cbThermopile2InputBelowLowerLimit.UseVisualStyleBackColor = true;
            this.cbThermopile2InputBelowLowerLimit.CheckedChanged += new System.EventHandler(this.cbThermopile2InputBelowLowerLimit_CheckedChanged);
            // 
            // cbThermopile2InputChanged
            // 
            this.cbThermopile2InputChanged.AutoSize = true;
            this.cbThermopile2InputChanged.Location = new System.Drawing.Point(6, 93);
            this.cbThermopile2InputChanged.Name = "cbThermopile2InputChanged";
            this.cbThermopile2InputChanged.Size = new System.Drawing.Size(187, 17);
            this.cbThermopile2InputChanged.TabIndex = 10;
            this.cbThermopile2InputChanged.Text = "Input changed by more than Delta";
            this.cbThermopile2InputChanged.UseVisualStyleBackColor = true;
            this.cbThermopile2InputChanged.CheckedChanged += new System.EventHandler(this.cbThermopile2InputChanged_CheckedChanged);
            // 
            // cbThermopile2InputReduced
            // 
            this.cbThermopile2InputReduced.AutoSize = true;
            this.cbThermopile2InputReduced.Location = new System.Drawing.Point(6, 119);
            this.cbThermopile2InputReduced.Name = "cbThermopile2InputReduced";
            this.cbThermopile2InputReduced.Size = new System.Drawing.Size(228, 17);
            this.cbThermopile2InputReduced.TabIndex = 11;
            this.cbThermopile2InputReduced.Text = "Input reduced by more than negative Delta";
            this.cbThermopile2InputReduced.UseVisualStyleBackColor = true;
            this.cbThermopile2InputReduced.CheckedChanged += new System.EventHandler(this.cbThermopile2InputReduced_CheckedChanged);
            // 
            // cbThermopile2InputIncreased
            // 
            this.cbThermopile2InputIncreased.AutoSize = true;
            this.cbThermopile2InputIncreased.Location = new System.Drawing.Point(6, 145);
            this.cbThermopile2InputIncreased.Name = "cbThermopile2InputIncreased";
            this.cbThermopile2InputIncreased.Size = new System.Drawing.Size(230, 17);
            this.cbThermopile2InputIncreased.TabIndex = 12;
            this.cbThermopile2InputIncreased.Text = "Input increased by more than positive Delta";
            this.cbThermopile2InputIncreased.UseVisualStyleBackColor = true;
            this.cbThermopile2InputIncreased.CheckedChanged += new System.EventHandler(this.cbThermopile2InputIncreased_CheckedChanged);
            // 
            // labThermopile2ScalingInteger
            // 
            this.labThermopile2ScalingInteger.AutoSize = true;
            this.labThermopile2ScalingInteger.Location = new System.Drawing.Point(6, 16);
            this.labThermopile2ScalingInteger.Name = "labThermopile2ScalingInteger";
            this.labThermopile2ScalingInteger.Size = new System.Drawing.Size(122, 13);
            this.labThermopile2ScalingInteger.TabIndex = 0;
            this.labThermopile2ScalingInteger.Text = "Scaling Integer (0x6432)";
            // 
            // cbThermopile2InterruptEnable
            // 
            this.cbThermopile2InterruptEnable.AutoSize = true;
            this.cbThermopile2InterruptEnable.Location = new System.Drawing.Point(9, 252);
            this.cbThermopile2InterruptEnable.Name = "cbThermopile2InterruptEnable";
            this.cbThermopile2InterruptEnable.Size = new System.Drawing.Size(145, 17);
            this.cbThermopile2InterruptEnable.TabIndex = 13;
            this.cbThermopile2InterruptEnable.Text = "Interrupt Enable (0x6423)";
            this.cbThermopile2InterruptEnable.UseVisualStyleBackColor = true;
            this.cbThermopile2InterruptEnable.CheckedChanged += new System.EventHandler(this.cbThermopile2InterruptEnable_CheckedChanged);
            // 
            // btnThermopile2Ds401ReadSettings
            // 
            this.btnThermopile2Ds401ReadSettings.Image = Resource.Read;
            this.btnThermopile2Ds401ReadSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile2Ds401ReadSettings.Location = new System.Drawing.Point(111, 275);
            this.btnThermopile2Ds401ReadSettings.Name = "btnThermopile2Ds401ReadSettings";
            this.btnThermopile2Ds401ReadSettings.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile2Ds401ReadSettings.TabIndex = 15;
            this.btnThermopile2Ds401ReadSettings.Text = "Read";
            this.btnThermopile2Ds401ReadSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile2Ds401ReadSettings.UseVisualStyleBackColor = true;
            this.btnThermopile2Ds401ReadSettings.Click += new System.EventHandler(this.btnThermopile2Ds401ReadSettings_Click);
            // 
            // labThermopile2Offset
            // 
            this.labThermopile2Offset.AutoSize = true;
            this.labThermopile2Offset.Location = new System.Drawing.Point(6, 42);
            this.labThermopile2Offset.Name = "labThermopile2Offset";
            this.labThermopile2Offset.Size = new System.Drawing.Size(79, 13);
            this.labThermopile2Offset.TabIndex = 2;
            this.labThermopile2Offset.Text = "Offset (0x6431)";
            // 
            // btnThermopile2WriteDs401
            // 
            this.btnThermopile2WriteDs401.Image = Resource.Write;
            this.btnThermopile2WriteDs401.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThermopile2WriteDs401.Location = new System.Drawing.Point(9, 275);
            this.btnThermopile2WriteDs401.Name = "btnThermopile2WriteDs401";
            this.btnThermopile2WriteDs401.Size = new System.Drawing.Size(66, 22);
            this.btnThermopile2WriteDs401.TabIndex = 14;
            this.btnThermopile2WriteDs401.Text = "Write Analog Input Settings";
            this.btnThermopile2WriteDs401.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThermopile2WriteDs401.UseVisualStyleBackColor = true;
            this.btnThermopile2WriteDs401.Click += new System.EventHandler(this.btnThermopile2WriteDs401_Click);
            // 
            // edThermopile2Offset
            // 
            this.edThermopile2Offset.Location = new System.Drawing.Point(205, 39);
            this.edThermopile2Offset.Name = "edThermopile2Offset";
            this.edThermopile2Offset.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2Offset.TabIndex = 2;
            this.edThermopile2Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2Offset_KeyPress);
            // 
            // edThermopile2InterruptPositiveDelta
            // 
            this.edThermopile2InterruptPositiveDelta.Location = new System.Drawing.Point(205, 208);
            this.edThermopile2InterruptPositiveDelta.Name = "edThermopile2InterruptPositiveDelta";
            this.edThermopile2InterruptPositiveDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptPositiveDelta.TabIndex = 7;
            this.edThermopile2InterruptPositiveDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2InterruptPositiveDelta_KeyPress);
            this.edThermopile2InterruptPositiveDelta.Leave += new System.EventHandler(this.edThermopile2InterruptPositiveDelta_Leave);
            // 
            // edThermopile2InterruptLowerLimit
            // 
            this.edThermopile2InterruptLowerLimit.Location = new System.Drawing.Point(205, 111);
            this.edThermopile2InterruptLowerLimit.Name = "edThermopile2InterruptLowerLimit";
            this.edThermopile2InterruptLowerLimit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptLowerLimit.TabIndex = 4;
            this.edThermopile2InterruptLowerLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2InterruptLowerLimit_KeyPress);
            this.edThermopile2InterruptLowerLimit.Leave += new System.EventHandler(this.edThermopile2InterruptLowerLimit_Leave);
            // 
            // edThermopile2ScalingInteger
            // 
            this.edThermopile2ScalingInteger.Location = new System.Drawing.Point(205, 13);
            this.edThermopile2ScalingInteger.Name = "edThermopile2ScalingInteger";
            this.edThermopile2ScalingInteger.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2ScalingInteger.TabIndex = 1;
            this.edThermopile2ScalingInteger.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2ScalingInteger_KeyPress);
            // 
            // edThermopile2InterruptNegativeDelta
            // 
            this.edThermopile2InterruptNegativeDelta.Location = new System.Drawing.Point(205, 182);
            this.edThermopile2InterruptNegativeDelta.Name = "edThermopile2InterruptNegativeDelta";
            this.edThermopile2InterruptNegativeDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptNegativeDelta.TabIndex = 6;
            this.edThermopile2InterruptNegativeDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2InterruptNegativeDelta_KeyPress);
            this.edThermopile2InterruptNegativeDelta.Leave += new System.EventHandler(this.edThermopile2InterruptNegativeDelta_Leave);
            // 
            // labThermopile2InterruptUpperLimit
            // 
            this.labThermopile2InterruptUpperLimit.AutoSize = true;
            this.labThermopile2InterruptUpperLimit.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile2InterruptUpperLimit.Location = new System.Drawing.Point(6, 88);
            this.labThermopile2InterruptUpperLimit.Name = "labThermopile2InterruptUpperLimit";
            this.labThermopile2InterruptUpperLimit.Size = new System.Drawing.Size(166, 13);
            this.labThermopile2InterruptUpperLimit.TabIndex = 0;
            this.labThermopile2InterruptUpperLimit.Text = "Interrupt Upper Limit [°C] (0x6424)";
            // 
            // edThermopile2InterruptUpperLimit
            // 
            this.edThermopile2InterruptUpperLimit.Location = new System.Drawing.Point(205, 85);
            this.edThermopile2InterruptUpperLimit.Name = "edThermopile2InterruptUpperLimit";
            this.edThermopile2InterruptUpperLimit.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptUpperLimit.TabIndex = 3;
            this.edThermopile2InterruptUpperLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2InterruptUpperLimit_KeyPress);
            this.edThermopile2InterruptUpperLimit.Leave += new System.EventHandler(this.edThermopile2InterruptUpperLimit_Leave);
            // 
            // labThermopile2InterruptLowerLimit
            // 
            this.labThermopile2InterruptLowerLimit.AutoSize = true;
            this.labThermopile2InterruptLowerLimit.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile2InterruptLowerLimit.Location = new System.Drawing.Point(6, 114);
            this.labThermopile2InterruptLowerLimit.Name = "labThermopile2InterruptLowerLimit";
            this.labThermopile2InterruptLowerLimit.Size = new System.Drawing.Size(166, 13);
            this.labThermopile2InterruptLowerLimit.TabIndex = 1;
            this.labThermopile2InterruptLowerLimit.Text = "Interrupt Lower Limit [°C] (0x6425)";
            // 
            // edThermopile2InterruptDelta
            // 
            this.edThermopile2InterruptDelta.Location = new System.Drawing.Point(205, 156);
            this.edThermopile2InterruptDelta.Name = "edThermopile2InterruptDelta";
            this.edThermopile2InterruptDelta.Size = new System.Drawing.Size(100, 20);
            this.edThermopile2InterruptDelta.TabIndex = 5;
            this.edThermopile2InterruptDelta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edThermopile2InterruptDelta_KeyPress);
            this.edThermopile2InterruptDelta.Leave += new System.EventHandler(this.edThermopile2InterruptDelta_Leave);
            // 
            // labThermopile2InterruptDelta
            // 
            this.labThermopile2InterruptDelta.AutoSize = true;
            this.labThermopile2InterruptDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile2InterruptDelta.Location = new System.Drawing.Point(6, 159);
            this.labThermopile2InterruptDelta.Name = "labThermopile2InterruptDelta";
            this.labThermopile2InterruptDelta.Size = new System.Drawing.Size(138, 13);
            this.labThermopile2InterruptDelta.TabIndex = 2;
            this.labThermopile2InterruptDelta.Text = "Interrupt Delta [°K] (0x6426)";
            // 
            // labThermopile2InterruptPositiveDelta
            // 
            this.labThermopile2InterruptPositiveDelta.AutoSize = true;
            this.labThermopile2InterruptPositiveDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile2InterruptPositiveDelta.Location = new System.Drawing.Point(6, 211);
            this.labThermopile2InterruptPositiveDelta.Name = "labThermopile2InterruptPositiveDelta";
            this.labThermopile2InterruptPositiveDelta.Size = new System.Drawing.Size(178, 13);
            this.labThermopile2InterruptPositiveDelta.TabIndex = 4;
            this.labThermopile2InterruptPositiveDelta.Text = "Interrupt Positive Delta [°K] (0x6428)";
            // 
            // labThermopile2NegativeDelta
            // 
            this.labThermopile2NegativeDelta.AutoSize = true;
            this.labThermopile2NegativeDelta.ForeColor = System.Drawing.Color.Silver;
            this.labThermopile2NegativeDelta.Location = new System.Drawing.Point(6, 185);
            this.labThermopile2NegativeDelta.Name = "labThermopile2NegativeDelta";
            this.labThermopile2NegativeDelta.Size = new System.Drawing.Size(184, 13);
            this.labThermopile2NegativeDelta.TabIndex = 3;
            this.labThermopile2NegativeDelta.Text = "Interrupt Negative Delta [°K] (0x6427)";
            // 
            // tabLogFile
            // 
            this.tabLogFile.Controls.Add(this.labLogFileName);
            this.tabLogFile.Controls.Add(this.edLogFileName);
            this.tabLogFile.Controls.Add(this.btnStartEndLog);
            this.tabLogFile.Controls.Add(this.btnCreateDiagramFromLogFile);
            this.tabLogFile.Controls.Add(this.viewLogFileData);
            this.tabLogFile.Controls.Add(this.btnReadTemparatureLogFile);
            this.tabLogFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabLogFile.Location = new System.Drawing.Point(4, 22);
            this.tabLogFile.Name = "tabLogFile";
            this.tabLogFile.Size = new System.Drawing.Size(735, 501);
            this.tabLogFile.TabIndex = 5;
            this.tabLogFile.Text = "LogFile";
            this.tabLogFile.UseVisualStyleBackColor = true;
            // 
            // labLogFileName
            // 
            this.labLogFileName.AutoSize = true;
            this.labLogFileName.Location = new System.Drawing.Point(17, 471);
            this.labLogFileName.Name = "labLogFileName";
            this.labLogFileName.Size = new System.Drawing.Size(67, 13);
            this.labLogFileName.TabIndex = 7;
            this.labLogFileName.Text = "Logfilename:";
            // 
            // edLogFileName
            // 
            this.edLogFileName.Location = new System.Drawing.Point(177, 464);
            this.edLogFileName.Name = "edLogFileName";
            this.edLogFileName.ReadOnly = true;
            this.edLogFileName.Size = new System.Drawing.Size(151, 20);
            this.edLogFileName.TabIndex = 6;
            this.edLogFileName.TabStop = false;
            // 
            // btnStartEndLog
            // 
            this.btnStartEndLog.Location = new System.Drawing.Point(20, 426);
            this.btnStartEndLog.Name = "btnStartEndLog";
            this.btnStartEndLog.Size = new System.Drawing.Size(132, 22);
            this.btnStartEndLog.TabIndex = 5;
            this.btnStartEndLog.Text = "Start Log";
            this.btnStartEndLog.UseVisualStyleBackColor = true;
            this.btnStartEndLog.Click += new System.EventHandler(this.btnStartEndLog_Click);
            // 
            // btnCreateDiagramFromLogFile
            // 
            this.btnCreateDiagramFromLogFile.Location = new System.Drawing.Point(296, 426);
            this.btnCreateDiagramFromLogFile.Name = "btnCreateDiagramFromLogFile";
            this.btnCreateDiagramFromLogFile.Size = new System.Drawing.Size(132, 22);
            this.btnCreateDiagramFromLogFile.TabIndex = 4;
            this.btnCreateDiagramFromLogFile.Text = "Create Diagram";
            this.btnCreateDiagramFromLogFile.UseVisualStyleBackColor = true;
            this.btnCreateDiagramFromLogFile.Click += new System.EventHandler(this.btnCreateDiagramFromLogFile_Click);
            // 
            // viewLogFileData
            // 
            this.viewLogFileData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.viewLogFileData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.viewLogFileData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.viewTime,
            this.viewAmbient,
            this.viewThermopile1,
            this.viewThermopile2,
            this.viewFilteredAmbient,
            this.viewFilteredThermopile1,
            this.viewFilteredThermopile2});
            this.viewLogFileData.Location = new System.Drawing.Point(3, 3);
            this.viewLogFileData.Name = "viewLogFileData";
            this.viewLogFileData.RowHeadersVisible = false;
            this.viewLogFileData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.viewLogFileData.Size = new System.Drawing.Size(729, 417);
            this.viewLogFileData.TabIndex = 3;
            // 
            // viewTime
            // 
            this.viewTime.HeaderText = "Time [s]";
            this.viewTime.Name = "viewTime";
            this.viewTime.ReadOnly = true;
            this.viewTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewAmbient
            // 
            this.viewAmbient.HeaderText = "Ambient Temp [°C]";
            this.viewAmbient.Name = "viewAmbient";
            this.viewAmbient.ReadOnly = true;
            this.viewAmbient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewThermopile1
            // 
            this.viewThermopile1.HeaderText = "Thermoile1 Temp [°C]";
            this.viewThermopile1.Name = "viewThermopile1";
            this.viewThermopile1.ReadOnly = true;
            this.viewThermopile1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewThermopile2
            // 
            this.viewThermopile2.HeaderText = "Thermopile2 Temp [°C]";
            this.viewThermopile2.Name = "viewThermopile2";
            this.viewThermopile2.ReadOnly = true;
            this.viewThermopile2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewFilteredAmbient
            // 
            this.viewFilteredAmbient.HeaderText = "Filtered Ambient Temp [°C]";
            this.viewFilteredAmbient.Name = "viewFilteredAmbient";
            this.viewFilteredAmbient.ReadOnly = true;
            this.viewFilteredAmbient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewFilteredThermopile1
            // 
            this.viewFilteredThermopile1.HeaderText = "Filtered Thermopile1 Temp [°C]";
            this.viewFilteredThermopile1.Name = "viewFilteredThermopile1";
            this.viewFilteredThermopile1.ReadOnly = true;
            this.viewFilteredThermopile1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // viewFilteredThermopile2
            // 
            this.viewFilteredThermopile2.HeaderText = "Filtered Thermopile2 Temp [°C]";
            this.viewFilteredThermopile2.Name = "viewFilteredThermopile2";
            this.viewFilteredThermopile2.ReadOnly = true;
            this.viewFilteredThermopile2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnReadTemparatureLogFile
            // 
            this.btnReadTemparatureLogFile.Location = new System.Drawing.Point(158, 426);
            this.btnReadTemparatureLogFile.Name = "btnReadTemparatureLogFile";
            this.btnReadTemparatureLogFile.Size = new System.Drawing.Size(132, 22);
            this.btnReadTemparatureLogFile.TabIndex = 2;
            this.btnReadTemparatureLogFile.Text = "Read Logfile";
            this.btnReadTemparatureLogFile.UseVisualStyleBackColor = true;
            this.btnReadTemparatureLogFile.Click += new System.EventHandler(this.btnReadTemparatureLogFile_Click);
            // 
            // tabDiagram
            // 
            this.tabDiagram.Controls.Add(this.btnManualOk);
            this.tabDiagram.Controls.Add(this.btnTimeWindowOk);
            this.tabDiagram.Controls.Add(this.edTimeWindowStart);
            this.tabDiagram.Controls.Add(this.edTimeWindowEnd);
            this.tabDiagram.Controls.Add(this.dDiagramTime);
            this.tabDiagram.Controls.Add(this.cbShowFilteredAmbientTemperature);
            this.tabDiagram.Controls.Add(this.labEndTimeWindow);
            this.tabDiagram.Controls.Add(this.cbShowAmbientTemperature);
            this.tabDiagram.Controls.Add(this.labStartTimeWindow);
            this.tabDiagram.Controls.Add(this.cbShowThermopile1Temperature);
            this.tabDiagram.Controls.Add(this.labTimeWindow);
            this.tabDiagram.Controls.Add(this.cbShowFilteredThermopile1Temperature);
            this.tabDiagram.Controls.Add(this.labTimeRange);
            this.tabDiagram.Controls.Add(this.cbShowFilteredThermopile2Temperature);
            this.tabDiagram.Controls.Add(this.edTimeRange);
            this.tabDiagram.Controls.Add(this.cbShowThermopile2Temperature);
            this.tabDiagram.Controls.Add(this.btnCreateDiagram);
            this.tabDiagram.Location = new System.Drawing.Point(4, 22);
            this.tabDiagram.Name = "tabDiagram";
            this.tabDiagram.Size = new System.Drawing.Size(735, 501);
            this.tabDiagram.TabIndex = 7;
            this.tabDiagram.Text = "Diagram";
            this.tabDiagram.UseVisualStyleBackColor = true;
            // 
            // btnManualOk
            // 
            this.btnManualOk.Location = new System.Drawing.Point(595, 31);
            this.btnManualOk.Name = "btnManualOk";
            this.btnManualOk.Size = new System.Drawing.Size(75, 23);
            this.btnManualOk.TabIndex = 23;
            this.btnManualOk.Text = "Ok";
            this.btnManualOk.UseVisualStyleBackColor = true;
            this.btnManualOk.Visible = false;
            this.btnManualOk.Click += new System.EventHandler(this.btnManualOk_Click);
            // 
            // btnTimeWindowOk
            // 
            this.btnTimeWindowOk.Location = new System.Drawing.Point(595, 31);
            this.btnTimeWindowOk.Name = "btnTimeWindowOk";
            this.btnTimeWindowOk.Size = new System.Drawing.Size(75, 23);
            this.btnTimeWindowOk.TabIndex = 22;
            this.btnTimeWindowOk.Text = "Ok";
            this.btnTimeWindowOk.UseVisualStyleBackColor = true;
            this.btnTimeWindowOk.Visible = false;
            this.btnTimeWindowOk.Click += new System.EventHandler(this.btnTimeWindowOk_Click);
            // 
            // edTimeWindowStart
            // 
            this.edTimeWindowStart.Location = new System.Drawing.Point(332, 33);
            this.edTimeWindowStart.Name = "edTimeWindowStart";
            this.edTimeWindowStart.Size = new System.Drawing.Size(100, 20);
            this.edTimeWindowStart.TabIndex = 17;
            this.edTimeWindowStart.Visible = false;
            this.edTimeWindowStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edTimeWindowStart_KeyPress);
            // 
            // edTimeWindowEnd
            // 
            this.edTimeWindowEnd.Location = new System.Drawing.Point(489, 33);
            this.edTimeWindowEnd.Name = "edTimeWindowEnd";
            this.edTimeWindowEnd.Size = new System.Drawing.Size(100, 20);
            this.edTimeWindowEnd.TabIndex = 18;
            this.edTimeWindowEnd.Visible = false;
            this.edTimeWindowEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edTimeWindowEnd_KeyPress);
            // 
            // dDiagramTime
            // 
            this.dDiagramTime.FormattingEnabled = true;
            this.dDiagramTime.Items.AddRange(new object[] {
            "30s",
            "60s",
            "5min",
            "10min",
            "1h",
            "Manual",
            "Time window"});
            this.dDiagramTime.Location = new System.Drawing.Point(20, 30);
            this.dDiagramTime.Name = "dDiagramTime";
            this.dDiagramTime.Size = new System.Drawing.Size(151, 21);
            this.dDiagramTime.TabIndex = 3;
            this.dDiagramTime.Text = "60s";
            this.dDiagramTime.SelectedIndexChanged += new System.EventHandler(this.dDiagramTime_SelectedIndexChanged);
            // 
            // cbShowFilteredAmbientTemperature
            // 
            this.cbShowFilteredAmbientTemperature.AutoSize = true;
            this.cbShowFilteredAmbientTemperature.Location = new System.Drawing.Point(306, 65);
            this.cbShowFilteredAmbientTemperature.Name = "cbShowFilteredAmbientTemperature";
            this.cbShowFilteredAmbientTemperature.Size = new System.Drawing.Size(194, 17);
            this.cbShowFilteredAmbientTemperature.TabIndex = 7;
            this.cbShowFilteredAmbientTemperature.Text = "Show Filtered Ambient Temperature";
            this.cbShowFilteredAmbientTemperature.UseVisualStyleBackColor = true;
            // 
            // labEndTimeWindow
            // 
            this.labEndTimeWindow.AutoSize = true;
            this.labEndTimeWindow.Location = new System.Drawing.Point(486, 16);
            this.labEndTimeWindow.Name = "labEndTimeWindow";
            this.labEndTimeWindow.Size = new System.Drawing.Size(26, 13);
            this.labEndTimeWindow.TabIndex = 16;
            this.labEndTimeWindow.Text = "End";
            this.labEndTimeWindow.Visible = false;
            // 
            // cbShowAmbientTemperature
            // 
            this.cbShowAmbientTemperature.AutoSize = true;
            this.cbShowAmbientTemperature.Location = new System.Drawing.Point(20, 65);
            this.cbShowAmbientTemperature.Name = "cbShowAmbientTemperature";
            this.cbShowAmbientTemperature.Size = new System.Drawing.Size(157, 17);
            this.cbShowAmbientTemperature.TabIndex = 4;
            this.cbShowAmbientTemperature.Text = "Show Ambient Temperature";
            this.cbShowAmbientTemperature.UseVisualStyleBackColor = true;
            // 
            // labStartTimeWindow
            // 
            this.labStartTimeWindow.AutoSize = true;
            this.labStartTimeWindow.Location = new System.Drawing.Point(329, 16);
            this.labStartTimeWindow.Name = "labStartTimeWindow";
            this.labStartTimeWindow.Size = new System.Drawing.Size(29, 13);
            this.labStartTimeWindow.TabIndex = 15;
            this.labStartTimeWindow.Text = "Start";
            this.labStartTimeWindow.Visible = false;
            // 
            // cbShowThermopile1Temperature
            // 
            this.cbShowThermopile1Temperature.AutoSize = true;
            this.cbShowThermopile1Temperature.Location = new System.Drawing.Point(20, 88);
            this.cbShowThermopile1Temperature.Name = "cbShowThermopile1Temperature";
            this.cbShowThermopile1Temperature.Size = new System.Drawing.Size(177, 17);
            this.cbShowThermopile1Temperature.TabIndex = 5;
            this.cbShowThermopile1Temperature.Text = "Show Thermopile1 Temperature";
            this.cbShowThermopile1Temperature.UseVisualStyleBackColor = true;
            // 
            // labTimeWindow
            // 
            this.labTimeWindow.AutoSize = true;
            this.labTimeWindow.Location = new System.Drawing.Point(237, 40);
            this.labTimeWindow.Name = "labTimeWindow";
            this.labTimeWindow.Size = new System.Drawing.Size(83, 13);
            this.labTimeWindow.TabIndex = 14;
            this.labTimeWindow.Text = "Time window [s]";
            this.labTimeWindow.Visible = false;
            // 
            // cbShowFilteredThermopile1Temperature
            // 
            this.cbShowFilteredThermopile1Temperature.AutoSize = true;
            this.cbShowFilteredThermopile1Temperature.Location = new System.Drawing.Point(306, 88);
            this.cbShowFilteredThermopile1Temperature.Name = "cbShowFilteredThermopile1Temperature";
            this.cbShowFilteredThermopile1Temperature.Size = new System.Drawing.Size(214, 17);
            this.cbShowFilteredThermopile1Temperature.TabIndex = 8;
            this.cbShowFilteredThermopile1Temperature.Text = "Show Filtered Thermopile1 Temperature";
            this.cbShowFilteredThermopile1Temperature.UseVisualStyleBackColor = true;
            // 
            // labTimeRange
            // 
            this.labTimeRange.AutoSize = true;
            this.labTimeRange.Location = new System.Drawing.Point(237, 40);
            this.labTimeRange.Name = "labTimeRange";
            this.labTimeRange.Size = new System.Drawing.Size(79, 13);
            this.labTimeRange.TabIndex = 12;
            this.labTimeRange.Text = "Time Range [s]";
            this.labTimeRange.Visible = false;
            // 
            // cbShowFilteredThermopile2Temperature
            // 
            this.cbShowFilteredThermopile2Temperature.AutoSize = true;
            this.cbShowFilteredThermopile2Temperature.Location = new System.Drawing.Point(306, 111);
            this.cbShowFilteredThermopile2Temperature.Name = "cbShowFilteredThermopile2Temperature";
            this.cbShowFilteredThermopile2Temperature.Size = new System.Drawing.Size(214, 17);
            this.cbShowFilteredThermopile2Temperature.TabIndex = 9;
            this.cbShowFilteredThermopile2Temperature.Text = "Show Filtered Thermopile2 Temperature";
            this.cbShowFilteredThermopile2Temperature.UseVisualStyleBackColor = true;
            this.cbShowFilteredThermopile2Temperature.Visible = false;
            // 
            // edTimeRange
            // 
            this.edTimeRange.Location = new System.Drawing.Point(332, 33);
            this.edTimeRange.Name = "edTimeRange";
            this.edTimeRange.Size = new System.Drawing.Size(151, 20);
            this.edTimeRange.TabIndex = 10;
            this.edTimeRange.Visible = false;
            this.edTimeRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edTimeRange_KeyPress);
            // 
            // cbShowThermopile2Temperature
            // 
            this.cbShowThermopile2Temperature.AutoSize = true;
            this.cbShowThermopile2Temperature.Location = new System.Drawing.Point(20, 111);
            this.cbShowThermopile2Temperature.Name = "cbShowThermopile2Temperature";
            this.cbShowThermopile2Temperature.Size = new System.Drawing.Size(177, 17);
            this.cbShowThermopile2Temperature.TabIndex = 6;
            this.cbShowThermopile2Temperature.Text = "Show Thermopile2 Temperature";
            this.cbShowThermopile2Temperature.UseVisualStyleBackColor = true;
            this.cbShowThermopile2Temperature.Visible = false;
            // 
            // btnCreateDiagram
            // 
            this.btnCreateDiagram.Location = new System.Drawing.Point(20, 140);
            this.btnCreateDiagram.Name = "btnCreateDiagram";
            this.btnCreateDiagram.Size = new System.Drawing.Size(66, 22);
            this.btnCreateDiagram.TabIndex = 13;
            this.btnCreateDiagram.Text = "Show";
            this.btnCreateDiagram.UseVisualStyleBackColor = true;
            this.btnCreateDiagram.Click += new System.EventHandler(this.btnCreateDiagram_Click);
            // 
            // tabSerialNumber
            // 
            this.tabSerialNumber.Controls.Add(this.btnSerialNodeReset);
            this.tabSerialNumber.Controls.Add(this.edReadSerialNumber);
            this.tabSerialNumber.Controls.Add(this.panPassword);
            this.tabSerialNumber.Controls.Add(this.edWriteSerialNumber);
            this.tabSerialNumber.Controls.Add(this.btnReadSerialNumber);
            this.tabSerialNumber.Controls.Add(this.btnWriteSerialnumber);
            this.tabSerialNumber.Location = new System.Drawing.Point(4, 22);
            this.tabSerialNumber.Name = "tabSerialNumber";
            this.tabSerialNumber.Size = new System.Drawing.Size(735, 501);
            this.tabSerialNumber.TabIndex = 2;
            this.tabSerialNumber.Text = "Serialnumber";
            this.tabSerialNumber.UseVisualStyleBackColor = true;
            // 
            // btnSerialNodeReset
            // 
            this.btnSerialNodeReset.Image = Resource.Reset;
            this.btnSerialNodeReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerialNodeReset.Location = new System.Drawing.Point(20, 88);
            this.btnSerialNodeReset.Name = "btnSerialNodeReset";
            this.btnSerialNodeReset.Size = new System.Drawing.Size(66, 22);
            this.btnSerialNodeReset.TabIndex = 6;
            this.btnSerialNodeReset.Text = "Reset";
            this.btnSerialNodeReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSerialNodeReset.UseVisualStyleBackColor = true;
            this.btnSerialNodeReset.Visible = false;
            this.btnSerialNodeReset.Click += new System.EventHandler(this.btnSerialNodeReset_Click);
            // 
            // edReadSerialNumber
            // 
            this.edReadSerialNumber.Location = new System.Drawing.Point(111, 32);
            this.edReadSerialNumber.Name = "edReadSerialNumber";
            this.edReadSerialNumber.ReadOnly = true;
            this.edReadSerialNumber.Size = new System.Drawing.Size(151, 20);
            this.edReadSerialNumber.TabIndex = 3;
            this.edReadSerialNumber.TabStop = false;
            // 
            // panPassword
            // 
            this.panPassword.Controls.Add(this.edPasswordState);
            this.panPassword.Controls.Add(this.btnLockPassword);
            this.panPassword.Controls.Add(this.btnUnlockPassword);
            this.panPassword.Location = new System.Drawing.Point(3, 125);
            this.panPassword.Name = "panPassword";
            this.panPassword.Size = new System.Drawing.Size(215, 116);
            this.panPassword.TabIndex = 0;
            // 
            // edPasswordState
            // 
            this.edPasswordState.BackColor = System.Drawing.Color.Yellow;
            this.edPasswordState.Location = new System.Drawing.Point(14, 61);
            this.edPasswordState.Name = "edPasswordState";
            this.edPasswordState.ReadOnly = true;
            this.edPasswordState.Size = new System.Drawing.Size(151, 20);
            this.edPasswordState.TabIndex = 3;
            this.edPasswordState.TabStop = false;
            this.edPasswordState.Text = "Password Locked";
            this.edPasswordState.Visible = false;
            // 
            // btnLockPassword
            // 
            this.btnLockPassword.Location = new System.Drawing.Point(14, 32);
            this.btnLockPassword.Name = "btnLockPassword";
            this.btnLockPassword.Size = new System.Drawing.Size(151, 23);
            this.btnLockPassword.TabIndex = 2;
            this.btnLockPassword.Text = "Lock Password";
            this.btnLockPassword.UseVisualStyleBackColor = true;
            this.btnLockPassword.Visible = false;
            this.btnLockPassword.Click += new System.EventHandler(this.btnLockPassword_Click);
            // 
            // btnUnlockPassword
            // 
            this.btnUnlockPassword.Location = new System.Drawing.Point(14, 3);
            this.btnUnlockPassword.Name = "btnUnlockPassword";
            this.btnUnlockPassword.Size = new System.Drawing.Size(151, 23);
            this.btnUnlockPassword.TabIndex = 1;
            this.btnUnlockPassword.Text = "Unlock Password";
            this.btnUnlockPassword.UseVisualStyleBackColor = true;
            this.btnUnlockPassword.Visible = false;
            this.btnUnlockPassword.Click += new System.EventHandler(this.btnUnlockPassword_Click);
            // 
            // edWriteSerialNumber
            // 
            this.edWriteSerialNumber.Location = new System.Drawing.Point(111, 61);
            this.edWriteSerialNumber.Name = "edWriteSerialNumber";
            this.edWriteSerialNumber.Size = new System.Drawing.Size(151, 20);
            this.edWriteSerialNumber.TabIndex = 4;
            this.edWriteSerialNumber.Visible = false;
            this.edWriteSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edWriteSerialNumber_KeyPress);
            // 
            // btnReadSerialNumber
            // 
            this.btnReadSerialNumber.Image = Resource.Read;
            this.btnReadSerialNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadSerialNumber.Location = new System.Drawing.Point(20, 30);
            this.btnReadSerialNumber.Name = "btnReadSerialNumber";
            this.btnReadSerialNumber.Size = new System.Drawing.Size(66, 22);
            this.btnReadSerialNumber.TabIndex = 3;
            this.btnReadSerialNumber.Text = "Read";
            this.btnReadSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadSerialNumber.UseVisualStyleBackColor = true;
            this.btnReadSerialNumber.Click += new System.EventHandler(this.btnReadSerialNumber_Click);
            // 
            // btnWriteSerialnumber
            // 
            this.btnWriteSerialnumber.Image = Resource.Write;
            this.btnWriteSerialnumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteSerialnumber.Location = new System.Drawing.Point(20, 59);
            this.btnWriteSerialnumber.Name = "btnWriteSerialnumber";
            this.btnWriteSerialnumber.Size = new System.Drawing.Size(66, 22);
            this.btnWriteSerialnumber.TabIndex = 5;
            this.btnWriteSerialnumber.Text = "Write";
            this.btnWriteSerialnumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteSerialnumber.UseVisualStyleBackColor = true;
            this.btnWriteSerialnumber.Visible = false;
            this.btnWriteSerialnumber.Click += new System.EventHandler(this.btnWriteSerialnumber_Click);
            // 
            // tabEeprom
            // 
            this.tabEeprom.Controls.Add(this.labTxtState);
            this.tabEeprom.Controls.Add(this.btnResetNode);
            this.tabEeprom.Controls.Add(this.edEepromState);
            this.tabEeprom.Controls.Add(this.cbEepromCommand);
            this.tabEeprom.Controls.Add(this.btnSendEepromCommand);
            this.tabEeprom.Controls.Add(this.btnReadEepromState);
            this.tabEeprom.Location = new System.Drawing.Point(4, 22);
            this.tabEeprom.Name = "tabEeprom";
            this.tabEeprom.Padding = new System.Windows.Forms.Padding(3);
            this.tabEeprom.Size = new System.Drawing.Size(735, 501);
            this.tabEeprom.TabIndex = 1;
            this.tabEeprom.Text = "EEPROM";
            this.tabEeprom.UseVisualStyleBackColor = true;
            // 
            // labTxtState
            // 
            this.labTxtState.AutoSize = true;
            this.labTxtState.Location = new System.Drawing.Point(110, 20);
            this.labTxtState.Name = "labTxtState";
            this.labTxtState.Size = new System.Drawing.Size(81, 13);
            this.labTxtState.TabIndex = 4;
            this.labTxtState.Text = "EEPROM State";
            // 
            // btnResetNode
            // 
            this.btnResetNode.Image = Resource.Reset;
            this.btnResetNode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetNode.Location = new System.Drawing.Point(20, 102);
            this.btnResetNode.Name = "btnResetNode";
            this.btnResetNode.Size = new System.Drawing.Size(66, 22);
            this.btnResetNode.TabIndex = 3;
            this.btnResetNode.Text = "Reset Node";
            this.btnResetNode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetNode.UseVisualStyleBackColor = true;
            this.btnResetNode.Visible = false;
            this.btnResetNode.Click += new System.EventHandler(this.btnResetNode_Click_1);
            // 
            // edEepromState
            // 
            this.edEepromState.Location = new System.Drawing.Point(113, 36);
            this.edEepromState.Name = "edEepromState";
            this.edEepromState.ReadOnly = true;
            this.edEepromState.Size = new System.Drawing.Size(351, 20);
            this.edEepromState.TabIndex = 3;
            this.edEepromState.TabStop = false;
            // 
            // cbEepromCommand
            // 
            this.cbEepromCommand.FormattingEnabled = true;
            this.cbEepromCommand.Location = new System.Drawing.Point(20, 75);
            this.cbEepromCommand.Name = "cbEepromCommand";
            this.cbEepromCommand.Size = new System.Drawing.Size(151, 21);
            this.cbEepromCommand.TabIndex = 1;
            this.cbEepromCommand.Visible = false;
            // 
            // btnSendEepromCommand
            // 
            this.btnSendEepromCommand.Image = Resource.Write;
            this.btnSendEepromCommand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEepromCommand.Location = new System.Drawing.Point(208, 75);
            this.btnSendEepromCommand.Name = "btnSendEepromCommand";
            this.btnSendEepromCommand.Size = new System.Drawing.Size(66, 22);
            this.btnSendEepromCommand.TabIndex = 2;
            this.btnSendEepromCommand.Text = "Send";
            this.btnSendEepromCommand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendEepromCommand.UseVisualStyleBackColor = true;
            this.btnSendEepromCommand.Visible = false;
            this.btnSendEepromCommand.Click += new System.EventHandler(this.btnSendEepromCommand_Click);
            // 
            // btnReadEepromState
            // 
            this.btnReadEepromState.Image = Resource.Read;
            this.btnReadEepromState.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadEepromState.Location = new System.Drawing.Point(20, 34);
            this.btnReadEepromState.Name = "btnReadEepromState";
            this.btnReadEepromState.Size = new System.Drawing.Size(66, 22);
            this.btnReadEepromState.TabIndex = 0;
            this.btnReadEepromState.Text = "Read";
            this.btnReadEepromState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadEepromState.UseVisualStyleBackColor = true;
            this.btnReadEepromState.Click += new System.EventHandler(this.btnReadEepromState_Click);
            // 
            // tabPassword
            // 
            this.tabPassword.Controls.Add(this.labPasswordSet);
            this.tabPassword.Controls.Add(this.edPasswordProtection);
            this.tabPassword.Controls.Add(this.btnPasswordOk);
            this.tabPassword.Controls.Add(this.labPasswordProtection);
            this.tabPassword.Location = new System.Drawing.Point(4, 22);
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.Size = new System.Drawing.Size(735, 501);
            this.tabPassword.TabIndex = 8;
            this.tabPassword.Text = "Manufacture specific";
            this.tabPassword.UseVisualStyleBackColor = true;
            // 
            // labPasswordSet
            // 
            this.labPasswordSet.AutoSize = true;
            this.labPasswordSet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labPasswordSet.Location = new System.Drawing.Point(415, 30);
            this.labPasswordSet.Name = "labPasswordSet";
            this.labPasswordSet.Size = new System.Drawing.Size(0, 13);
            this.labPasswordSet.TabIndex = 3;
            // 
            // edPasswordProtection
            // 
            this.edPasswordProtection.Location = new System.Drawing.Point(110, 23);
            this.edPasswordProtection.Name = "edPasswordProtection";
            this.edPasswordProtection.PasswordChar = '*';
            this.edPasswordProtection.Size = new System.Drawing.Size(100, 20);
            this.edPasswordProtection.TabIndex = 2;
            this.edPasswordProtection.UseSystemPasswordChar = true;
            // 
            // btnPasswordOk
            // 
            this.btnPasswordOk.Location = new System.Drawing.Point(216, 21);
            this.btnPasswordOk.Name = "btnPasswordOk";
            this.btnPasswordOk.Size = new System.Drawing.Size(66, 22);
            this.btnPasswordOk.TabIndex = 1;
            this.btnPasswordOk.Text = "OK";
            this.btnPasswordOk.UseVisualStyleBackColor = true;
            this.btnPasswordOk.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // labPasswordProtection
            // 
            this.labPasswordProtection.AutoSize = true;
            this.labPasswordProtection.Location = new System.Drawing.Point(25, 26);
            this.labPasswordProtection.Name = "labPasswordProtection";
            this.labPasswordProtection.Size = new System.Drawing.Size(56, 13);
            this.labPasswordProtection.TabIndex = 0;
            this.labPasswordProtection.Text = "Password:";
            // 
            // LogFileData
            // 
            this.LogFileData.DataSetName = "NewDataSet";
            this.LogFileData.Tables.AddRange(new System.Data.DataTable[] {
            this.logFileDataTable});
            // 
            // logFileDataTable
            // 
            this.logFileDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.clTime,
            this.clAmbientTemp,
            this.clThermopile1Temp,
            this.clThermopile2Temp,
            this.cLFilteredAmbientTemp,
            this.clFilteredThermopile1Temp,
            this.clFilteredThermopile2Temp});
            this.logFileDataTable.TableName = "LogFile";
            // 
            // clTime
            // 
            this.clTime.ColumnName = "Time";
            // 
            // clAmbientTemp
            // 
            this.clAmbientTemp.ColumnName = "Ambient Temp";
            // 
            // clThermopile1Temp
            // 
            this.clThermopile1Temp.ColumnName = "Thermopile1 Temp";
            // 
            // clThermopile2Temp
            // 
            this.clThermopile2Temp.ColumnName = "Thermopile2 Temp";
            // 
            // cLFilteredAmbientTemp
            // 
            this.cLFilteredAmbientTemp.ColumnName = "Filtered Ambient Temp";
            // 
            // clFilteredThermopile1Temp
            // 
            this.clFilteredThermopile1Temp.ColumnName = "Filtered Thermopile1 Temp";
            // 
            // clFilteredThermopile2Temp
            // 
            this.clFilteredThermopile2Temp.ColumnName = "Filtered Thermopile2 Temp";
            // 
            // interruptReadSensorDataForLogfile
            // 
            this.interruptReadSensorDataForLogfile.Interval = 1000;
            this.interruptReadSensorDataForLogfile.Tick += new System.EventHandler(this.interruptReadSensorDataForLogfile_Tick);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // interruptReloadSensorData
            // 
            this.interruptReloadSensorData.Interval = 1000;
            this.interruptReloadSensorData.Tick += new System.EventHandler(this.interruptReloadSensorData_Tick);
            // 
            // interruptNoDeviceFound
            // 
            this.interruptNoDeviceFound.Interval = 2000;
            this.interruptNoDeviceFound.Tick += new System.EventHandler(this.interruptNoDeviceFound_Tick);
            // 
            // labNoDeviceFound
            // 
            this.labNoDeviceFound.AutoSize = true;
            this.labNoDeviceFound.Location = new System.Drawing.Point(711, 3);
            this.labNoDeviceFound.Name = "labNoDeviceFound";
            this.labNoDeviceFound.Size = new System.Drawing.Size(0, 13);
            this.labNoDeviceFound.TabIndex = 1;
            // 
            // openLogFile
            // 
            this.openLogFile.Filter = "LogFile|*.log";
            this.openLogFile.InitialDirectory = "GUI_Plugins\\PyrometerLog";
            this.openLogFile.Title = "Open LogFile";
            // 
            // interruptDiagram
            // 
            this.interruptDiagram.Interval = 1000;
            this.interruptDiagram.Tick += new System.EventHandler(this.interruptDiagram_Tick);
            // 
            // interruptReadLogFile
            // 
            this.interruptReadLogFile.Tick += new System.EventHandler(this.interruptReadLogFile_Tick);
            // 
            // labPluginTitle
            // 
            this.labPluginTitle.AutoSize = true;
            this.labPluginTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPluginTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labPluginTitle.Location = new System.Drawing.Point(0, 10);
            this.labPluginTitle.Name = "labPluginTitle";
            this.labPluginTitle.Size = new System.Drawing.Size(160, 25);
            this.labPluginTitle.TabIndex = 2;
            this.labPluginTitle.Text = "Pyrometer Plugin";
            // 
            // labPluginTitleVersion
            // 
            this.labPluginTitleVersion.AutoSize = true;
            this.labPluginTitleVersion.Location = new System.Drawing.Point(353, 18);
            this.labPluginTitleVersion.Name = "labPluginTitleVersion";
            this.labPluginTitleVersion.Size = new System.Drawing.Size(78, 13);
            this.labPluginTitleVersion.TabIndex = 3;
            this.labPluginTitleVersion.Text = "Version ?.?.?.?";
            // 
            // Pyrometer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.labPluginTitleVersion);
            this.Controls.Add(this.labPluginTitle);
            this.Controls.Add(this.labNoDeviceFound);
            this.Controls.Add(this.heatDetectorTabs);
            this.Name = "Pyrometer";
            this.Size = new System.Drawing.Size(749, 560);
            this.Load += new System.EventHandler(this.Temperatursensor_Load);
            this.SizeChanged += new System.EventHandler(this.HeatDetector_SizeChanged);
            this.heatDetectorTabs.ResumeLayout(false);
            this.tabDiagnose.ResumeLayout(false);
            this.panOperationTime.ResumeLayout(false);
            this.panOperationTime.PerformLayout();
            this.panPower.ResumeLayout(false);
            this.panPower.PerformLayout();
            this.panSWandHWVersion.ResumeLayout(false);
            this.panSWandHWVersion.PerformLayout();
            this.tabPyrometer.ResumeLayout(false);
            this.tabPyrometerControl.ResumeLayout(false);
            this.tabSensorData.ResumeLayout(false);
            this.tabSensorData.PerformLayout();
            this.tabConfiguration.ResumeLayout(false);
            this.panConfiguration.ResumeLayout(false);
            this.groupPyrometerSettings.ResumeLayout(false);
            this.groupPyrometerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emissivityValues)).EndInit();
            this.tabInternalSettings.ResumeLayout(false);
            this.tabInternalSettings.PerformLayout();
            this.tabErrorCode.ResumeLayout(false);
            this.tabErrorCode.PerformLayout();
            this.tabDs401.ResumeLayout(false);
            this.tabDs401Control.ResumeLayout(false);
            this.tabAmbient.ResumeLayout(false);
            this.grpAmbientReadAnalogInput.ResumeLayout(false);
            this.grpAmbientReadAnalogInput.PerformLayout();
            this.grpAmbientAnalogInputSettings.ResumeLayout(false);
            this.grpAmbientAnalogInputSettings.PerformLayout();
            this.grpAmbientTriggerSelection.ResumeLayout(false);
            this.grpAmbientTriggerSelection.PerformLayout();
            this.tabThermopile1.ResumeLayout(false);
            this.grpTermopile1ReadAnalogInput.ResumeLayout(false);
            this.grpTermopile1ReadAnalogInput.PerformLayout();
            this.grpTermopile1AnalogInputSettings.ResumeLayout(false);
            this.grpTermopile1AnalogInputSettings.PerformLayout();
            this.grpTermopile1TriggerSelection.ResumeLayout(false);
            this.grpTermopile1TriggerSelection.PerformLayout();
            this.tabThermopile2.ResumeLayout(false);
            this.grpTermopile2ReadAnalogInput.ResumeLayout(false);
            this.grpTermopile2ReadAnalogInput.PerformLayout();
            this.grpTermopile2AnalogInputSettings.ResumeLayout(false);
            this.grpTermopile2AnalogInputSettings.PerformLayout();
            this.grpTermopile2TriggerSelection.ResumeLayout(false);
            this.grpTermopile2TriggerSelection.PerformLayout();
            this.tabLogFile.ResumeLayout(false);
            this.tabLogFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewLogFileData)).EndInit();
            this.tabDiagram.ResumeLayout(false);
            this.tabDiagram.PerformLayout();
            this.tabSerialNumber.ResumeLayout(false);
            this.tabSerialNumber.PerformLayout();
            this.panPassword.ResumeLayout(false);
            this.panPassword.PerformLayout();
            this.tabEeprom.ResumeLayout(false);
            this.tabEeprom.PerformLayout();
            this.tabPassword.ResumeLayout(false);
            this.tabPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogFileData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logFileDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}

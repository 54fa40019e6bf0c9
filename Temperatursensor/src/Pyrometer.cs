/*
 * Drives the user interface for one CAN temperature-sensor node and moves values between the
 * device and the form's controls. When the form loads, it builds one helper object per device
 * function, all sharing the same canOpen object, the same comm instance and the same node id. It
 * then starts the remote node and fills the diagnostic values, the pyrometer values and the error
 * codes. A timer, switched on and off through the auto-reload checkbox and by tab changes, keeps
 * re-reading six temperatures. A read happens only after an error-code check passes, and a reading
 * that fails the check or falls below ILLEGAL_VALUE is shown as "Unavailable". Most device
 * failures are not thrown further; they are shown through one ErrorProvider next to the button
 * they belong to.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Reflection;
using System.Resources;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using VelbeFen.CanPlugin;
using Temperatursensor;
using Temperatursensor.Eeprom;
using Temperatursensor.SerialNumber;
using Temperatursensor.Diagnose;
using Temperatursensor.NMT;
using Temperatursensor.PyrometerCommands;
using Temperatursensor.Configuration;
using Temperatursensor.DS401;
using Temperatursensor.Diagram;

namespace Temperatursensor
{
	/// <summary>
	/// temperature sensor Plugin.
	/// </summary>
	public partial class Pyrometer : CanPluginBase
	{
		#region used variables
		/// <summary>
		/// Kelvin-to-Celsius offset in hundredths of a degree: 273.15 multiplied by 100, the same
		/// fixed-point unit that the centikelvin constants below use.
		/// </summary>
		private const int KELVIN_TO_CELCIUS = 27315; 
		/// <summary>
		/// Character code of the backspace key. edAvgFilterLength_KeyPress lets it through together
		/// with the digits, so the user can still delete in that box.
		/// </summary>
		private const int BACKSPACE = 0x08;
		private int ReloadSensorDataTimeCounter = 1;
		private int rangeChangeValue = 60;
		private bool newDiagramSection = true;
		/// <summary>
		/// Measured against the 27315 offset, these two bounds lie 38000 above it and 7000 below
		/// it. In hundredths of a degree Celsius that is 380.00 and -70.00, so the lower bound
		/// matches ILLEGAL_VALUE.
		/// </summary>
		private const int UPPER_DS401_VALUE_CENTIKELVIN = 65315;
		private const int LOWER_DS401_VALUE_CENTIKELVIN = 20315;
		private const int UPPER_LIMIT_DS401_DELTA = 10000;
		private const int LOWER_LIMIT_DS401_DELTA = 0;
		/// <summary>
		/// Celsius threshold that loadPyrometerSensorData applies after conversion. A converted
		/// reading of exactly -70 is still displayed, while anything below it, for example -70.5 or
		/// -75, is shown as "Unavailable".
		/// </summary>
		private const double ILLEGAL_VALUE = -70;
		
		/// <summary>
		/// The device helpers are created in Temperatursensor_Load. Every one except logFile gets
		/// the same canOpen object, the same comm instance and the node id. Until that handler runs
		/// they are all null, so any method that calls them must not run earlier.
		/// </summary>
		LogFileHandler logFile;
		CanOpenCommunication comm;
		EepromFunctions eepromFunctions;
		PasswordAccess passwordAccess;
		Serialnumber serialNumber;
		DiagnoseData diagnose;
		PyrometerData pyrometerData;
		Ds401Data ds401Data;
		NmtCommand nmtCommands;
		ReadConfiguration config;
		
		ShowDiagram diagramForm;
		ShowDiagram diagramFormForLog;
		TChart chart;
		TChart chartForDiagram;
		Thread diagram;
		bool diagramFlagSet = false;

		Thread writeLogFile;
		bool writeLogFileFlagSet = false;

		Thread readLogFile;
		Thread readOldLogFile;
		bool readLogFileFlagSet = false;
		
		Steema.TeeChart.Styles.Line[] lines;
		Steema.TeeChart.Styles.Line[] linesForLogFile;
		int lineCounter;
		
		int ambientTempPosition;
		int thermopile1TempPosition;
		int thermopile2TempPosition;
		int filteredAmbientTempPosition;
		int filteredThermopile1TempPosition;
		int filteredThermopile2TempPosition;
		
		/// <summary>
		/// Blink phase for the no-device marker. Each timer tick flips it. It starts as false, so
		/// the first tick clears the marker and the second tick shows it again.
		/// </summary>
		bool interruptDeviceNotFound;
		#endregion

		#region controls
		private System.Windows.Forms.TabControl heatDetectorTabs;
		private System.Windows.Forms.TabPage tabEeprom;
		private System.Windows.Forms.Timer interruptReadSensorDataForLogfile;
		private System.Windows.Forms.TextBox edEepromState;
		private System.Windows.Forms.ComboBox cbEepromCommand;
		private System.Windows.Forms.Button btnSendEepromCommand;
		private System.Windows.Forms.Button btnReadEepromState;
		private System.Windows.Forms.Button btnResetNode;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.TabPage tabSerialNumber;
		private System.Windows.Forms.Panel panPassword;
		private System.Windows.Forms.Button btnLockPassword;
		private System.Windows.Forms.Button btnUnlockPassword;
		private System.Windows.Forms.TextBox edReadSerialNumber;
		private System.Windows.Forms.TextBox edWriteSerialNumber;
		private System.Windows.Forms.Button btnWriteSerialnumber;
		private System.Windows.Forms.Button btnReadSerialNumber;
		private System.Windows.Forms.TextBox edPasswordState;
		private System.Windows.Forms.Button btnSerialNodeReset;
		private System.Windows.Forms.TabPage tabDiagnose;
		private System.Windows.Forms.Panel panOperationTime;
		private System.Windows.Forms.Panel panPower;
		private System.Windows.Forms.Panel panSWandHWVersion;
		private System.Windows.Forms.TextBox edTotalOperationTime;
		private System.Windows.Forms.Label labTotalOperationTime;
		private System.Windows.Forms.TextBox edInternalVoltage18V;
		private System.Windows.Forms.TextBox edInternalVoltage33V;
		private System.Windows.Forms.TextBox edInternalVoltage5V;
		private System.Windows.Forms.TextBox edExternalPowerSupply;
		private System.Windows.Forms.Label labInternalVoltage18V;
		private System.Windows.Forms.Label labInternalVoltage33V;
		private System.Windows.Forms.Label labInternalVoltage5V;
		private System.Windows.Forms.Label labExternalPowerSupply;
		private System.Windows.Forms.Label labHWVariant;
		private System.Windows.Forms.Label labHWVersion;
		private System.Windows.Forms.Label labSoftwareVersion;
		private System.Windows.Forms.TextBox edHWVariant;
		private System.Windows.Forms.TextBox edHWVersion;
		private System.Windows.Forms.TextBox edSoftwareVersion;
		private System.Windows.Forms.Button btnReloadDiagnose;
		private System.Windows.Forms.TabPage tabPyrometer;
		private System.Windows.Forms.TabControl tabPyrometerControl;
		private System.Windows.Forms.TabPage tabSensorData;
		private System.Windows.Forms.TabPage tabInternalSettings;
		private System.Windows.Forms.Button btnPyrometerInternalSettingsReload;
		private System.Windows.Forms.TextBox edIdNumber4;
		private System.Windows.Forms.TextBox edIdNumber3;
		private System.Windows.Forms.TextBox edIdNumber2;
		private System.Windows.Forms.TextBox edIdNumber1;
		private System.Windows.Forms.TextBox edConfigRegister1;
		private System.Windows.Forms.TextBox edEmissivity;
		private System.Windows.Forms.TextBox edAmbientTemperatureRange;
		private System.Windows.Forms.TextBox edPwmControl;
		private System.Windows.Forms.TextBox edMinObjectTemperature;
		private System.Windows.Forms.TextBox edMaxObjectTemperature;
		private System.Windows.Forms.Label labIdNumber4;
		private System.Windows.Forms.Label labIdNumber3;
		private System.Windows.Forms.Label labIdNumber2;
		private System.Windows.Forms.Label labIdNumber1;
		private System.Windows.Forms.Label labConfigRegister1;
		private System.Windows.Forms.Label labEmissivity;
		private System.Windows.Forms.Label labAmbientTemperatureRange;
		private System.Windows.Forms.Label labPwmControl;
		private System.Windows.Forms.Label labMinObjectTemperature;
		private System.Windows.Forms.Label labMaxObjectTemperature;
		/// <summary>
		/// Polling timer whose Enabled state follows cbAutoReloadPyrometer. Each tick re-reads all
		/// sensor temperatures through loadPyrometerSensorData.
		/// </summary>
		private System.Windows.Forms.Timer interruptReloadSensorData;
		private System.Windows.Forms.TabPage tabConfiguration;
		private System.Windows.Forms.Panel panConfiguration;
		private System.Windows.Forms.NumericUpDown emissivityValues;
		private System.Windows.Forms.Label labWriteEmissivity;
		private System.Windows.Forms.Button btnStoreConfigurationSettings;
		private System.Windows.Forms.TextBox edPwmMode;
		private System.Windows.Forms.TextBox edFirDigitalFilter;
		private System.Windows.Forms.TextBox edNumberOfIrSensors;
		private System.Windows.Forms.TextBox edTypeOfAmbientTemperatureSensor;
		private System.Windows.Forms.TextBox edIirDigitalFilter;
		private System.Windows.Forms.Label labPwmMode;
		private System.Windows.Forms.Label labFirDigitalFilter;
		private System.Windows.Forms.Label labNumberOfIrSensor;
		private System.Windows.Forms.Label labSensorType;
		private System.Windows.Forms.Label labIirFilter;
		private System.Windows.Forms.ComboBox dIirDigitalFilter;
		private System.Windows.Forms.Label labWriteIirFilter;
		private System.Windows.Forms.Label labWriteFirDigitalFilter;
		private System.Windows.Forms.ComboBox dFirDigitalFilter;
		private System.Windows.Forms.TabPage tabErrorCode;
		private System.Windows.Forms.TextBox edAveragerFilterLength;
		private System.Windows.Forms.Label labAveragerFilterLength;
		private System.Windows.Forms.TextBox edCommandErrorCode;
		private System.Windows.Forms.TextBox edPreviousSensorDataErrorCode;
		private System.Windows.Forms.TextBox edCurrentSensorDataErrorCode;
		private System.Windows.Forms.TextBox edInitErrorCode;
		private System.Windows.Forms.Label labCommandErrorCode;
		private System.Windows.Forms.Label labPreviousSensorDataErrorCode;
		private System.Windows.Forms.Label labCurrentSensorDataErrorCode;
		private System.Windows.Forms.Label labInitErrorCode;
		private System.Windows.Forms.Button btnReadErrorCodes;
		private System.Windows.Forms.Button btnResetErrorCodes;
		private System.Windows.Forms.TabPage tabLogFile;
		/// <summary>
		/// Blink timer. Each tick runs interruptNoDeviceFound_Tick, which switches the "No Device
		/// Found" text on and off.
		/// </summary>
		private System.Windows.Forms.Timer interruptNoDeviceFound;
		private System.Windows.Forms.Label labNoDeviceFound;
		private System.Windows.Forms.TabPage tabDs401;
		private System.Windows.Forms.TabControl tabDs401Control;
		private System.Windows.Forms.TabPage tabAmbient;
		private System.Windows.Forms.TabPage tabThermopile1;
		private System.Windows.Forms.TabPage tabThermopile2;
		private System.Windows.Forms.TextBox edAmbientReadAnalogInput32Bit;
		private System.Windows.Forms.TextBox edAmbientReadAnalogInput16Bit;
		private System.Windows.Forms.Label labAmbientReadAnalogInput32Bit;
		private System.Windows.Forms.Label labAmbientReadAnalogInput16Bit;
		private System.Windows.Forms.Button btnAmbientReadAnalogInput;
		private System.Windows.Forms.TextBox edThermopile1ReadAnalogInput32Bit;
		private System.Windows.Forms.TextBox edThermopile1ReadAnalogInput16Bit;
		private System.Windows.Forms.Label labThermopile1ReadAnalogInput32Bit;
		private System.Windows.Forms.Label labThermopile1ReadAnalogInput16Bit;
		private System.Windows.Forms.Button btnThermopile1ReadAnalogInput;
		private System.Windows.Forms.Button btnThermopile1Ds401ReadSettings;
		private System.Windows.Forms.Button btnThermopile1WriteDs401;
		private System.Windows.Forms.CheckBox cbThermopile1InterruptEnable;
		private System.Windows.Forms.CheckBox cbThermopile1InputIncreased;
		private System.Windows.Forms.CheckBox cbThermopile1InputReduced;
		private System.Windows.Forms.CheckBox cbThermopile1InputChanged;
		private System.Windows.Forms.CheckBox cbThermopile1InputBelowLowerLimit;
		private System.Windows.Forms.CheckBox cbThermopile1UpperLimitExceeded;
		private System.Windows.Forms.TextBox edThermopile1InterruptPositiveDelta;
		private System.Windows.Forms.TextBox edThermopile1InterruptNegativeDelta;
		private System.Windows.Forms.TextBox edThermopile1InterruptLowerLimit;
		private System.Windows.Forms.TextBox edThermopile1InterruptDelta;
		private System.Windows.Forms.TextBox edThermopile1InterruptUpperLimit;
		private System.Windows.Forms.Label labThermopile1InterruptPositiveDelta;
		private System.Windows.Forms.Label labThermopile1NegativeDelta;
		private System.Windows.Forms.Label labThermopile1InterruptDelta;
		private System.Windows.Forms.Label labThermopile1InterruptLowerLimit;
		private System.Windows.Forms.Label labThermopile1InterruptUpperLimit;
		private System.Windows.Forms.TextBox edThermopile1Offset;
		private System.Windows.Forms.Label labThermopile1Offset;
		private System.Windows.Forms.TextBox edThermopile1ScalingInteger;
		private System.Windows.Forms.Label labThermopile1ScalingInteger;
		private System.Windows.Forms.TextBox edThermopile2ReadAnalogInput32Bit;
		private System.Windows.Forms.TextBox edThermopile2ReadAnalogInput16Bit;
		private System.Windows.Forms.Label labThermopile2ReadAnalogInput32Bit;
		private System.Windows.Forms.Label labThermopile2ReadAnalogInput16Bit;
		private System.Windows.Forms.Button btnThermopile2ReadAnalogInput;
		private System.Windows.Forms.Button btnThermopile2Ds401ReadSettings;
		private System.Windows.Forms.Button btnThermopile2WriteDs401;
		private System.Windows.Forms.CheckBox cbThermopile2InterruptEnable;
		private System.Windows.Forms.CheckBox cbThermopile2InputIncreased;
		private System.Windows.Forms.CheckBox cbThermopile2InputReduced;
		private System.Windows.Forms.CheckBox cbThermopile2InputChanged;
		private System.Windows.Forms.CheckBox cbThermopile2InputBelowLowerLimit;
		private System.Windows.Forms.CheckBox cbThermopile2UpperLimitExceeded;
		private System.Windows.Forms.TextBox edThermopile2InterruptPositiveDelta;
		private System.Windows.Forms.TextBox edThermopile2InterruptNegativeDelta;
		private System.Windows.Forms.TextBox edThermopile2InterruptLowerLimit;
		private System.Windows.Forms.TextBox edThermopile2InterruptDelta;
		private System.Windows.Forms.TextBox edThermopile2InterruptUpperLimit;
		private System.Windows.Forms.Label labThermopile2InterruptPositiveDelta;
		private System.Windows.Forms.Label labThermopile2NegativeDelta;
		private System.Windows.Forms.Label labThermopile2InterruptDelta;
		private System.Windows.Forms.Label labThermopile2InterruptLowerLimit;
		private System.Windows.Forms.Label labThermopile2InterruptUpperLimit;
		private System.Windows.Forms.TextBox edThermopile2Offset;
		private System.Windows.Forms.Label labThermopile2Offset;
		private System.Windows.Forms.TextBox edThermopile2ScalingInteger;
		private System.Windows.Forms.Label labThermopile2ScalingInteger;
		private System.Windows.Forms.TextBox edInternalSettingsId;
		private System.Windows.Forms.Label labInternalSettingsId;
		private System.Windows.Forms.Button btnReadTemparatureLogFile;
		private System.Windows.Forms.DataGridView viewLogFileData;
		private System.Data.DataSet LogFileData;
		private System.Windows.Forms.OpenFileDialog openLogFile;
		private System.Data.DataTable logFileDataTable;
		private System.Data.DataColumn clTime;
		private System.Data.DataColumn clAmbientTemp;
		private System.Data.DataColumn clThermopile1Temp;
		private System.Data.DataColumn clThermopile2Temp;
		private System.Data.DataColumn cLFilteredAmbientTemp;
		private System.Data.DataColumn clFilteredThermopile1Temp;
		private System.Data.DataColumn clFilteredThermopile2Temp;
		private System.Windows.Forms.Button btnCreateDiagramFromLogFile;
		private System.Windows.Forms.Button btnStartEndLog;
		private System.Windows.Forms.TabPage tabDiagram;
		private System.Windows.Forms.Button btnManualOk;
		private System.Windows.Forms.Button btnTimeWindowOk;
		private System.Windows.Forms.TextBox edTimeWindowEnd;
		private System.Windows.Forms.TextBox edTimeWindowStart;
		private System.Windows.Forms.Label labEndTimeWindow;
		private System.Windows.Forms.Label labStartTimeWindow;
		private System.Windows.Forms.Label labTimeWindow;
		private System.Windows.Forms.Label labTimeRange;
		private System.Windows.Forms.TextBox edTimeRange;
		private System.Windows.Forms.Button btnCreateDiagram;
		private System.Windows.Forms.CheckBox cbShowThermopile2Temperature;
		private System.Windows.Forms.CheckBox cbShowFilteredThermopile2Temperature;
		private System.Windows.Forms.CheckBox cbShowFilteredThermopile1Temperature;
		private System.Windows.Forms.CheckBox cbShowThermopile1Temperature;
		private System.Windows.Forms.CheckBox cbShowAmbientTemperature;
		private System.Windows.Forms.CheckBox cbShowFilteredAmbientTemperature;
		private System.Windows.Forms.ComboBox dDiagramTime;
		private System.Windows.Forms.Timer interruptDiagram;
		private System.Windows.Forms.TextBox edInfoSN;
		private System.Windows.Forms.Label labInfoSN;
		private System.Windows.Forms.TextBox edAvgFilterLength;
		private System.Windows.Forms.Label labAvgFilter;
		private System.Windows.Forms.Button btnPyrometerSensorDataReload;
		private System.Windows.Forms.Button btnWriteAvgFilter;
		private System.Windows.Forms.Label labFiltered;
		private System.Windows.Forms.CheckBox cbAutoReloadPyrometer;
		private System.Windows.Forms.Label labTemperature;
		private System.Windows.Forms.Label labAmbientTemperature;
		private System.Windows.Forms.TextBox edFilteredThermopile2Temperature;
		private System.Windows.Forms.Label labThermopil1Temperature;
		private System.Windows.Forms.TextBox edThermopile2Temeprature;
		private System.Windows.Forms.Label labThermopil2Temperature;
		private System.Windows.Forms.TextBox edFilteredThermopile1Temperature;
		private System.Windows.Forms.TextBox edAmbientTemperature;
		private System.Windows.Forms.TextBox edThermopile1Temperature;
		private System.Windows.Forms.TextBox edFilteredAmbientTemperature;
		private System.Windows.Forms.Label labLogFileName;
		private System.Windows.Forms.TextBox edLogFileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewAmbient;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewThermopile1;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewThermopile2;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewFilteredAmbient;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewFilteredThermopile1;
		private System.Windows.Forms.DataGridViewTextBoxColumn viewFilteredThermopile2;
		private System.Windows.Forms.TabPage tabPassword;
		private System.Windows.Forms.TextBox edPasswordProtection;
		private System.Windows.Forms.Button btnPasswordOk;
		private System.Windows.Forms.Label labPasswordProtection;
		private System.Windows.Forms.Label labPasswordSet;
		private System.Windows.Forms.Timer interruptReadLogFile;
		private System.Windows.Forms.Label labTxtState;
		private System.Windows.Forms.GroupBox groupPyrometerSettings;
		private System.Windows.Forms.Button btnAmbientDs401ReadSettings;
		private System.Windows.Forms.Button btnAmbientWriteDs401;
		private System.Windows.Forms.GroupBox grpAmbientAnalogInputSettings;
		private System.Windows.Forms.CheckBox cbAmbientInterruptEnable;
		private System.Windows.Forms.CheckBox cbAmbientInputIncreased;
		private System.Windows.Forms.CheckBox cbAmbientInputReduced;
		private System.Windows.Forms.CheckBox cbAmbientInputChanged;
		private System.Windows.Forms.CheckBox cbAmbientInputBelowLowerLimit;
		private System.Windows.Forms.CheckBox cbAmbientUpperLimitExceeded;
		private System.Windows.Forms.TextBox edAmbientInterruptPositiveDelta;
		private System.Windows.Forms.TextBox edAmbientInterruptNegativeDelta;
		private System.Windows.Forms.TextBox edAmbientInterruptLowerLimit;
		private System.Windows.Forms.TextBox edAmbientInterruptDelta;
		private System.Windows.Forms.TextBox edAmbientInterruptUpperLimit;
		private System.Windows.Forms.Label labAmbientInterruptPositiveDelta;
		private System.Windows.Forms.Label labAmbientNegativeDelta;
		private System.Windows.Forms.Label labAmbientInterruptDelta;
		private System.Windows.Forms.Label labAmbientInterruptLowerLimit;
		private System.Windows.Forms.Label labAmbientInterruptUpperLimit;
		private System.Windows.Forms.TextBox edAmbientOffset;
		private System.Windows.Forms.Label labAmbientOffset;
		private System.Windows.Forms.TextBox edAmbientScalingInteger;
		private System.Windows.Forms.Label labAmbientScalingInteger;
		private System.Windows.Forms.GroupBox grpAmbientTriggerSelection;
		private System.Windows.Forms.GroupBox grpAmbientReadAnalogInput;
		private System.Windows.Forms.TextBox edAmbientInterruptLowerLimitHex;
		private System.Windows.Forms.TextBox edAmbientInterruptUpperLimitHex;
		private System.Windows.Forms.TextBox edAmbientInterruptPositiveDeltaHex;
		private System.Windows.Forms.TextBox edAmbientInterruptNegativeDeltaHex;
		private System.Windows.Forms.TextBox edAmbientInterruptDeltaHex;
		private System.Windows.Forms.GroupBox grpTermopile1AnalogInputSettings;
		private System.Windows.Forms.GroupBox grpTermopile1TriggerSelection;
		private System.Windows.Forms.GroupBox grpTermopile1ReadAnalogInput;
		private System.Windows.Forms.TextBox edThermopile1InterruptPositiveDeltaHex;
		private System.Windows.Forms.TextBox edThermopile1InterruptNegativeDeltaHex;
		private System.Windows.Forms.TextBox edThermopile1InterruptDeltaHex;
		private System.Windows.Forms.TextBox edThermopile1InterruptLowerLimitHex;
		private System.Windows.Forms.TextBox edThermopile1InterruptUpperLimitHex;
		private System.Windows.Forms.GroupBox grpTermopile2AnalogInputSettings;
		private System.Windows.Forms.GroupBox grpTermopile2ReadAnalogInput;
		private System.Windows.Forms.GroupBox grpTermopile2TriggerSelection;
		private System.Windows.Forms.TextBox edThermopile2InterruptPositiveDeltaHex;
		private System.Windows.Forms.TextBox edThermopile2InterruptNegativeDeltaHex;
		private System.Windows.Forms.TextBox edThermopile2InterruptDeltaHex;
		private System.Windows.Forms.TextBox edThermopile2InterruptLowerLimitHex;
		private System.Windows.Forms.TextBox edThermopile2InterruptUpperLimitHex;
		private System.Windows.Forms.Label labPluginTitle;
		private System.Windows.Forms.Label labPluginTitleVersion;
		#endregion


		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Pyrometer()
		{
			//Required designer variable.
			InitializeComponent();

			// set the plugin's display name and image into the treeView
			this.displayName = "Pyrometer";
			this.displayImage = Resource.Temperature;
            // Runs the password handler once during construction, with null as both sender and
            // event arguments, so that handler cannot rely on either argument. This happens before
            // Temperatursensor_Load, while every device helper field is still null.
            btnSetPassword_Click(null, null);
		}

		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Adds nothing to the base initialization. The CAN helpers are built in the Load handler
		/// instead.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
		}
		#endregion
		
		#region Temperatursensor_Load
		/// <summary>
		/// load some initial values and check if not available
		/// </summary>
		private void Temperatursensor_Load(object sender, System.EventArgs e)
		{
			logFile = new LogFileHandler();
			// comm has to exist before the other helpers, because each of them is handed this
			// instance.
			comm = new CanOpenCommunication(canOpen);
			eepromFunctions = new EepromFunctions(canOpen, comm, CanNode.NodeId);
			passwordAccess = new PasswordAccess(canOpen, comm,CanNode.NodeId);
			serialNumber = new Serialnumber(canOpen, comm, canNode.NodeId);
			diagnose = new DiagnoseData(canOpen, comm, canNode.NodeId);
			pyrometerData = new PyrometerData(canOpen, comm, canNode.NodeId);
			ds401Data = new Ds401Data(canOpen, comm, canNode.NodeId);
			config = new ReadConfiguration(canOpen, comm, canNode.NodeId);
			nmtCommands = new NmtCommand(canOpen, comm, canNode.NodeId);
			// The NMT start command is sent before any of the device reads below, so those reads
			// address a node that has already been started.
			nmtCommands.StartRemoteNode();
			
			
			// Commands are added in the order the helper returns them. Setting SelectedIndex to 0
			// afterwards throws if that list is empty, and Load has no surrounding try, so the
			// rest of start-up would then not run.
			foreach (string item in eepromFunctions.GetEepromCommandList())
			{
				cbEepromCommand.Items.Add(item);
			}
			cbEepromCommand.SelectedIndex = 0;
			// loadDiagnose and the sensor-data part of loadPyrometer catch their own exceptions
			// and report them on their buttons. A device that does not answer therefore leaves
			// fields unchanged or marked Unavailable instead of stopping Load.
			loadDiagnose();
			loadPyrometer();
			// The error-code read is the one step here wrapped in its own try. If it fails, the
			// message appears on the Read Error Codes button and start-up continues with the
			// diagram settings.
			try
			{
				readPyrometerErrorCodes();
			}
			catch (Exception ex)
			{
				errorProvider.SetError(btnReadErrorCodes, ex.Message);
			}
			
			setDefaultDiagramSettings();
			// These selections expect the combo boxes to already hold their items. Index 1 needs
			// at least two entries in dDiagramTime, and index 0 needs at least one entry in each
			// filter list; otherwise setting the index throws.
			dDiagramTime.SelectedIndex = 1;
			dFirDigitalFilter.SelectedIndex = 0;
			dIirDigitalFilter.SelectedIndex = 0;
			// Shows the version number of the assembly that contains this code, read from its
			// metadata at run time.
			labPluginTitleVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
		#endregion
		
		#region load
		/// <summary>
		/// Loads all pyrometer data at once
		/// </summary>
		private void loadPyrometer()
		{
			// Sensor data is loaded first, then the internal settings. There is no try here, so
			// anything loadPyrometerInternalSettings throws reaches the caller.
			loadPyrometerSensorData();
			loadPyrometerInternalSettings();
		}
		#endregion
		
		#region HeatDetector_SizeChanged
		private void HeatDetector_SizeChanged(object sender, System.EventArgs e)
		{

		}
		#endregion
		
		#region interruptReloadSensorData_Tick
		/// <summary>
		/// Each tick re-reads all six temperatures. The read path catches its own exceptions, so a
		/// failing device shows a message on the reload button and does not end the timer event
		/// with an exception.
		/// </summary>
		private void interruptReloadSensorData_Tick(object sender, System.EventArgs e)
		{
			loadPyrometerSensorData();
		}
		#endregion

		
		#region heatDetectorTabs_SelectedIndexChanged
		/// <summary>
		/// Different settings, depending on the selected tab
		/// </summary>
		private void heatDetectorTabs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The tab indices follow the designer order of heatDetectorTabs and
			// tabPyrometerControl. Inserting or reordering tabs changes which branch runs.
			if (heatDetectorTabs.SelectedIndex == 1)
			{
				// On the first inner page, the average filter length is read from the device and
				// polling is switched on through the checkbox. The checkbox's CheckedChanged
				// handler then enables the timer.
				if (tabPyrometerControl.SelectedIndex == 0)
				{
					int filter = pyrometerData.ReadAvgFilterLength();
					edAvgFilterLength.Text = filter.ToString();
					if (!cbAutoReloadPyrometer.Checked)
					{
						cbAutoReloadPyrometer.Checked = true;
					}
				}
				else if (tabPyrometerControl.SelectedIndex == 2)
				{

					// Leaving the live page stops polling only while diagramForm is null. As long
					// as a diagram form exists, the timer keeps running.
					if (diagramForm == null)
					{
						cbAutoReloadPyrometer.Checked = false;
					}
				}
				else 
				{
					if (diagramForm == null)
					{
						cbAutoReloadPyrometer.Checked = false;
					}
				}
			}
			else if (heatDetectorTabs.SelectedIndex == 2)
			{
				// Each time this tab is shown, the DS401 settings of all three channels are read
				// one after another. The tab event's sender and arguments are passed on, so those
				// handlers must not assume the sender is their own button.
				btnAmbientDs401ReadSettings_Click(sender, e);
				btnThermopile1Ds401ReadSettings_Click(sender, e);
				btnThermopile2Ds401ReadSettings_Click(sender, e);
			}
			
			else
			{
				// Every other top-level tab stops polling under the same diagramForm rule.
				if (diagramForm == null)
				{
					cbAutoReloadPyrometer.Checked = false;
				}
			}
		}
		#endregion


		#region interruptNoDeviceFound
		private void interruptNoDeviceFound_Tick(object sender, System.EventArgs e)
		{
			// Alternates between setting and clearing the error text on both controls.
			// ErrorProvider removes its icon when given an empty string, so the marker blinks with
			// a period of two ticks.
			if (!interruptDeviceNotFound)
			{
				errorProvider.SetError(labNoDeviceFound, "");
				errorProvider.SetError(edInitErrorCode, "");
				interruptDeviceNotFound = true;
			
			}
			else
			{
				errorProvider.SetError(labNoDeviceFound, "No Device Found");
				errorProvider.SetError(edInitErrorCode, "No Device Found");
				interruptDeviceNotFound = false;
			}
		}
		#endregion
		
		#region btnReloadDiagnose_Click
		/// <summary>
		/// Reload diagnostic values
		/// </summary>
		private void btnReloadDiagnose_Click(object sender, System.EventArgs e)
		{
			loadDiagnose();
		}
		#endregion
		
		#region loadDiagnose
		/// <summary>
		/// read every diagnostic value and convert it into the pyrometer accurate value
		/// </summary>
		private void loadDiagnose()
		{
			// The cursor is restored after the try/catch. Because the catch takes every Exception,
			// the reset is reached both on success and on failure.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; // show wait cursor
			try
			{
				// GetDiagnose is called once, before all of the individual getters. The getters
				// take no arguments and are only called after it.
				diagnose.GetDiagnose();
				// If any call in this block throws, the fields filled before it already show new
				// values while the remaining ones keep their old text. The message then goes to
				// the reload button.
				edSoftwareVersion.Text = diagnose.GetSwVersion();
				edHWVersion.Text = diagnose.GetHwVersion();
				edHWVariant.Text = diagnose.GetHwVariant();
				edExternalPowerSupply.Text = diagnose.GetExternalPowerSupply();
				edInternalVoltage5V.Text = diagnose.GetInternalVoltage5V();
				edInternalVoltage33V.Text = diagnose.GetInternalVoltage33V();
				edInternalVoltage18V.Text = diagnose.GetInternalVoltage18V();
				edTotalOperationTime.Text = diagnose.GetOperationTime();
	    		
				// The local variable shadows the serialNumber field, which is why the field has to
				// be reached through this.
				uint serialNumber = this.serialNumber.ReadSerialNumber();
            	edInfoSN.Text = System.Convert.ToString(serialNumber);
				
				// Clears an earlier error only when every read above succeeded.
				errorProvider.SetError(this.btnReloadDiagnose, "");
			}
			catch (Exception ex)
			{
				errorProvider.SetError(this.btnReloadDiagnose, ex.Message);
			}
			System.Windows.Forms.Cursor.Current = Cursors.Default; // back to normal cursor
		}
		#endregion
		
		#region btnPyrometerSensorDataReload
		#region cbAutoReloadPyrometer_CheckedChanged
		private void cbAutoReloadPyrometer_CheckedChanged(object sender, System.EventArgs e)
		{
			// The timer is switched only here. The tab handler changes only the checkbox, and this
			// event carries that change into interruptReloadSensorData.Enabled.
			if (cbAutoReloadPyrometer.Checked)
			{
				interruptReloadSensorData.Enabled = true;
			}
			else
			{
				interruptReloadSensorData.Enabled = false;
			}
		}
		#endregion

		
		#region btnPyrometerSensorDataReload_Click
		/// <summary>
		/// Reload pyrometer sensor data
		/// </summary>
		private void btnPyrometerSensorDataReload_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;// show wait cursor
			try
			{

				// loadPyrometerSensorData catches its own read errors, including those while
				// reading the error codes, and reports them on this same button. This catch only
				// sees failures outside those inner tries.
				loadPyrometerSensorData();
				errorProvider.SetError(this.btnPyrometerSensorDataReload, "");
			}
			catch (Exception ex)
			{
				errorProvider.SetError(this.btnPyrometerSensorDataReload, ex.Message);
			}
			System.Windows.Forms.Cursor.Current = Cursors.Default;  // back to normal cursor
		}
		#endregion
		#endregion
		
		#region loadPyrometerSensorData
		/// <summary>
		/// Read the sensor data and convert it in a human readable temperature and scale Kelvin to Celsius
		/// </summary>
		private void loadPyrometerSensorData()
		{
			// The error code is checked first, and the data is read only if that check passes. A
			// failure in the check itself counts the same as a failed check.
			bool sensorDataOk;
			try
			{
				sensorDataOk = readErrorCodeForSensorData();
			}
			catch (Exception ex)
			{
				errorProvider.SetError(this.btnPyrometerSensorDataReload, ex.Message);
				// A failed error-code read is handled like corrupt data, so all six boxes below
				// are set to Unavailable.
				sensorDataOk = false;
			}
			if (sensorDataOk == true)
			{
				try
				{
					// Indices 0 to 2 fill the filtered ambient, thermopile 1 and thermopile 2
					// boxes, and indices 3 to 5 fill the unfiltered ones. If the array is shorter
					// than six, the catch is reached after the earlier boxes have already been
					// updated.
					int[] temperature = this.pyrometerData.GetPyrometerSensorData();
					// Each value is converted once for the comparison and again for display. For
					// example, a converted -69.5 is shown, while -75 becomes Unavailable.
					if (kelvinToCelcius(temperature[0]) >= ILLEGAL_VALUE)
					{
						this.edFilteredAmbientTemperature.Text = System.Convert.ToString(kelvinToCelcius(temperature[0]));
					}
					else
					{
						this.edFilteredAmbientTemperature.Text = "Unavailable";	
					}
					if (kelvinToCelcius(temperature[1]) >= ILLEGAL_VALUE)
					{
						this.edFilteredThermopile1Temperature.Text = System.Convert.ToString(kelvinToCelcius(temperature[1]));
					}
					else
					{
						this.edFilteredThermopile1Temperature.Text = "Unavailable";	
					}
					if (kelvinToCelcius(temperature[2]) >= ILLEGAL_VALUE)
					{
						this.edFilteredThermopile2Temperature.Text = System.Convert.ToString(kelvinToCelcius(temperature[2]));
					}
					else
					{
						this.edFilteredThermopile2Temperature.Text = "Unavailable";	
					}
					if (kelvinToCelcius(temperature[3]) >= ILLEGAL_VALUE)
					{
						this.edAmbientTemperature.Text = System.Convert.ToString(kelvinToCelcius(temperature[3]));
					}
					else
					{
						this.edAmbientTemperature.Text = "Unavailable";	
					}
					if (kelvinToCelcius(temperature[4]) >= ILLEGAL_VALUE)
					{
						this.edThermopile1Temperature.Text = System.Convert.ToString(kelvinToCelcius(temperature[4]));
					}
					else
					{
						this.edThermopile1Temperature.Text =  "Unavailable";	
					}
					if (kelvinToCelcius(temperature[5]) >= ILLEGAL_VALUE)
					{
						this.edThermopile2Temeprature.Text = System.Convert.ToString(kelvinToCelcius(temperature[5]));
					}
					else
					{
						this.edThermopile2Temeprature.Text =  "Unavailable";	
					}
					
					// Cleared only after all six boxes have been written without an exception.
					errorProvider.SetError(this.btnPyrometerSensorDataReload, "");
				}
				catch (Exception ex)
				{
					errorProvider.SetError(this.btnPyrometerSensorDataReload, ex.Message);
				}
			}
			else
			{
				// When the check fails, all six boxes are overwritten, so readings from an earlier
				// tick do not stay on screen.
				this.edFilteredAmbientTemperature.Text = "Unavailable";
				this.edFilteredThermopile1Temperature.Text = "Unavailable";
				this.edFilteredThermopile2Temperature.Text = "Unavailable";
				this.edAmbientTemperature.Text = "Unavailable";
				this.edThermopile1Temperature.Text =  "Unavailable";
				this.edThermopile2Temeprature.Text =  "Unavailable";
			}
		}
		
		/// <summary>
		/// Returns true unless the third entry of the device's error-code list matches the exact
		/// text for corrupt sensor data. Any other text, including other error codes, counts as OK.
		/// A list with fewer than three entries, or a failed read, throws, and
		/// loadPyrometerSensorData turns that into false.
		/// </summary>
		private bool readErrorCodeForSensorData()
		{
			string[] errorCodes = pyrometerData.ReadErrorCodes();
			bool stateOk = false;
			if (errorCodes[2] != "0x13: Corrupt Sensor Data")
			{
		    	stateOk = true;
			}
			return stateOk;		
		}
		#endregion
		
		#region btnWriteAvgFilter_Click
		/// <summary>
		/// Only passes the click on; all validation and error reporting happen in writeAvgFilter.
		/// </summary>
		private void btnWriteAvgFilter_Click(object sender, System.EventArgs e)
		{
			writeAvgFilter();
		}
		
		/// <summary>
		/// The box is parsed up to three times. Empty or non-numeric text raises FormatException,
		/// and a number outside the Int32 range raises OverflowException; both are shown on the
		/// write button. Only values from 1 to 65535 are sent. For example, 0 or 70000 produces the
		/// range message and nothing is written.
		/// </summary>
		private void writeAvgFilter()
		{
			try
			{
			    if (System.Convert.ToInt32(edAvgFilterLength.Text) >= 1 && System.Convert.ToInt32(edAvgFilterLength.Text) <= 65535)
				{
					this.pyrometerData.WriteAvgFilterLength(System.Convert.ToInt32(edAvgFilterLength.Text));
					errorProvider.SetError(this.btnWriteAvgFilter, "");
				}
				else
				{
					errorProvider.SetError(this.btnWriteAvgFilter, "Value not in allowed range\nRange: 1 to 65535");
				}
			}
			catch(Exception ex)
			{
				errorProvider.SetError(this.btnWriteAvgFilter, ex.Message);
			}
		}
		#endregion
		
		#region edAvgFilterLength_KeyPress
		private void edAvgFilterLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits and backspace pass through unchanged, since the self-assignment keeps them as
			// they are. Every other key, including the minus sign, the decimal point and letters,
			// is replaced by the null character instead of being passed on.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == BACKSPACE )
			{
				e.KeyChar = e.KeyChar;
			}
			else
			{
				e.KeyChar = '\0';
			}
		}
		#endregion
	}
}

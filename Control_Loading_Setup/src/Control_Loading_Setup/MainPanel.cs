/*
 * MainPanel is the "Control Loading Setup" plugin panel: it holds the device connection helpers,
 * adjustment workflows, cached device readings and the Windows Forms controls for a force-feedback
 * device. The live gauges are refreshed in two ways. updateGauges makes one batched UpdateValues
 * request for position, velocity and whichever force value forceSensorGaugeView selects, then
 * redraws each gauge from the cached values. Each single-gauge method can instead fetch its own
 * value first when updateLocal is true. initForceProfileDiagram sets the diagram range and X axis,
 * then fills both profile channels with zeros.
 */
using System.Windows.Forms;
using VelbeFen.CanPlugin;
using GaugeControl;
using StatePanelControl;
using System.Threading;
using System.Drawing.Drawing2D;
using StepArrowControl;
using VelbeFen.LineDiagram;
using VelbeFen.LineDiagram.Scale.Axis;

namespace Control_Loading_Setup
{
    public partial class MainPanel : CanPluginBase
    {
        // Html file docus/Control_Loading_Setup.html
        private const string HTML_HELP_FILE_LOCATION = "Control_Loading_Setup.html";

        /// <summary>
        /// Starts with a backslash, so it is a relative file name fragment rather than a complete
        /// path.
        /// </summary>
        private const string ADJ_CONFFILE_LOCATION = "\\Adjustments.cfg";

        // Time in [ms]
        private const int TURBULENCE_TIME_FACTOR = 10;
        /// <summary>
        /// The eleven digital inputs sit on consecutive bits starting at 16, so input n is bit 15 +
        /// n. For example, input 1 is bit 16 and input 11 is bit 26. Renumbering one constant
        /// breaks that run.
        /// </summary>
        private const int DIGITAL_INPUT_1_BIT = 16;
        private const int DIGITAL_INPUT_2_BIT = 17;
        private const int DIGITAL_INPUT_3_BIT = 18;
        private const int DIGITAL_INPUT_4_BIT = 19;
        private const int DIGITAL_INPUT_5_BIT = 20;
        private const int DIGITAL_INPUT_6_BIT = 21;
        private const int DIGITAL_INPUT_7_BIT = 22;
        private const int DIGITAL_INPUT_8_BIT = 23;
        private const int DIGITAL_INPUT_9_BIT = 24;
        private const int DIGITAL_INPUT_10_BIT = 25;
        private const int DIGITAL_INPUT_11_BIT = 26;

        //Bit in User Permission
        private const int PERMISSIONS_SAFE_FF_MODE_BIT = 19;
        /// <summary>
        /// Bit position within the user permission value, in the same numbering as
        /// PERMISSIONS_SAFE_FF_MODE_BIT above it.
        /// </summary>
        private const int PERMISSIONS_HM_MODE_BIT = 6;
        /// <summary>
        /// Zero-valued selector used for FF mode settings updates. It stands alongside the sixteen
        /// cbModeSettingsBit checkboxes (bits 0 to 15).
        /// </summary>
        private const int FF_MODE_SETTINGS_UPDATE_BIT_ALL = 0;

        //Number of Part for the forceprofile 
        private const int FORCE_PROFILE_PART_NR_MIN = 1;
        /// <summary>
        /// Inclusive bounds for the force profile part number, so valid parts run from 1 to 20.
        /// </summary>
        private const int FORCE_PROFILE_PART_NR_MAX = 20;

        /// <summary>
        /// Positions of pages within tabForceFeedbackControl, addressed by index. They must follow
        /// the order in which the tab pages are added.
        /// </summary>
        private const int GENERAL_SETTINGS_TAB_PAGE_INDEX = 0;
        private const int FORCE_PROFILE_TAB_PAGE_INDEX = 1;
        private const int EXPERT_PROFILE_TAB_PAGE_INDEX = 2;

        // Status update interval
        private const int AUTOUPDATE_INTERVAL = 60;

        // Auto update default status
        private const bool DEFAULT_AUTOUPDATE = false;

        //Channel choice for graphical force profile overview
        private const int RAW_FORCE_PROFILE_CHANNEL = 0;
        /// <summary>
        /// Indexes into lineDiagram.Channels. initForceProfileDiagram writes to both, so the
        /// diagram needs at least two channels.
        /// </summary>
        private const int FORCE_PROFILE_CHANNEL = 1;

        // Marker type of diagramm
        private const int FORCE_MARKER = 0;

        /// <summary>
        /// Device access objects: the CANopen connection plus wrappers for settings, operations and
        /// EEPROM work. They are used by the gauge methods below through deviceSettings.
        /// </summary>
        private CANopenConnection connection;
        private EliteDeviceSettings deviceSettings;
        private EliteDeviceOperations deviceOperations;
        private EliteEEPROMOperations eepromOperations;

        /// <summary>
        /// Workflow objects for the DMS offset, force scale and software limit adjustments. Each
        /// has its own group box and step-arrow container on the adjustments page.
        /// </summary>
        private DMSOffsetAdjustment adjustDmsOffset;
        private ForceScaleAdjustment adjustForceScale;
        private SoftwareLimitAdjustment adjustSoftLimit;

        /// <summary>
        /// Adjustment values together with their nested reference-value set.
        /// </summary>
        private AdjustmentValues adjValues;
        private AdjustmentValues.ReferenceValues adjRefValues;

        /// <summary>
        /// Selects what gaugeForceSensor shows: ADC channel 5 or the force sensor. With any other
        /// value, the force gauge is left unchanged and no force property is requested.
        /// </summary>
        private ForceSensorGaugeView forceSensorGaugeView;
        private LogWindow logWindow;
        private ContAdjustmentNotDefault contAdjNotDefault;
        private InitializationCommand initComponentsState;
        private Logger logger;

        //Diagramm for the graphical force profile visualisation
        protected LineDiagram lineDiagram;

        /// <summary>
        /// Identity data read from the device: name, serial number and software version, kept both
        /// as a string and as an int.
        /// </summary>
        private string deviceName;
        private uint serialNr;
        private string softVers;
        private int i32SoftwareVersion;
        private int i32DisplayFind;
        private int i32FollowingErrorMax;
        private int iCalibLeft;
        /// <summary>
        /// The left and right minimums start at 1000 rather than 0, while the maximums start at 0.
        /// </summary>
        private int MinValueLeft = 1000;
        private int MaxValueLeft;
        private int iCalibRight;
        private int MinValueRight = 1000;
        private int MaxValueRight;
        private int ValueBrake;
        private int iCustomizedDeviceType;
        private string dllPath;
        private int defaultFFSensorErrorMax;

        /// <summary>
        /// volatile means every read of autoUpdate sees the most recent write from any thread. This
        /// matters if the flag is toggled on one thread and checked on another.
        /// </summary>
        private volatile bool autoUpdate;
        private bool autoUpdateWasEnabled;
        private bool pluginInit;
        private bool suppressAutoUpdate;
        private bool softLimitAdjTestRunning;

        /// <summary>
        /// Counters and the enable flag for the axis test run by timTestAxis.
        /// </summary>
        private int iTimeTest;
        private int iTimeTestTick;
        private bool EnableAxisTest = false;

        /// <summary>
        /// Bus voltage and drive temperature, each stored as a current reading next to a start
        /// reading, so the change during a test can be compared.
        /// </summary>
        private short iBusVoltage;
        private short iStartBusVoltage;
        private short iDriveTemp;
        private short iStartDriveTemp;

        /// <summary>
        /// Change flags for the force and position conversion factors. Both start false.
        /// </summary>
        private bool bForceConversionFactorChange = false;
        private bool bPositionConversionFactorChange = false;

        /// <summary>
        /// Both factors start at 1, the neutral value for multiplication.
        /// </summary>
        private double dForceConversionFactor = 1;
        private double dPositionConversionFactor = 1;
        private short iHardwareType;
        /// <summary>
        /// Trim starts at -1000000 instead of 0.
        /// </summary>
        private int iTrim = -1000000;

        /// <summary>
        /// Position limits, min/max positions, test type and encoder increments recorded for the
        /// axis test.
        /// </summary>
        private short iCustomDeviceType;
        private int userPosLimitTest;
        private int userPosLimitNegTest;
        private int minPosTest;
        private int maxPosTest;
        private int iTestType;
        private int iEncoderIncrements;

        /* Conversion Factors */
        private double fUserFactorPosition;
        /// <summary>
        /// Force counterpart of fUserFactorPosition. The matching txtUserFactorForce and
        /// txtUserFactorPosition text boxes appear among the controls.
        /// </summary>
        private double fUserFactorForce;

        /* Friction Tests */
        private int iFilterForce;
        /// <summary>
        /// The minimum friction starts at 10000, so the first real measurement below that replaces
        /// it. The friction unit text defaults to "N".
        /// </summary>
        private int iMinFriction = 10000;
        private int iAverageFrictionForce;
        private double fCalcFrictionForce;
        private string sUnit = "N";
        private int iCheckFrictionTimer;
        private int iMaxFriction;
        private int iCountAverage;
        private int iSetIminFriction = 10;
        private double fFrictionLimit;
        private double fFrictionOffset;

        /*Encoder */
        private int iEncoderMaxError;
        /// <summary>
        /// Encoder factor and status words: manufacturer status, plus the master and external
        /// control values prefixed Cre.
        /// </summary>
        private int encoderFactor;
        private int iManufacturerStatus;
        private int iCreMaster;
        private int iCreExternalControl;
        /* Hall Difference */
        private int iGER1197SettingsVar = 1;

        // Hold path for html file
        private string htmlHelpFilePath = null;
        /// <summary>
        /// Running total, count and maximum for a button-related measurement. All start at zero.
        /// </summary>
        private int TotValueBut = 0;
        private int CountBut = 0;
        private int ValueMaxBut = 0;
        /// <summary>
        /// These three have no access modifier, so C# makes them private like the fields above.
        /// </summary>
        int iAutoUpdateError;
        int iResetAutoUpdateError;
        int iDiffCounter;

        /// <summary>
        /// Container owning the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. Each one is assigned in InitializeComponent, and none can be
        /// used before that call.
        /// </summary>
        private GroupBox grpControl;
        private TabControl tabForceFeedbackControl;
        private TabPage tabGeneralSettings;
        private TabPage tabForceProfile; 
        /// <summary>
        /// One checkbox per bit of the FF mode settings. cbModeSettingsBit0 to cbModeSettingsBit15
        /// cover bits 0 to 15; bit 15 is declared further down.
        /// </summary>
        private CheckBox cbModeSettingsBit8;
        private CheckBox cbModeSettingsBit7;
        private CheckBox cbModeSettingsBit6;
        private CheckBox cbModeSettingsBit5;
        private CheckBox cbModeSettingsBit4;
        private CheckBox cbModeSettingsBit3;
        private CheckBox cbModeSettingsBit2;
        private CheckBox cbModeSettingsBit1;
        private CheckBox cbModeSettingsBit0;
        private CheckBox cbModeSettingsBit10;
        private CheckBox cbModeSettingsBit9;
        private CheckBox cbModeSettingsBit14;
        private CheckBox cbModeSettingsBit13;
        private CheckBox cbModeSettingsBit12;
        private CheckBox cbModeSettingsBit11;
        private Label labScaleFactor;
        private GroupBox grpInputs;
        private Label labIn2;
        private Label labIn1;
        private PictureBox pibIn2;
        private PictureBox pibIn1;
        private Label labTitle;
        private Button btnWriteGeneralSettings;
        private Button btnReadGeneralSettings;
        private Button btnWriteForceProfile;
        private Button btnReadForceProfile;
        private ErrorProvider errorProvider;
        private Label labPluginVersion;
        private TabPage tabExpert;
        private Button btnDeviceInitialization; 
        private StatePanel statPanDeviceStatus;
        private Gauge gaugePosition;
        private Gauge gaugeForceSensor;
        private Gauge gaugeVelocity;
        private NumericUpDown numScaleFactor;
        private Label labForceOffset;
        private NumericUpDown numForceOffset;
        private Panel panMenuStrip;
        private ToolStrip toolStrip;
        private GroupBox grpFFMode;
        private GroupBox grpSync;
        private NumericUpDown numDestinationNodeID;
        private Label labDestinationNodeID;
        private GroupBox grpLimits;
        private Label labFFSensorError;
        private NumericUpDown numFFSensorError;
        private GroupBox grpTrim;
        private Label labTrimPosition;
        private NumericUpDown numTrimStep;
        private NumericUpDown numTrimPosition;
        private Label labTrimStep;
        private Label labTrimRamp;
        private NumericUpDown numTrimRamp;
        private GroupBox grpRegulator;
        private Label labPForceDenumerator;
        private Label labPForceNumerator;
        private NumericUpDown numPMoveBack;
        private Label labPMoveBack;
        private NumericUpDown numPForceDenumerator;
        private NumericUpDown numPForceNumerator;
        private Label labTargetTorque;
        private NumericUpDown numTargetTorque;
        private ToolStripButton toolStripBtnAutoUpdate;
        private GroupBox grpOverview;
        private Label labVelocity;
        private Label labPosition;
        private Label labForce;
        private NumericUpDown numForceProfile1;
        private Label labForceProfile1;
        private Label labForceProfile2;
        private Label labForceProfile3;
        private Label labForceProfile4;
        private Label labForceProfile5;
        private NumericUpDown numForceProfile9;
        private Label labForceProfile6;
        private NumericUpDown numForceProfile8;
        private Label labForceProfile7;
        private NumericUpDown numForceProfile7;
        private Label labForceProfile8;
        private NumericUpDown numForceProfile3;
        private NumericUpDown numForceProfile6;
        private NumericUpDown numForceProfile2;
        private Label labForceProfile9;
        private NumericUpDown numForceProfile4;
        private NumericUpDown numForceProfile5;
        private Label labForceProfile;
        private GroupBox grpTurbulence;
        private Label labTurbulenceTime;
        private Label labTurbulenceForce;
        private NumericUpDown numTurbulenceForce;
        private NumericUpDown numTurbulenceTime;
        private GroupBox grpPositionMode;
        private NumericUpDown numAutopilotPosition;
        private Label labAutopilotPosition;
        private NumericUpDown numAutopilotPositionForce;
        private Label labAutopilotPositionForce;
        private CheckBox cbAutopilotMode;
        private Label labConfigFile;
        private RichTextBox rtbConfigFileResult;
        private Button btnSelectConfigFile;
        private TextBox tbConfigFilePath;
        private Button btnStartConfigFile;
        private OpenFileDialog openConfigFileDialog;
        private GroupBox grpConfigFile;
        private GroupBox grpRestoration;
        private Button btnRestoreConfiguration;
        private Label labRestoration;
        private ToolStripButton toolStripBtnUpdate;
        private ToolStripSeparator toolStripSeparator1;
        private CheckBox cbModeSettingsBit15;
        private GroupBox grpStatus;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and has its own Timer. Using
        /// the short name would be ambiguous. A Forms timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timAutoUpdate;
        private Label labInputPowerText;
        private Label labDriveTemperature;
        private Label labDriveTemperatureText;
        private Label labInputPower;
        private ToolStripButton toolStripBtnHelp;
        private TabPage tabAdjustments;
        private SaveFileDialog saveAdjLogFileDialog;
        private Button btnClearLog;
        private Button btnSaveLog;
        private GroupBox grpAdjustForceScale;
        private StepArrowContainer stepArrCtrForceScale;
        private StepArrow stepArrow7;
        private StepArrow stepArrow8;
        private StepArrow stepArrow9;
        private StepArrow stepArrow10;
        private Button btnAdjustForceScaleCancel;
        private Button btnAdjustForceScaleStart;
        private GroupBox grpAdjustDmsOffset;
        private StepArrowContainer stepArrCtrDmsOffset;
        private StepArrow stepArrow1;
        private StepArrow stepArrow2;
        private StepArrow stepArrow3;
        private StepArrow stepArrow4;
        private StepArrow stepArrow5;
        private StepArrow stepArrow6;
        private Button btnAdjustDmsOffsetCancel;
        private Button btnAdjustDmsOffsetStart;
        private GroupBox grpDeviceType;
        private Label labTargetDmsForce;
        private Label labTargetForceScaleText;
        private Label labMeasureForce;
        private Label labMeasureForceText;
        private Label labDeviceType;
        private Panel panDeviceType;
        private RadioButton rbCollective;
        private RadioButton rbElevator;
        private RadioButton rbAileron;
        private RadioButton rbPedal;
        private RadioButton rbStick;
        private Panel panErrorField;
        private Label labManualCheckForce;
        private Label labManualCheckForceTxt;
        private Label labCurrentDmsOffset;
        private Label labCurrentDmsOffsetTxt;
        private Label labCurrentForceScaleTxt;
        private Label labCurrentForceScale;
        private Button btnPrevForceGauge;
        private Button btnNextForceGauge;
        private GroupBox grpAdjustSoftwareLimit;
        private Label labAdjustSotwareLimit;
        private StepArrowContainer stepArrCtrSoftwareLimit;
        private StepArrow stepArrow11;
        private StepArrow stepArrow12;
        private StepArrow stepArrow13;
        private Button btnAdjustSoftwareLimitCancel;
        private Button btnAdjustSoftwareLimitStart;
        private RichTextBox rtbTestSoftLimitAdjustment;
        private StepArrow stepArrow14;
        private GroupBox grpSoftwareLimits;
        private NumericUpDown numNegSoftwarePositionLimit;
        private Label labNegSoftLimit;
        private NumericUpDown numSoftwarePositionLimit;
        private Label labSoftwarePositionLimit;
        private GroupBox grbForceProfile;
        private Panel panel1;
        private Label labSelecdProfileMode;
        private NumericUpDown numSelectProfileMode;
        private Label labHomeOffset;
        private NumericUpDown numHomeOffset;
        private NumericUpDown numHomingCurrentLimit;
        private Label label1;
        private Label labPositionValue;
        /// <summary>
        /// Qualified for the same reason as timAutoUpdate, since the short name Timer would clash
        /// with System.Threading.Timer.
        /// </summary>
        private System.Windows.Forms.Timer timeAdjustLimits;
        private Label labFollowingError;
        private TabPage tabClsAxisTest;
        private Label label2;
        private Label labActualTest;
        private RichTextBox rtbAxisTest;
        private Button btnStartAxisTest;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Also qualified as a Forms timer to avoid the System.Threading.Timer name clash.
        /// </summary>
        private System.Windows.Forms.Timer timTestAxis;
        private Label labBusVoltage;
        private Label labDriveTempTest;
        private Label labCALRENORDevice;
        private GroupBox grbHardware;
        private Label label6;
        private Label labFirmware;
        private Label label8;
        private Label label10;
        private Label labTestTime;
        private ProgressBar prgAxisTest;
        private Label labMinPos;
        private Label labMaxPos;
        private Label labPosLimit;
        private Button btnSwitchTest;
        private Button btnStartDurationTest;
        private GroupBox grbLoadDefaults;
        private Button btnloadDefaults;
        private Button btnSetCopilot;
        private Button btnSetPilot;
        private GroupBox grbBrakeSetup;
        private ProgressBar prBBrakeRight;
        private ProgressBar prBBrakeLeft;
        private Label labBrakeRight;
        private Label labBrakeLeft;
        private Button btnReadBrakes;
        private Button btnCalibRight;
        private Button btnCalibLeft;
        private Label labStateCalib;
        private Label label5;
        private NumericUpDown numDecreaseDetectedPosition;
        private CheckBox chkDisableSoftwareLimits;
        private GroupBox grbMiscSettings;
        private CheckBox chkPositionFromAnalog;
        private CheckBox chkDoInitAlways;
        private GroupBox grbTumb;
        private Button btnReadDisplayIO;
        private PictureBox piBCM;
        private PictureBox piBCR;
        private PictureBox piBCD;
        private PictureBox piBCL;
        private PictureBox piBCU;
        private CheckBox chkDB12;
        private CheckBox chkDB6;
        private CheckBox chkDB7;
        private CheckBox chkDB11;
        private CheckBox chkDB5;
        private CheckBox chkDB10;
        private CheckBox chkDB9;
        private CheckBox chkDB8;
        private CheckBox chkDB4;
        private CheckBox chkDB3;
        private CheckBox chkDB2;
        private Label labDisButtons;
        private Label labCollieHat;
        private CheckBox chkDB1;
        private CheckBox chkDB16;
        private CheckBox chkDB15;
        private CheckBox chkDB14;
        private CheckBox chkDB13;
        private Label labPosInmm;
        private Label labForceN;
        private Label labUserFactorForce;
        private TextBox txtUserFactorForce;
        private TextBox txtUserFactorPosition;
        private Label labUserFactorPosition;
        private Label labForceD;
        private Label labFrictionValue;
        private Label labActualForce;
        private Label labInternalPosition;
        private Label labActualPosition;
        private Button btnStartFrictionTest;
        private Label labFriction;
        private Label labResult;
        private Label labGrainyTest;
        private TabPage tabclsService;
        private GroupBox grbOperationTime;
        private Label labOperationTime;
        private Button btnReadOperationTime;
        private GroupBox grbTotalMovments;
        private Label labTotalMovement;
        private Label labAxisType;
        private ProgressBar prgSeviceTime;
        private Label labServicePoint;
        private CheckBox chkExtendedStroke;
        private CheckBox chkAutoInitDelayActive;
        private CheckBox chkEnableAutoTest;
        private Label labHallMaxDiff;
        private NumericUpDown numPosForce1;
        private Label labPosForce;
        private NumericUpDown numPosForce9;
        private NumericUpDown numPosForce8;
        private NumericUpDown numPosForce7;
        private NumericUpDown numPosForce6;
        private NumericUpDown numPosForce5;
        private NumericUpDown numPosForce4;
        private NumericUpDown numPosForce3;
        private NumericUpDown numPosForce2;
        private GroupBox grbUnlock;
        private Button btnLock;
        private Button btnUnlock;
        private Panel panel2;
        private Label label7;
        private NumericUpDown numPosForce18;
        private NumericUpDown numPosForce17;
        private NumericUpDown numPosForce16;
        private NumericUpDown numPosForce15;
        private NumericUpDown numPosForce14;
        private NumericUpDown numPosForce13;
        private NumericUpDown numPosForce12;
        private NumericUpDown numPosForce11;
        private NumericUpDown numPosForce10;
        private Label label9;
        private NumericUpDown numForceProfile18;
        private NumericUpDown numForceProfile14;
        private NumericUpDown numForceProfile10;
        private NumericUpDown numForceProfile13;
        private Label label11;
        private Label label12;
        private Label label13;
        private NumericUpDown numForceProfile11;
        private NumericUpDown numForceProfile15;
        private Label label14;
        private NumericUpDown numForceProfile12;
        private Label label15;
        private Label label16;
        private NumericUpDown numForceProfile16;
        private Label label17;
        private Label label18;
        private NumericUpDown numForceProfile17;
        private Label label19;
        private Label labPositivePart;
        private Label labNegativePart;
        private CheckBox chkDetentMode;
        private Label labCenterwindow;
        private NumericUpDown numPositionWindow;
        private Label labExtendedForceProfile;
        private PictureBox pibExtForceProfile;
        private GroupBox grbCrealet;
        private NumericUpDown numErrorTollercance;
        private Label labErrorTolerance;
        private CheckBox chkMachineSignal;
        private CheckBox chkChannelEnable;
        private NumericUpDown numStopDelay;
        private Label label21;
        private NumericUpDown numTorqueWin;
        private Label label20;
        private NumericUpDown numSensorFilter;
        private Label label22;
        private Label labIn11;
        private PictureBox pibIn11;
        private Label labIn10;
        private PictureBox pibIn10;
        private Label labIn9;
        private PictureBox pibIn9;
        private Label labIn8;
        private PictureBox pibIn8;
        private Label labIn7;
        private Label labIn6;
        private PictureBox pibIn6;
        private PictureBox pibIn7;
        private Label labIn5;
        private PictureBox pibIn5;
        private Label labIn4;
        private PictureBox pibIn4;
        private Label labIn3;
        private PictureBox pibIn3;
        private Label labTargetTorqueSet;
        private NumericUpDown numTargetTorqueCre;
        private Button btnLoadDefaultsCrealet;
        private Panel panel3;
        private Label labTurbulenceForce2;
        private Label labTurbulenceTime2;
        private Label labRampT2;
        private Label labRampT;
        private NumericUpDown numTurbulenceRamp1;
        private NumericUpDown numTurbulenceRamp2;
        private NumericUpDown numTurbulenceForce2;
        private NumericUpDown numTurbulenceTime2;
        private Label labCurrentButt;
        private Label labRampCalc;
        private Label labRampCalc2;
        private Label labRampCalc1;
        private Label labType;
        private Label labDynamicResponse;
        private NumericUpDown numDynamicResponse;
        private Label labNewSync1;
        private Label labSyncState;
        private Label labSyncIst;
        private NumericUpDown numDisplayScale;
        private Label labDisplayScale;
        private Label labScaled;
        private ComboBox cmbSync;

        /// <summary>
        /// The constructor builds the controls, then sets the name and image the plugin host
        /// displays for this panel.
        /// </summary>
        public MainPanel()
        {
            // Must run first: every control field is null until this call assigns it.
            InitializeComponent();

            // collect information
            this.displayName = "Control Loading Setup";
            // The image comes from the ResourcesData resource class.
            this.displayImage = ResourcesData.elite;
        }
        /// <summary>
        /// Overrides the base Initialize with an empty body, so no extra setup happens here.
        /// </summary>
        public override void Initialize()
        {}

        /// <summary>
        /// Refreshes the position, velocity and force gauges with a single batched read instead of
        /// one read per gauge. The three update calls pass false because the values have already
        /// been fetched here.
        /// </summary>
        private void updateGauges()
        {
            // EliteDeviceSettingProperty values are OR-ed together, so one mask requests several
            // readings at once. Position and velocity are always included.
            EliteDeviceSettingProperty updateProperty = EliteDeviceSettingProperty.CurrentPosition | EliteDeviceSettingProperty.CurrentVelocity;
            // Only the force value the gauge currently shows is added to the mask. For example,
            // with ADCChannel5 the mask is CurrentPosition, CurrentVelocity and ADCChannel5.
            if (forceSensorGaugeView == ForceSensorGaugeView.ADCChannel5)
            {
                updateProperty |= EliteDeviceSettingProperty.ADCChannel5;

            }
            else if (forceSensorGaugeView == ForceSensorGaugeView.ForceSensor)
            {
                updateProperty |= EliteDeviceSettingProperty.CurrentForce;
            }

            // A single request for all flagged properties. The following GetValue calls read what
            // this stores.
            deviceSettings.UpdateValues(updateProperty);

            // false means no further device reads, only redraws from the values updateGauges just
            // fetched.
            updateMotorPositionGauge(false);
            updateMotorVelocityGauge(false);
            updateForceSensorGauge(false);
        }

        /// <summary>
        /// Redraws gaugeForceSensor from ADC channel 5 or from CurrentForce, depending on
        /// forceSensorGaugeView. With updateLocal true it first reads that one property from the
        /// device. With false it uses whatever value deviceSettings last cached.
        /// </summary>
        private void updateForceSensorGauge(bool updateLocal)
        {
            // For any view other than these two, nothing is read or drawn.
            if (forceSensorGaugeView == ForceSensorGaugeView.ADCChannel5)
            {
                // The local read fetches only the property matching the current view.
                if (updateLocal)
                {
                    deviceSettings.UpdateValue(EliteDeviceSettingProperty.ADCChannel5);
                }
                // The value is narrowed to short before it reaches the gauge. This cast is used in
                // both force branches, but not for velocity or position.
                updateGaugeValueThreadsafe(gaugeForceSensor, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.ADCChannel5));
            }
            else if (forceSensorGaugeView == ForceSensorGaugeView.ForceSensor)
            {
                if (updateLocal)
                {
                    deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentForce);
                }
                updateGaugeValueThreadsafe(gaugeForceSensor, (short)deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentForce));
            }
        }

        /// <summary>
        /// Redraws gaugeVelocity. It reads CurrentVelocity from the device first only when
        /// updateLocal is true; otherwise it uses the cached value.
        /// </summary>
        private void updateMotorVelocityGauge(bool updateLocal)
        {
            if (updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentVelocity);
            }
            // The value goes to the gauge through updateGaugeValueThreadsafe, as in the other
            // gauge methods.
            updateGaugeValueThreadsafe(gaugeVelocity, deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentVelocity));
        }

        /// <summary>
        /// Public, unlike the other gauge methods. It follows the same pattern: an optional single
        /// read of CurrentPosition, then a redraw of gaugePosition.
        /// </summary>
        public void updateMotorPositionGauge(bool updateLocal)
        {
            if (updateLocal)
            {
                deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentPosition);
            }
            updateGaugeValueThreadsafe(gaugePosition, deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentPosition));
        }

        // initialisation of the diagramm
        private void initForceProfileDiagram()
        {
            // Sets the diagram range first, with true as the argument, before the axis formatting
            // and channel data are applied.
            updateForceProfileRange(true);
            ((DiagramAxis)lineDiagram.DiagramScale.XAxis).Ticks = 5;
            ((DiagramAxis)lineDiagram.DiagramScale.XAxis).Precision = 0;
            // 21 values, one more than FORCE_PROFILE_PART_NR_MAX. Every entry is set to zero
            // explicitly, although a new double array already holds zeros.
            double[] yValues = new double[21];
            for (int i = 0; i < yValues.Length; i++)
            {
                yValues[i] = 0;
            }
            // The same zero array is given to both the raw and the processed profile channel, so
            // both start as a flat line at zero.
            lineDiagram.Channels[RAW_FORCE_PROFILE_CHANNEL].SetYData(yValues);
            lineDiagram.Channels[FORCE_PROFILE_CHANNEL].SetYData(yValues);
        }
    }
}

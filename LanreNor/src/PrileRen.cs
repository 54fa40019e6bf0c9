/*
 * Connects the designer-built tabs of the plugin control to a MainController, which does the
 * actual work. When the control loads, it builds a CommController from CAN members this class does
 * not declare. It also packs each panel's controls into a view object, then asks the controller to
 * load and to read the device's info, settings and configuration once. Every button, checkbox and
 * tab handler below only forwards to the controller. mainCtrl stays null until PrileRen_Load has
 * run, so the handlers rely on Load coming first.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using VelbeFen.CanPlugin;

using LanreNor.Resources;
using LanreNor.Control;
using LanreNor.View;

namespace LanreNor
{
  public partial class PrileRen : CanPluginBase
  {
    /// <summary>
    /// Created in PrileRen_Load rather than in the constructor; every event handler dereferences it
    /// without a null check.
    /// </summary>
    private MainController mainCtrl;

    /// <summary>
    /// Constructor
    /// </summary>
    public PrileRen()
    {
      // Must run before the following lines, because labPluginVersion and the other designer
      // fields are null until InitializeComponent creates them.
      InitializeComponent();

      // displayName and displayImage are not declared in this class; they are set here from the
      // plugin's resource classes.
      displayName = Strings.pluginName;
      displayImage = Resource.pluginIcon;

      // Shows the four-part major.minor.build.revision version of the executing assembly next to
      // the title label, which the designer leaves with empty text.
      labPluginVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    /// <summary>
    /// Plugin description shown by the host application
    /// </summary>
    public static string Description
    {
      // Static, so the text can be read without creating the control.
      get { return Strings.pluginDescription; }
    }

    /// <summary>
    /// Starts actions if the plugin loads
    /// </summary>
    private void PrileRen_Load
    (
      object sender, 
      EventArgs e
    )
    {
      // The constructor arguments are positional, and several view types occur more than once:
      // LogEncDataStatusControls appears three times, for reference, test and deviation data, and
      // most other group types appear twice, for reference/test or for encoder 1/2. Only the
      // argument position tells the controller which panel is which, so reordering these blocks
      // would silently swap what each panel displays.
      mainCtrl = new MainController(
        new CommController(canOpen, CanNode.NodeId, sdoTimeout), 
        new DevInfoControls(
          this.tbxHwVers, 
          this.tbxFwVers, 
          this.tbxOpTime,
          this.tbxVendorId, 
          this.tbxProdCode, 
          this.tbxRevNr, 
          this.tbxSerialNr, 
          this.tbxPow48V, 
          this.tbxPow24V, 
          this.tbxPow5V, 
          this.tbxPow3V3, 
          this.tbxPow1V9,
          this.tbxEepromValid,
          this.tbxEepromMapVersion),

        // Logged encoder data status
        new LogEncDataStatusControls(
          this.chbxRefEncDataEna,
          this.tbxRefEncPos,
          this.tbxRefEncPosRes
        ),

        new LogEncBitStatusControls(
          this.chbxRefEncBitStatusEna,
          this.chbxRefEncBitErr,
          this.chbxRefEncBitErrLatch,
          this.tbxRefEncBitErrPos,
          this.tbxRefEncBitErrCtr
        ),

        new LogEncMonStatusControls(
          this.chbxRefEncMonStatusEna,
          this.chbxRefEncMonErrLatch,
          this.tbxRefEncCurrMon,
          this.tbxRefEncErrMon,
          this.tbxRefEncMonErrPos,
          this.tbxRefEncMonErrCtr
        ),

        new LogEncAbsEncStatusControls(
          this.chbxRefAbsEncErrLatch,
          this.tbxRefAbsEncSofErr,
          this.tbxRefAbsEncParityErr,
          this.tbxRefAbsEncEofErr
        ),
        new LogEncIncrEncStatusControls(
          this.chbxRefIncrEncErrLatch,
          this.tbxRefIncrEncEdgeErr,
          this.tbxRefIncrEncUdfErr,
          this.tbxRefIncrEncOvfErr
        ),

        new LogEncDataStatusControls(
          this.chbxTstEncDataEna,
          this.tbxTstEncPos,
          this.tbxTstEncPosRes
        ),

        new LogEncBitStatusControls(
          this.chbxTstEncBitStatusEna,
          this.chbxTstEncBitErr,
          this.chbxTstEncBitErrLatch,
          this.tbxTstEncBitErrPos,
          this.tbxTstEncBitErrCtr
        ),

        new LogEncMonStatusControls(
          this.chbxTstEncMonStatusEna,
          this.chbxTstEncMonErrLatch,
          this.tbxTstEncCurrMon,
          this.tbxTstEncErrMon,
          this.tbxTstEncMonErrPos,
          this.tbxTstEncMonErrCtr
        ),

        new LogEncAbsEncStatusControls(
          this.chbxTstAbsEncErrLatch,
          this.tbxTstAbsEncSofErr,
          this.tbxTstAbsEncParityErr,
          this.tbxTstAbsEncEofErr
        ),
        new LogEncIncrEncStatusControls(
          this.chbxTstIncrEncErrLatch,
          this.tbxTstIncrEncEdgeErr,
          this.tbxTstIncrEncUdfErr,
          this.tbxTstIncrEncOvfErr
        ),

        // Logged deviation status
        new LogEncDataStatusControls(
          this.chbxDevDataEna,
          this.tbxDevPos,
          this.tbxDevPosRes
        ),

        new SystemStatusControls(
          this.tbxCpuCode,
          this.tbxCpuMsg,
          this.tbxFpgaCode,
          this.tbxFpgaMsg,
          this.tbxPhysEnc1Code,
          this.tbxPhysEnc1Msg,
          this.tbxPhysEnc2Code,
          this.tbxPhysEnc2Msg,
          this.tbxRefEncCode,
          this.tbxRefEncMsg,
          this.tbxTstEncCode,
          this.tbxTstEncMsg
        ),

        new EncVoltStatusControls(
          this.chbxEnc1VccEna,
          this.chbxEnc1VccErrorLatch,
          this.chbxEnc1VccMinErr,
          this.chbxEnc1VccMaxErr,
          this.tbxEnc1VccCurr,
          this.tbxEnc1VccMin,
          this.tbxEnc1VccMinErrCtr,
          this.tbxEnc1VccMax,
          this.tbxEnc1VccMaxErrCtr
        ),
        new EncVoltStatusControls(
          this.chbxEnc2VccEna,
          this.chbxEnc2VccErrorLatch,
          this.chbxEnc2VccMinErr,
          this.chbxEnc2VccMaxErr,
          this.tbxEnc2VccCurr,
          this.tbxEnc2VccMin,
          this.tbxEnc2VccMinErrCtr,
          this.tbxEnc2VccMax,
          this.tbxEnc2VccMaxErrCtr
        ),
        new EncCurrStatusControls(
          this.chbxEnc1IccEna,
          this.chbxEnc1IccErrorLatch,
          this.chbxEnc1IccMinErr,
          this.chbxEnc1IccMaxErr,
          this.tbxEnc1IccCurr,
          this.tbxEnc1IccMin,
          this.tbxEnc1IccMinErrCtr,
          this.tbxEnc1IccMax,
          this.tbxEnc1IccMaxErrCtr
        ),
        new EncCurrStatusControls(
          this.chbxEnc2IccEna,
          this.chbxEnc2IccErrorLatch,
          this.chbxEnc2IccMinErr,
          this.chbxEnc2IccMaxErr,
          this.tbxEnc2IccCurr,
          this.tbxEnc2IccMin,
          this.tbxEnc2IccMinErrCtr,
          this.tbxEnc2IccMax,
          this.tbxEnc2IccMaxErrCtr
        ),

        // Configuration
        new EncSettingsControls(
          this.chbxRefEncEna,
          this.tbxRefEncPhysChan,
          this.tbxRefEncType,
          this.tbxRefEncMode,
          this.tbxRefEncRes,
          this.tbxRefEncOpMode
        ),

        new EncSettingsControls(
          this.chbxTstEncEna,
          this.tbxTstEncPhysChan,
          this.tbxTstEncType,
          this.tbxTstEncMode,
          this.tbxTstEncRes,
          this.tbxTstEncOpMode
        ),

        new TriggerPosControls(
          this.numudRefEncTriggerPos,
          this.numudTstEncTriggerPos
        ),

        new EncFunctionalRangeControls(
          this.cobxEncFuncRange
        ),

        new EncVccIccThreshControls(
          this.numudEncMinVolt,
          this.numudEncMaxVolt,
          this.numudEncMinCurr,
          this.numudEncMaxCurr
        ),

        new CalibrationControls(
          this.tbxEncVccCalibrationStatus,
          this.tbxEncIccCalibrationStatus,
          this.btnStartEncVccCalibration,
          this.btnStartEncIccCalibration
        ),

        new StatusUpdateControls(
          this.chbxStatusUpdateEnable,
          this.chbxLoggingEnable,
          this.btnSetLogfilePath,
          this.tbxLogfilePath,
          this.chbxLogOnErrors,
          this.btnResetStatus
        )
        
        );

      // The initial reads run only after Load. Until a read updates them, the threshold boxes keep
      // their designer defaults of 19.0 V and 29.0 V and 30 mA and 400 mA.
      mainCtrl.Load();
      
      // These five calls match the five Read buttons, so the Device Info, Settings and
      // Configuration tabs are filled once at load. Each can be refreshed later from its own
      // button.
      mainCtrl.ReadDevInfo();
      mainCtrl.ReadEncSettings();
      mainCtrl.ReadTriggerPositions();
      mainCtrl.ReadEncFuncRange();
      mainCtrl.ReadEncVccIccThresholds();
    }

    /// <summary>
    /// The click handlers below contain no logic of their own. Each maps one designer button to one
    /// controller call, so behaviour changes belong in MainController.
    /// </summary>
    private void btnDevInfoRead_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.ReadDevInfo();
    }

    private void btnEncSettingsRead_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.ReadEncSettings();
    }

    private void btnReadVoltCurrThresholds_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.ReadEncVccIccThresholds();
    }

    /// <summary>
    /// The numeric boxes already restrict input to the designer ranges, 10–20 V and 28–40 V in 0.1
    /// V steps and 25–150 mA and 150–450 mA. Any value written therefore lies inside them.
    /// </summary>
    private void btnWriteVoltCurrThresholds_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.WriteEncVccIccThresholds();
    }

    private void btnReadTriggerPos_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.ReadTriggerPositions();
    }

    private void btnWriteTriggerPos_Click
    (
      object sender,
      EventArgs e
    )
    {
      // The trigger position boxes allow 0 to 65535.
      mainCtrl.WriteTriggerPositions();
    }

    private void btnReadEncFuncRange_Click
    (
      object sender, 
      EventArgs e
    )
    {
      mainCtrl.ReadEncFuncRange();
    }

    private void btnWriteEncFuncRange_Click
    (
      object sender,
      EventArgs e
    )
    {
      // The combo box is a DropDownList with the two items Standard and Radarroom, so the user
      // cannot type any other value.
      mainCtrl.WriteEncFuncRange();
    }

    private void btnStartEncVccCalibration_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.CalibrateEncVcc();
    }

    private void btnStartEncIccCalibration_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.CalibrateEncIcc();
    }

    /// <summary>
    /// Checkbox handlers take no arguments, so the controller reads the new Checked state from the
    /// controls it was given at load.
    /// </summary>
    private void chbxStatusUpdateEnable_CheckedChanged
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.EnaStatusUpdateCheckedChanged();
    }

    private void chbxEnaLogging_CheckedChanged
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.EnaStatusLoggingCheckedChanged();
    }

    private void btnSetLogfilePath_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.SetStatusLogfilePath();
    }

    private void chbxLogOnEncErrors_CheckedChanged
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.LogOnEncErrorsCheckedChanged();
    }

    private void btnResetStatus_Click
    (
      object sender,
      EventArgs e
    )
    {
      mainCtrl.ResetStatusClick();
    }

    /// <summary>
    /// The designer subscribes this handler to the tab control's Selecting event, which is raised
    /// before the page changes.
    /// </summary>
    private void tabCtrlMain_Selecting
    (
      object sender, 
      TabControlCancelEventArgs e
    )
    {
      // The arguments are passed whole, which gives the controller both the target page and
      // e.Cancel for deciding whether the switch goes ahead.
      mainCtrl.SelectingMainTabCtrlPage(e);
    }
  }
}

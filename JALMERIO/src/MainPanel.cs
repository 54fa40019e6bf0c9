/*
 * Hosts the device panel as a CAN plugin. On load it wraps the designer's text boxes, combo boxes,
 * check boxes and numeric fields in per-function control objects. It hands them, together with a
 * CommController built from the inherited CAN connection, node id and SDO timeout, to a
 * MainController that does the device reads and writes. Each button handler forwards one read or
 * write to that controller, while the Poll check boxes only set boolean flags that the update
 * timer checks on each tick. Button handlers and timer ticks report failures in one error box,
 * which is hidden again after the next successful call.
 */
using JALMERIO.Control;
using JALMERIO.Resources;
using JALMERIO.View;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace JALMERIO
{
    public partial class MainPanel : VelbeFen.CanPlugin.CanPluginBase
    {
        public MainPanel() : base()
        {
            InitializeComponent();
            // Name and icon come from the resource classes and are stored in fields inherited from
            // CanPluginBase; InitializeComponent has already created the designer controls used
            // below.
            displayName = Strings.pluginName;
            displayImage = Resource.quasadex_16x16;
            labPluginVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Read-only text taken from the string resources on every read; nothing in this class
        /// caches it.
        /// </summary>
        public String Description
        {
            get
            {
                return Strings.pluginDescription;
            }
        }

        // Controller                                                         
        private MainController mainCtrl;

        // Timer control
        private bool timerUpdateTickHandling;

        // Polling
        private bool pollAnalogInputs;
        /// <summary>
        /// Each flag mirrors one Poll check box and is read by timerUpdate_Tick; all start false
        /// and change only through the matching CheckedChanged handler.
        /// </summary>
        private bool pollDisplayUnit;
        private bool pollIntakePressure;
        private bool pollLab68Status;
        private bool pollH2o2Add;
        private bool pollH2o2Valve;
        private bool pollUndervolt;
        private bool pollPowerStatus;
        private bool pollUcomGasStats;
        private bool pollUcomExtStats;

        #region Events

        /// <summary>
        /// Runs on the control's Load event. The controller is created and loaded before the timer
        /// is enabled, so no tick can reach mainCtrl before it exists.
        /// </summary>
        private void JALMERIO_Plugin_Load(object sender, EventArgs e)
        {
            try
            {
                // Create user control wrapper instances
                DevInfoControls deviceInfo = new DevInfoControls(tbxHardwareVersion, tbxFirmwareVersion, tbxFirmwareBuild, tbxSerialNumber, tbxBuildTimestamp);
                AnInControls anIn = new AnInControls(tbxAnInMapVacuum, tbxAnIn12VMonitor, tbxAnIn5VMonitor, tbxAnInCpuTemp);
                StartupControls startupSettings = new StartupControls(numudSwitchToAutoDelay);
                // The nine LED boxes are passed in index order, Led0 first; their designer labels
                // run from LED 4/4 for Led0 down to LED MODE (red) for Led8.
                DispUnitControls dispUnit = new DispUnitControls(tbxDispUnitCmd, tbxDispUnitDataExt, tbxDispUnitDataLed, tbxDispUnitLed0, tbxDispUnitLed1, tbxDispUnitLed2, tbxDispUnitLed3, tbxDispUnitLed4, tbxDispUnitLed5, tbxDispUnitLed6, tbxDispUnitLed7, tbxDispUnitLed8, cobxDispUnitMode);
                UserButtonControls userButton = new UserButtonControls(chbxUserButtonEnabled, tbxUserButtonStatus, cobxUserButtonOverrideStatus);
                IntakePressureControls intakePressure = new IntakePressureControls(tbxIntakePress_mV, tbxIntakePress_kPa);
                Lab68Controls lab68 = new Lab68Controls(tbxLab68Status, cobxLab68OverrideStatus);
                H2o2AddControls h2o2Add = new H2o2AddControls(tbxH2o2AddStatus, cobxH2o2AddOverrideStatus, tbxH2o2AddCtrlVal_mV);
                H2o2ValveControls h2o2Valve = new H2o2ValveControls(tbxH2o2ValveStatus, cobxH2o2ValveOverrideStatus, numudH2o2ValveCutoffDetectionTime, tbxPetrolInj2Activity);
                UndervoltControls undervolt = new UndervoltControls(tbxUndervoltStatus, cobxUndervoltOverrideStatus, tbxUndervoltStatusLatched, numudUndervoltDetectionTime);
                PowerStatusControls powerStatus = new PowerStatusControls(tbxPower12V, tbxPowerIgnitionStatus, tbxPowerMotorStarted);
                UcomCfgControls ucomCfg = new UcomCfgControls(cobxUcomMode);
                UcomDisaReasonControls ucomDisaReason = new UcomDisaReasonControls(chbxUcomDisaReasonHwLic, chbxUcomDisaReasonSnInvalid, chbxUcomDisaReasonCsDisa);
                // Gas and Ext statistics share the UcomStats wrapper type and differ only in the
                // seven text boxes passed in, which follow the same order in both.
                UcomStats ucomGasStats = new UcomStats(tbxUcomGasStatsRxCtr, tbxUcomGasStatsTxCtr, tbxUcomGasStatsErrCtr, tbxUcomGasStatsForeignRxCtr, tbxUcomGasStatsForeignTxCtr, tbxUcomGasStatsOwnRxCtr, tbxUcomGasStatsOwnTxCtr);
                UcomStats ucomExtStats = new UcomStats(tbxUcomExtStatsRxCtr, tbxUcomExtStatsTxCtr, tbxUcomExtStatsErrCtr, tbxUcomExtStatsForeignRxCtr, tbxUcomExtStatsForeignTxCtr, tbxUcomExtStatsOwnRxCtr, tbxUcomExtStatsOwnTxCtr);

                // Instantiate controller
                mainCtrl = new MainController(new CommController(canOpen, CanNode.NodeId, sdoTimeout), deviceInfo, anIn, startupSettings, dispUnit, userButton, intakePressure, lab68, h2o2Add, h2o2Valve, undervolt, powerStatus, ucomCfg, ucomDisaReason, ucomGasStats, ucomExtStats);
                // Load device data
                mainCtrl.Load();

                // Init timer
                timerUpdateTickHandling = false;
                // Replaces the designer's 1000 ms interval, so polling runs about five times a
                // second.
                timerUpdate.Interval = 200;

                // Init poll controlls
                chkbxPollAnalogInputs_CheckedChanged(null, null);
                // Calling the handlers directly copies each box's current state into its flag; the
                // null sender and args are harmless because the handlers do not use them. The two
                // UCOM statistics flags are not set here and keep their default false until their
                // boxes change.
                chkbxPollDisplayUnit_CheckedChanged(null, null);
                chkbxPollIntakePressure_CheckedChanged(null, null);
                chkbxPollLab68Status_CheckedChanged(null, null);
                chkbxPollH2o2Add_CheckedChanged(null, null);
                chkbxPollH2o2Valve_CheckedChanged(null, null);
                chkbxPollUndervolt_CheckedChanged(null, null);
                chkbxPollPowerStatus_CheckedChanged(null, null);

                // Clear error message
                clearError();

                // Start timer
                timerUpdate.Enabled = true;
            }
            catch (Exception ex)
            {
                // If any step above throws, execution lands here with the timer still disabled,
                // because enabling it is the last statement in the try block, so no polling runs.
                exceptionHandler("Load Plugin failed", ex);
            }
        }

        /// <summary>
        /// Picks a message by exception type, testing the timeout type before the abort type, and
        /// writes "task: message" to the error box; the exception's own text is not shown. For
        /// example, a timeout during the analog read button gives "Read Analog Inputs: An SDO
        /// timeout exception has occurred!".
        /// </summary>
        private void exceptionHandler(String task, Exception ex)
        {
            String exType;

            if (ex is VelbeFen.Communication.CanOpenTimeoutException)
            {
                exType = "An SDO timeout exception has occurred!";
            }
            else if (ex is VelbeFen.Communication.SdoAbortException)
            {
                exType = "An SDO abort exception has occurred!";
            }
            else
            {
                exType = "An exception has occurred!";
            }

            tbxError.Text = task + ": " + exType;
            // The box stays visible until clearError runs after a later successful call or tick.
            tbxError.Visible = true;
        }

        /// <summary>
        /// Called after each successful operation, including every timer tick that ends without an
        /// exception, even when no poll flag is set. With the timer running, an error left by a
        /// button click is therefore hidden within about 200 ms.
        /// </summary>
        private void clearError()
        {
            tbxError.Text = String.Empty;
            tbxError.Visible = false;
        }

        /// <summary>
        /// Runs on the UI thread at the interval set in Load.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while an earlier one is still inside its reads returns at once
            // instead of starting a second round of device reads.
            if (timerUpdateTickHandling)
            {
                return;
            }

            timerUpdateTickHandling = true;

            try
            {
                // Poll only if polling checked

                if (pollAnalogInputs)
                {
                    // Reads run in this fixed order; the first one that throws skips every later
                    // read in the same tick, and all enabled reads are tried again on the next
                    // tick.
                    mainCtrl.ReadAnalogInputs();
                }

                if (pollDisplayUnit)
                {
                    mainCtrl.ReadDispUnit();
                }

                if (pollIntakePressure)
                {
                    mainCtrl.ReadIntakePressure();
                }

                if (pollLab68Status)
                {
                    mainCtrl.ReadLab68Status();
                }

                if (pollH2o2Add)
                {
                    mainCtrl.ReadH2o2Add();
                }

                if (pollH2o2Valve)
                {
                    mainCtrl.ReadH2o2Valve();
                }

                if (pollUndervolt)
                {
                    mainCtrl.ReadUndervolt();
                }

                if (pollPowerStatus)
                {
                    mainCtrl.ReadPowerStatus();
                }

                if (pollUcomGasStats)
                {
                    mainCtrl.ReadUcomGasStats();
                }

                if (pollUcomExtStats)
                {
                    mainCtrl.ReadUcomExtStats();
                }

                // Reached only when every enabled read succeeded, so an error from this tick stays
                // visible until a later tick or action succeeds.
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Timer Update Tick", ex);
            }

            // Reset after the try and catch, so a tick that threw still releases the guard and
            // later ticks keep running.
            timerUpdateTickHandling = false;
        }

        /// <summary>
        /// Manual reads work whether or not polling is on, and they call the same controller method
        /// the timer uses.
        /// </summary>
        private void btnReadAnalogInputs_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadAnalogInputs();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Analog Inputs", ex);
            }
        }

        private void chkbxPollAnalogInputs_CheckedChanged(object sender, EventArgs e)
        {
            // Only Checked counts as on; Unchecked and Indeterminate both give false. The other
            // Poll handlers follow the same rule.
            pollAnalogInputs = chkbxPollAnalogInputs.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadDispUnit_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadDispUnit();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Display Unit", ex);
            }
        }

        private void btnWriteDispUnit_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteDispUnit();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write Display Unit", ex);
            }
        }

        private void chkbxPollDisplayUnit_CheckedChanged(object sender, EventArgs e)
        {
            pollDisplayUnit = chkbxPollDisplayUnit.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadStartup_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadStartup();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Startup Settings", ex);
            }
        }

        private void btnWriteStartup_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteStartup();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write Startup Settings", ex);
            }
        }

        private void btnReadUserButton_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadUserButton();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read User Button", ex);
            }
        }

        private void btnWriteUserButton_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteUserButton();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write User Button Settings", ex);
            }
        }

        private void btnReadIntakePressure_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadIntakePressure();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Intake Pressure", ex);
            }
        }

        private void chkbxPollIntakePressure_CheckedChanged(object sender, EventArgs e)
        {
            pollIntakePressure = chkbxPollIntakePressure.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadLab68Status_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadLab68Status();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read LAB68 Status", ex);
            }
        }

        private void btnWriteLab68Status_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteLab68OverrideStatus();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write LAB68 Override Status", ex);
            }
        }

        private void chkbxPollLab68Status_CheckedChanged(object sender, EventArgs e)
        {
            pollLab68Status = chkbxPollLab68Status.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadH2o2Add_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadH2o2Add();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read H2O2 Additive", ex);
            }
        }

        private void btnWriteH2o2AddOverrideStatus_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteH2o2AddOverrideStatus();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write H2O2 Additive Override Status", ex);
            }
        }

        private void chkbxPollH2o2Add_CheckedChanged(object sender, EventArgs e)
        {
            pollH2o2Add = chkbxPollH2o2Add.CheckState == CheckState.Checked ? true : false;
        }

        /// <summary>
        /// The numeric box allows 0 to 5000 in steps of 100 with no decimal places, so the cast to
        /// ushort keeps the value; for example 2500 is sent as 2500. The false argument
        /// distinguishes this button from the Linear one.
        /// </summary>
        private void btnSetH2o2AddCtrlMapConst_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteH2o2AddCtrlMap(false, (ushort)numudH2o2AddCtrlMap.Value);
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write H2O2 Additive Control Map", ex);
            }
        }

        /// <summary>
        /// Sends the same numeric value as the Const button, with true as the first argument.
        /// </summary>
        private void btnSetH2o2AddCtrlMapLinear_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteH2o2AddCtrlMap(true, (ushort)numudH2o2AddCtrlMap.Value);
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write H2O2 Additive Control Map", ex);
            }
        }

        /// <summary>
        /// Both map buttons start disabled in the designer, and this handler is the only code here
        /// that enables or disables them.
        /// </summary>
        private void chbxEnaH2o2AddCtrlMapButtons_CheckedChanged(object sender, EventArgs e)
        {
            bool state = chbxEnaH2o2AddCtrlMapButtons.CheckState == CheckState.Checked ? true : false;

            btnSetH2o2AddCtrlMapConst.Enabled = state;
            btnSetH2o2AddCtrlMapLinear.Enabled = state;
        }

        private void btnReadH2o2Valve_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadH2o2Valve();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read H2O2 Valve", ex);
            }
        }

        private void btnWriteH2o2Valve_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteH2o2Valve();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write H2O2 Valve", ex);
            }
        }

        private void chkbxPollH2o2Valve_CheckedChanged(object sender, EventArgs e)
        {
            pollH2o2Valve = chkbxPollH2o2Valve.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadUndervolt_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadUndervolt();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Undervoltage", ex);
            }
        }

        private void btnWriteUndervolt_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteUndervolt();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write Undervoltage", ex);
            }
        }

        private void chkbxPollUndervolt_CheckedChanged(object sender, EventArgs e)
        {
            pollUndervolt = chkbxPollUndervolt.CheckState == CheckState.Checked ? true : false;
        }

        /// <summary>
        /// Has no matching Poll or Write step; it calls a single controller method and reports
        /// failure like the other buttons.
        /// </summary>
        private void btnRestartUndervoltDetection_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.RestartUndervoltDetection();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Restart Undervoltage Detection", ex);
            }
        }

        private void btnReadPowerStatus_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadPowerStatus();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read Power Status", ex);
            }
        }

        /// <summary>
        /// Power status has only Read and Poll; its text boxes are read-only and there is no write
        /// handler for it.
        /// </summary>
        private void chkbxPollPowerStatus_CheckedChanged(object sender, EventArgs e)
        {
            pollPowerStatus = chkbxPollPowerStatus.CheckState == CheckState.Checked ? true : false;
        }

        /// <summary>
        /// UCOM configuration has no Poll box, so the mode combo box changes only when this button
        /// or the controller's Load fills it.
        /// </summary>
        private void btnReadUcomCfg_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadUcomCfg();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read UCOM Configuration", ex);
            }
        }

        private void btnWriteUcomCfg_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.WriteUcomCfg();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Write UCOM Configuration", ex);
            }
        }

        private void btnReadUcomGasStats_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadUcomGasStats();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read UCOM Gas Stats", ex);
            }
        }

        /// <summary>
        /// This flag and the Ext one below are set only here, since Load does not call these two
        /// handlers.
        /// </summary>
        private void chkbxPollUcomGasStats_CheckedChanged(object sender, EventArgs e)
        {
            pollUcomGasStats = chkbxPollUcomGasStats.CheckState == CheckState.Checked ? true : false;
        }

        private void btnReadUcomExtStats_Click(object sender, EventArgs e)
        {
            try
            {
                mainCtrl.ReadUcomExtStats();
                clearError();
            }
            catch (Exception ex)
            {
                exceptionHandler("Read UCOM Ext Stats", ex);
            }
        }

        private void chkbxPollUcomExtStats_CheckedChanged(object sender, EventArgs e)
        {
            pollUcomExtStats = chkbxPollUcomExtStats.CheckState == CheckState.Checked ? true : false;
        }
        #endregion
    }
}

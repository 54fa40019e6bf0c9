/*
 * Hosts the drive cyclic test UI as a CAN plug-in control. DriveCyclicTest_Load builds a
 * LoggingController, a CommController for this plug-in's CAN node and a MainController that
 * receives every widget, then initialises it. The buttons, the mode combo and the update timer
 * only forward to MainController. The two controller fields set in Load are shared by all handlers
 * and released in Dispose.
 */
using System;
using DriveCyclicTestPlugin.Control;

namespace DriveCyclicTestPlugin.View
{
    /// <summary>
    /// The plug-in: hands its widgets to the MainController, which configures and drives the
    /// node; the buttons, the mode combo and the update timer call its public methods.
    /// </summary>
    public partial class DriveCyclicTest : VelbeFen.CanPlugin.CanPluginBase
    {
        /// <summary>
        /// Created first in DriveCyclicTest_Load and handed to both CommController and
        /// MainController, so all logging goes through this one instance; Dispose releases it after
        /// mainController.
        /// </summary>
        private LoggingController loggingController;
        private MainController mainController;

        public DriveCyclicTest()
        {
            InitializeComponent();
            displayName = "Drive Cyclic Test Plugin";
        }

        /// <summary>
        /// A gateway that blocks this node's PDOs, or a failed init, is shown in a message box and
        /// leaves the plug-in disabled.
        /// </summary>
        private void DriveCyclicTest_Load(object sender, EventArgs e)
        {
            try
            {
                loggingController = new LoggingController();
                CommController commCtrl = new CommController(canOpen, CanNode.NodeId, sdoTimeout, loggingController);
                // Arguments bind to the View.Controls constructor by position, so adding, removing
                // or reordering a widget here must follow that parameter list exactly.
                View.Controls controls = new View.Controls(tbxDriveState, numudCycleTime, numudInhibitTime, cobxModeOfOpCfg,
                    numudVelocity, numudPos1, numudPos2, numudIdleTime, numudRampRatio,
                    numudRampPow, numudMaxTargetTorque, numudTorqueStepSize,
                    numudConstTargetTorque, chbxEnaConstTargetTorque,
                    tbxModeOfOpDisp, tbxStatusWord, tbxActualPosition, tbxActualTorque,
                    tbxFollowingErrorPos, tbxFollowingErrorTorque, tbxModeOfOp, tbxControlWord,
                    tbxTargetPosition, tbxIpDataRecord, tbxTargetVelocity, tbxTargetTorque,
                    tbxMotionState, tbxEncResolution, tbxPosFormat, tbxActualLatency, tbxMaxLatency,
                    tbxMinLatency, tbxActualCycle, tbxNominalCycle, timerUpdate,
                    tbxLog, chbxLogPause, chbxLogNmt, chbxLogSdoRead, chbxLogSdoWrite,
                    chbxLogPdoSend, chbxLogPdoReceive, chbxLogMotionState, chbxLogInfo);
                mainController = new MainController(commCtrl, controls, loggingController);
                // Init runs before SetControlsEnableState, so the enable states are set on an
                // initialised controller; the mode combo handler repeats only the second call.
                mainController.Init();
                mainController.SetControlsEnableState();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Setting Enabled to false also disables every child widget, so the buttons can no
                // longer be clicked.
                Enabled = false;
            }
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            Configure(false, false);
        }

        private void btnLoadDefaults_Click(object sender, EventArgs e)
        {
            Configure(true, false);
        }

        private void btnResetNode_Click(object sender, EventArgs e)
        {
            Configure(false, true);
        }

        /// <summary>
        /// A failed configuration leaves the drive without cycles; its message is shown.
        /// </summary>
        private void Configure(bool loadDefaults, bool resetDevice)
        {
            try
            {
                // The three buttons pass (false, false), (true, false) and (false, true); no
                // caller here sets both flags. On an exception the message box is the only report.
                mainController.Configure(loadDefaults, resetDevice);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            mainController.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            mainController.Stop();
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            mainController.Shutdown();
        }

        private void btnFaultReset_Click(object sender, EventArgs e)
        {
            mainController.FaultReset();
        }

        private void btnClearStatistics_Click(object sender, EventArgs e)
        {
            mainController.ClearCycleStats();
        }

        private void cobxModeOfOpCfg_SelectedIndexChanged(object sender, EventArgs e)
        {
            mainController.SetControlsEnableState();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            try
            {
                // If the status update throws, the cycle-stats update of that tick is skipped; any
                // exception is discarded and the next tick runs both calls again.
                mainController.UpdateControlStatusValues();
                mainController.UpdateCycleStats();
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null checks cover a Load that threw before the controllers were assigned;
                // mainController is disposed before the loggingController it was given.
                if (mainController != null)
                {
                    mainController.Dispose();
                }
                if (loggingController != null)
                {
                    loggingController.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed in both cases, including when disposing is false and only
            // unmanaged cleanup applies.
            base.Dispose(disposing);
        }
    }
}

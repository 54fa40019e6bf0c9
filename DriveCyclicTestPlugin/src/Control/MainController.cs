/*
 * Couples a Windows Forms control set to a drive controller for a cyclic motion test. At
 * construction it loads persisted settings, builds the shared drive, motion and statistics
 * objects, and checks that any gateway found on the bus passes this node's PDOs. Init starts two
 * timers: a thread-pool timer that runs the drive's cyclic step at the configured cycle time under
 * a mutex, and a UI timer set to 250 ms. Button actions (Configure, Start, Stop, Shutdown) send
 * commands to the drive, and most failures fall back to a fault reset. Log events are filtered by
 * category checkboxes and appended to the log box on the UI thread.
 */
namespace DriveCyclicTestPlugin.Control
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Timers;

    using DriveCyclicTestPlugin.View;
    using DriveCyclicTestPlugin.Model;

    public class MainController : IDisposable
    {
        private Controls   _controls = null;
        private DriveObjects _driveObjects = null;
        private DriveCycleStats _driveCycleStats = null;
        private DriveCfg _driveCfg = null;
        private readonly MotionCfg _motionCfg = null;
        private DriveController _driveCtrl = null;
        private System.Timers.Timer _timerCyclicTasks = null;
        /// <summary>
        /// Keeps cyclic steps from overlapping when a thread-pool tick arrives while the previous
        /// step is still running; it is created in Init.
        /// </summary>
        private Mutex _mutexCyclicTasks = null;
        private SettingsManager _settingsManager = null;
        private LoggingController _loggingController = null;
        private const int TimerUpdateInterval = 250;
        private const int TimerUpdateSdoInterval = 1000;
        private const int GatewayNodeId = 126;
        private const int GatewayPdoInfoDb = 0x1000;
        private const int GatewayPdoFilterDb = 0x2138;
        private const int GatewaySdoTimeoutMs = 200;
        /// <summary>
        /// Milliseconds accumulated by UpdateControlStatusValues toward the next SDO status read;
        /// it is reset to 0 whenever it reaches TimerUpdateSdoInterval.
        /// </summary>
        private int _timerUpdateSdo = 0;
        /// <summary>
        /// Stored as a field so that the same delegate is both subscribed to DataLogged and
        /// re-invoked on the UI thread.
        /// </summary>
        private EventHandler<LoggingEventArgs> dataLoggedHandler;

        public MainController (CommController commCtrl, Controls controls, LoggingController loggingController)
        {
            // Runs first because it also assigns _settingsManager, which StoreSettings later
            // writes back through.
            Settings settings = this.LoadSettings();

            _controls = controls;
            _loggingController = loggingController;

            dataLoggedHandler = LoggingController_DataLogged;
            _loggingController.DataLogged += dataLoggedHandler;

            _driveObjects  = new DriveObjects();
            _driveCycleStats = new DriveCycleStats();
            _driveCfg = new DriveCfg(settings);
            _motionCfg = new MotionCfg(_driveCfg, settings);
            _driveCtrl = new DriveController(commCtrl, _driveObjects, _driveCfg, _motionCfg, _driveCycleStats, loggingController);

            // The filter check runs only if the gateway answers; with no gateway the constructor
            // finishes normally, and any SDO error other than a timeout leaves the constructor as
            // an exception.
            if (this.VerifyVelmetoGatewayAvailable (commCtrl))
            {
                if (!this.VerifyGatewayConfiguration (commCtrl))
                {
                    throw new System.ApplicationException
                        ("The E2CAN Gateway PDO Filter blocks PDOs from Node " + commCtrl.NodeId +"!");
                }
            }
    }

        public void Dispose()
        {
            // Stops the UI refresh timer before the cyclic timer is disposed; the null check on
            // the cyclic timer covers a controller whose Init never ran.
            if (_controls.TimerUpdate != null)
            {
                _controls.TimerUpdate.Enabled = false;
            }

            if (_timerCyclicTasks != null)
            {
                _timerCyclicTasks.Enabled = false;
                _timerCyclicTasks.Dispose();
                _timerCyclicTasks = null;
            }
        }

        public void Init()
        {
            // Initialises the drive without a device reset; Configure passes its own flag for the
            // reset.
            _driveCtrl.Init(false);

            UpdateControls(_controls, _driveCfg, _motionCfg);
            _controls.EncResolution.Text = _driveCfg.EncResolutionString;
            _controls.PosFormat.Text = _driveCfg.PosFormatString;

            ClearCycleStats();

            // The mutex must exist before the timer is enabled, because the Elapsed handler waits
            // on it from the first tick.
            _mutexCyclicTasks = new Mutex();
            _timerCyclicTasks = new System.Timers.Timer()
            {
                AutoReset = true,
                Interval = _driveCfg.CycleTimeMs
            };

            _timerCyclicTasks.Elapsed += TimerCyclicTasks_Elapsed;
            _timerCyclicTasks.Enabled = true;

            _controls.TimerUpdate.Interval = TimerUpdateInterval;
            _controls.TimerUpdate.Enabled = true;
            // Restarts the SDO read countdown, so the first status read comes after four UI ticks
            // (4 × 250 ms = 1000 ms).
            _timerUpdateSdo = 0;
        }


        /// <summary>
        /// Stops only the cyclic timer and leaves the UI timer running; Init must have run first,
        /// because the timer is created there.
        /// </summary>
        public void Disable()
        {
            _timerCyclicTasks.Enabled = false;
        }

        public void SetControlsEnableState()
        {
            // Only the interpolated, cyclic position and cyclic velocity modes and the cyclic
            // torque mode change the enable states; any other mode leaves the controls as they
            // were.
            DriveCfg.ModesOfOp modeOfOp = DriveCfg.GetModeOfOpFromIndex (_controls.ModeOfOpCfg.SelectedIndex);

            if (modeOfOp == DriveCfg.ModesOfOp.Ip ||
                modeOfOp == DriveCfg.ModesOfOp.Csp ||
                modeOfOp == DriveCfg.ModesOfOp.Csv)
            {
                _controls.Velocity.Enabled = true;
                _controls.RampRatio.Enabled = true;
                _controls.RampPow.Enabled = true;
                _controls.MaxTargetTorque.Enabled = false;
                _controls.TorqueStepSize.Enabled = false;
                _controls.ConstTargetTorque.Enabled = false;
                _controls.EnaConstTargetTorque.Enabled = false;
            }
            else if (modeOfOp == DriveCfg.ModesOfOp.Cst)
            {
                _controls.Velocity.Enabled = false;
                _controls.RampRatio.Enabled = false;
                _controls.RampPow.Enabled = false;
                _controls.MaxTargetTorque.Enabled = true;
                _controls.TorqueStepSize.Enabled = true;
                _controls.ConstTargetTorque.Enabled = true;
                _controls.EnaConstTargetTorque.Enabled = true;
            }
        }

        public void Configure (bool loadDefaults, bool resetDevice)
        {
            try
            {
                // The timer is stopped while the configuration and drive are reinitialised. If any
                // step throws, it stays stopped and the exception is passed on to the caller.
                _timerCyclicTasks.Enabled = false;

                // Defaults come from a freshly built Settings; otherwise the values the user
                // entered in the controls are applied.
                if (loadDefaults)
                {
                    Settings settings = new Settings();
                    _driveCfg.ApplySettings(settings);
                    _motionCfg.ApplySettings(settings);
                }
                else
                {
                    LoadDriveConfigFromControls(_driveCfg, _controls);
                    LoadMotionConfigFromControls(_motionCfg, _controls);
                }

                // The new cycle time goes into the timer before the drive is reinitialised, so
                // cyclic steps resume at the new rate once the timer is re-enabled.
                _timerCyclicTasks.Interval = _driveCfg.CycleTimeMs;
                _driveCtrl.Init(resetDevice);

                // Controls are refreshed from the configuration before saving, so StoreSettings
                // writes the values that were actually applied, not whatever was typed.
                UpdateControls(_controls, _driveCfg, _motionCfg);
                StoreSettings();
                _timerCyclicTasks.Enabled = true;
            }
            catch
            {
                throw;
            }
        }

        public void Start()
        {
            try
            {
                // Motion parameters are reread from the controls on every start, so motion values
                // can change without a full Configure; drive settings such as cycle time and mode
                // are not reread here.
                LoadMotionConfigFromControls(_motionCfg, _controls);
                _driveCtrl.Run(DriveController.ControlCommand.SwitchOn_EnableOperation);
            }
            catch
            {
                this.FaultReset();
            }
        }

        public void Stop()
        {
            try
            {
                _driveCtrl.Run(DriveController.ControlCommand.EnableOperation);
            }
            catch
            {
                this.FaultReset();
            }
        }

        public void Shutdown()
        {
            try
            {
                // Tests status word bit 3 (0x0008) and bits 0 or 6 (0x0041). For example, status
                // 0x0237 gives 0x0237 & 0x0008 = 0 and 0x0237 & 0x0041 = 0x0001, so Shutdown is
                // sent. Status 0x0008 skips it.
                bool drivePoweredOff = (_driveObjects.StatusWord & 0x0008) != 0x0000;
                bool driveSwitchedOn = (_driveObjects.StatusWord & 0x0041) != 0x0000;
                if (!drivePoweredOff && driveSwitchedOn)
                {
                    _driveCtrl.Disable(DriveController.ControlCommand.Shutdown);
                }
            }
            catch
            {
                this.FaultReset();
            }
        }

        public void FaultReset()
        {
            try
            {
                // Every exception is swallowed, because this method is itself the fallback in
                // Start, Stop, Shutdown and UpdateControlStatusValues, and nothing is left to fall
                // back to.
                _driveCtrl.Disable(DriveController.ControlCommand.FaultReset);
            }
            catch
            {
            }
        }

        public void UpdateCycleStats()
        {
            // The drive controller writes its figures into the _driveCycleStats instance it shares
            // with this class, and the strings are then copied into the labels.
            _driveCtrl.UpdateCycleStats();
            _controls.ActualLatency.Text = _driveCycleStats.ActualLatencyString;
            _controls.MaxLatency.Text = _driveCycleStats.MaxLatencyString;
            _controls.MinLatency.Text = _driveCycleStats.MinLatencyString;
            _controls.ActualCycle.Text = _driveCycleStats.ActualCycleString;
            _controls.NominalCycle.Text = _driveCycleStats.NominalCycleString;
        }

        public void ClearCycleStats()
        {
            _driveCtrl.ClearCycleStats();
            UpdateCycleStats();
        }

        public void UpdateControlStatusValues()
        {
            try
            {
                // Outside operation mode, status values are read over SDO on every fourth call
                // (250 ms added per call until 1000 ms). In operation mode the counter is held,
                // not reset, so a read can follow sooner after operation mode ends.
                if(_driveCtrl.OperationMode == false)
                {
                    _timerUpdateSdo += TimerUpdateInterval;
                    if(_timerUpdateSdo >= TimerUpdateSdoInterval)
                    {
                        _timerUpdateSdo = 0;
                        _driveCtrl.ReadControlStatusValues();
                    }
                }

                DriveController.DriveState driveState = _driveCtrl.GetDriveState(_driveObjects.StatusWord);
                _controls.DriveState.Text = _driveCtrl.GetDriveStateString(driveState);
                if(driveState == DriveController.DriveState.Fault)
                {
                    // The error code is shown as four uppercase hex digits; for example an error
                    // code of 0x1A appears as ": 0x001A".
                    _controls.DriveState.AppendText(": 0x" + _driveObjects.ErrorCode.ToString("X04"));
                }
                 
                _controls.ModeOfOpDisp.Text = _driveObjects.ModeOfOpDispString;
                _controls.StatusWord.Text = _driveObjects.StatusWordString;
                _controls.ActualPosition.Text = _driveObjects.ActualPositionString;
                _controls.ActualTorque.Text = _driveObjects.ActualTorqueString;
                _controls.FollowingErrorPos.Text = _driveObjects.FollowingErrorPosString;
                _controls.FollowingErrorTorque.Text = _driveObjects.FollowingErrorTorqueString;
                _controls.ModeOfOp.Text = _driveObjects.ModeOfOpString;
                _controls.ControlWord.Text = _driveObjects.ControlWordString;
                _controls.TargetPosition.Text = _driveObjects.TargetPositionString;
                _controls.IpDataRecord.Text = _driveObjects.IpDataRecordString;
                _controls.TargetVelocity.Text = _driveObjects.TargetVelocityString;
                _controls.TargetTorque.Text = _driveObjects.TargetTorqueString;
                _controls.MotionState.Text = _driveCtrl.MotionActualState.ToString();
            }
            catch
            {
                this.FaultReset();
            }
        }

        private void TimerCyclicTasks_Elapsed(object source, ElapsedEventArgs e)
        {
            // Timer ticks come in on thread-pool threads. If another tick still holds the mutex
            // after 1 ms, this tick is dropped rather than queued, so cyclic steps never pile up.
            if (!_mutexCyclicTasks.WaitOne(1))
                return;

            try
            {
                // Only a NullReferenceException is caught here; other exceptions leave the handler
                // after the finally block runs.
                _driveCtrl.CyclicTasks();
            }
            catch (System.NullReferenceException)
            {
            }
            finally
            {
                // The mutex is released on every path, so later ticks can acquire it again.
                _mutexCyclicTasks.ReleaseMutex();
            }
        }

        private bool VerifyVelmetoGatewayAvailable (CommController commCtrl)
        {
            try
            {
                // Dummy read: Check for Gateway's "PDO Info DB (PDOInf)".
                // If the gateway isn't available, an exception is thrown.
                commCtrl.SdoRead(GatewayNodeId, GatewayPdoInfoDb, 0, GatewaySdoTimeoutMs);
            }
            catch (VelbeFen.Communication.CanOpenTimeoutException)
            {
                // Only a CANopen timeout counts as "no gateway"; any other exception passes to the
                // constructor.
                return false;   // No Gateway found
            }
            return true;        // Gateway is there!
        }

        private bool VerifyGatewayConfiguration (CommController commCtrl)
        {
            // Each filter entry holds 32 node bits, so entry 1 covers nodes 0–31, entry 2 covers
            // 32–63, and so on. For example, node 37 gives 1 + (37 >> 5) = 2.
            int index = 1 + (commCtrl.NodeId >> 5);

            Int32 actVal = commCtrl.SdoRead(GatewayNodeId, GatewayPdoFilterDb, index, GatewaySdoTimeoutMs);

            // The bit position is the node ID modulo 32. For node 37, 37 & 0x1F = 5, so the mask
            // is 0x20 and the node passes only if bit 5 of entry 2 is set.
            int filterSubIndex = commCtrl.NodeId & 0x1F;
            uint filterBit = ((uint) 1) << filterSubIndex;

            return (actVal & filterBit) == filterBit;
        }

        private void UpdateControls (Controls controls, DriveCfg driveCfg, MotionCfg motionCfg)
        {
            controls.CycleTime.Value = driveCfg.CycleTimeMs;
            controls.InhibitTime.Value = driveCfg.InhibitTimeMs;
            controls.ModeOfOpCfg.SelectedIndex = driveCfg.ModeOfOpIndex;
            controls.EncResolution.Text = driveCfg.EncResolutionString;
            controls.PosFormat.Text = driveCfg.PosFormatString;
            controls.Velocity.Value  = motionCfg.Velocity;
            controls.Pos1.Value      = motionCfg.Pos1;
            controls.Pos2.Value      = motionCfg.Pos2;
            controls.IdleTime.Value  = motionCfg.IdleTimeMs;
            controls.RampRatio.Value = motionCfg.RampRatio;
            // RampPow is a double in the configuration but the control holds a decimal, hence the
            // cast; LoadMotionConfigFromControls casts it back.
            controls.RampPow.Value   = (decimal) motionCfg.RampPow;
            controls.MaxTargetTorque.Value = motionCfg.MaxTargetTorque;
            controls.TorqueStepSize.Value = motionCfg.TorqueStepSize;
            controls.ConstTargetTorque.Value = motionCfg.ConstTargetTorque;
            controls.EnaConstTargetTorque.CheckState =
                motionCfg.EnaConstTargetTorque ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Numeric control values are decimals. Casting them to int truncates toward zero, and a
        /// value out of range for int throws OverflowException.
        /// </summary>
        private void LoadDriveConfigFromControls (DriveCfg cfg, Controls controls)
        {
            cfg.CycleTimeMs = (int) controls.CycleTime.Value;
            cfg.InhibitTimeMs = (int) controls.InhibitTime.Value;
            cfg.SetModeOfOp (controls.ModeOfOpCfg.SelectedIndex);
        }

        private void LoadMotionConfigFromControls (MotionCfg cfg, Controls controls)
        {
            cfg.Velocity  = (int)    controls.Velocity.Value;
            cfg.Pos1      = (int)    controls.Pos1.Value;
            cfg.Pos2      = (int)    controls.Pos2.Value;
            cfg.IdleTimeMs  = (int)    controls.IdleTime.Value;
            cfg.RampRatio = (int)    controls.RampRatio.Value;
            cfg.RampPow   = (double) controls.RampPow.Value;
            // Torque values are narrowed to short, so control values outside −32768..32767 throw
            // OverflowException here, which passes to Configure's or Start's caller.
            cfg.MaxTargetTorque = (short)      controls.MaxTargetTorque.Value;
            cfg.TorqueStepSize = (short)       controls.TorqueStepSize.Value;
            cfg.ConstTargetTorque = (short)    controls.ConstTargetTorque.Value;
            cfg.EnaConstTargetTorque = controls.EnaConstTargetTorque.CheckState == CheckState.Checked;
        }

        /// <summary>
        /// Reads the XML file in the user's roaming application data folder and copies each stored
        /// value into a new Settings object for DriveCfg and MotionCfg. Pos1 and Pos2 are not part
        /// of the persisted set, so they start from their defaults.
        /// </summary>
        private Settings LoadSettings()
        {
            // Load settings
            string path = Path.Combine
                (
                    Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData),
                    @"VelbeFen AG\Drive Cyclic Test Plugin\config.xml"
                );

            _settingsManager = SettingsManager.LoadSettings(path);

            Settings settings = new Settings();
            settings.SetDriveCfgCycleTimeMs(_settingsManager.DriveCfgCycleTimeMs);
            settings.SetDriveCfgInhibitTimeMs(_settingsManager.DriveCfgInhibitTimeMs);
            settings.SetDriveCfgModeOfOpIndex(_settingsManager.DriveCfgModeOfOpIndex);
            settings.SetMotionCfgVelocity(_settingsManager.MotionCfgVelocity);
            settings.SetMotionCfgIdleTimeMs(_settingsManager.MotionCfgIdleTimeMs);
            settings.SetMotionCfgRampRatio(_settingsManager.MotionCfgRampRatio);
            settings.SetMotionCfgRampPower(_settingsManager.MotionCfgRampPower);
            settings.SetMotionCfgMaxTargetTorque(_settingsManager.MotionCfgMaxTargetTorque);
            settings.SetMotionCfgTorqueStepSize(_settingsManager.MotionCfgTorqueStepSize);
            settings.SetMotionCfgConstTargetTorque(_settingsManager.MotionCfgConstTargetTorque);
            settings.SetMotionCfgEnaConstTargetTorque(_settingsManager.MotionCfgEnaConstTargetTorque);
            return settings;
        }

        private void StoreSettings()
        {
            // Values are stored as the controls' display text, and the checkbox is stored as the
            // bool's "True" or "False" string; the same keys are read back by LoadSettings.
            _settingsManager.DriveCfgCycleTimeMs = _controls.CycleTime.Text;
            _settingsManager.DriveCfgInhibitTimeMs = _controls.InhibitTime.Text;
            _settingsManager.DriveCfgModeOfOpIndex = _controls.ModeOfOpCfg.SelectedIndex.ToString();
            _settingsManager.MotionCfgVelocity = _controls.Velocity.Text;
            _settingsManager.MotionCfgIdleTimeMs = _controls.IdleTime.Text;
            _settingsManager.MotionCfgRampRatio = _controls.RampRatio.Text;
            _settingsManager.MotionCfgRampPower = _controls.RampPow.Text;
            _settingsManager.MotionCfgMaxTargetTorque = _controls.MaxTargetTorque.Text;
            _settingsManager.MotionCfgTorqueStepSize = _controls.TorqueStepSize.Text;
            _settingsManager.MotionCfgConstTargetTorque = _controls.ConstTargetTorque.Text;
            _settingsManager.MotionCfgEnaConstTargetTorque = _controls.EnaConstTargetTorque.Checked.ToString();

            _settingsManager.StoreSettings();
        }

        private void LoggingController_DataLogged(object sender, LoggingEventArgs e)
        {
            // A pause checkbox drops every message, and each category with its own checkbox is
            // dropped when that box is unchecked. Any other category always passes.
            if (_controls.LogPause.CheckState == CheckState.Checked ||
                (e.Category == LoggingEventArgs.LogCategory.CommNmt        && _controls.LogNmt.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.CommSdoRead    && _controls.LogSdoRead.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.CommSdoWrite   && _controls.LogSdoWrite.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.CommPdoSend    && _controls.LogPdoSend.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.CommPdoReceive && _controls.LogPdoReceive.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.MotionState    && _controls.LogMotionState.CheckState == CheckState.Unchecked) ||
                (e.Category == LoggingEventArgs.LogCategory.Info           && _controls.LogInfo.CheckState == CheckState.Unchecked))
            {
                return;
            }

            try
            {
                if (_controls.Log.InvokeRequired)
                {
                    // Invoke blocks the logging thread until the UI thread has run this same
                    // handler again. That second call rechecks the filter, then takes the
                    // AppendText branch.
                    _controls.Log.Invoke(this.dataLoggedHandler, new object[] { sender, e });
                }
                else
                {
                    _controls.Log.AppendText(e.Message + System.Environment.NewLine);
                }
            }
            catch (ObjectDisposedException)
            {
                // Sometimes this is called after the form is disposed. So ignore it.
            }
        }
    }
}

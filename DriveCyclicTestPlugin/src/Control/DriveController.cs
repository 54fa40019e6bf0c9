/*
 * Runs one CANopen drive node through a repeating back-and-forth motion test and tracks its state.
 * The constructor wraps the shared CommController in a DriveCommController and builds a
 * MotionController from the motion settings. Init configures the drive over SDOs and seeds the
 * shared DriveObjects from it. Run and Disable set the control word, the NMT state and the motion
 * target state. CyclicTasks is called repeatedly: it reads the TPDOs, advances the motion state
 * machine and sends RPDO1. OperationMode and _motionTargetState are the state these calls share,
 * and CyclicTasks logs each motion state change once.
 */
using System;
using System.Diagnostics;
using System.Threading;
using VelbeFen.Communication;
using DriveCyclicTestPlugin.Model;

namespace DriveCyclicTestPlugin.Control
{
    public class DriveController
    {
        #region Fields
        CommController _commCtrl;
        DriveCommController _driveCommCtrl;
        /// <summary>
        /// Holds the control word, status word and setpoints that the read, write and send calls
        /// exchange with the drive.
        /// </summary>
        DriveObjects _driveObjects;
        /// <summary>
        /// Init stores the drive's encoder resolution in this configuration.
        /// </summary>
        DriveCfg _driveCfg;
        MotionController _motionCtrl;
        DriveCycleStats _driveCycleStats;
        readonly LoggingController _loggingController;
        /// <summary>
        /// State requested by Run, Disable and the CyclicTasks state machine. MotionActualState
        /// trails it and is updated, with a log entry, only at the end of CyclicTasks.
        /// </summary>
        MotionState _motionTargetState;
        /// <summary>
        /// True from Run until Disable or a detected fault. Only while it is true does CyclicTasks
        /// exchange PDOs and compute setpoints.
        /// </summary>
        public bool OperationMode { get; private set; }
        public MotionState MotionActualState { get; private set; }
        /// <summary>
        /// Times the pause in MotionState.Idle; it is restarted when the end position is reached.
        /// </summary>
        Stopwatch _stopwatch;
        #endregion

        #region Constructor
        public DriveController(CommController commCtrl, DriveObjects driveObjects, DriveCfg driveCfg, MotionCfg motionCfg, DriveCycleStats driveCycleStats, LoggingController loggingController)
        {
            _commCtrl = commCtrl;
            _driveCommCtrl = new DriveCommController(commCtrl);
            _driveObjects = driveObjects;
            _driveCfg = driveCfg;
            _motionCtrl = new MotionController(motionCfg);
            _driveCycleStats = driveCycleStats;
            _loggingController = loggingController;
            OperationMode = false;
            MotionActualState = MotionState.Off;
            _motionTargetState = MotionState.Off;
            _stopwatch = new Stopwatch();
            _stopwatch.Stop();
        }
    
        /// <summary>
        /// Best-effort shutdown when the object is collected. TPDO monitoring is stopped, the node
        /// is put in pre-operational and it is sent control word 0x06, the same shutdown value Init
        /// writes. Failures of the NMT message and of the control-word write are swallowed, and the
        /// finalizer thread then waits 250 ms.
        /// </summary>
        ~DriveController()
        {
            _driveCommCtrl.DisableTpdoMonitoring();

            try
            {
                // enter pre-operational mode
                _commCtrl.NmtMsg(_commCtrl.NodeId, NmtCommands.EnterPreOperational);
                // switch OFF & disable Operation
                _driveObjects.ControlWord = 0x06;
                _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);
            }
            catch { }

            Thread.Sleep(250);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Brings the drive to a configured state. The optional node reset, fault reset, statistics
        /// clearing, SDO settings and PDO mapping all run after the node is sent to
        /// pre-operational. The drive's current objects are then read back so that the mode's
        /// setpoint write echoes what the drive already holds. OperationMode is forced false, but
        /// TPDO monitoring and the motion target state are left as they are.
        /// </summary>
        public void Init(bool resetNode = false)
        {
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Init");
            if (resetNode)
            {
                // reset node
                _commCtrl.NmtMsg(_commCtrl.NodeId, NmtCommands.ResetNode);
                // Waits 3 s after the reset command so the node can restart before it is sent
                // further NMT and SDO traffic.
                Thread.Sleep(3000);
            }

            // leave operational mode
            OperationMode = false;
            // enter pre-operational mode
            _commCtrl.NmtMsg(_commCtrl.NodeId, NmtCommands.EnterPreOperational);
            Thread.Sleep(250);

            // fault reset
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Fault Reset");
            // Only bit 7 is set, which requests the fault reset logged above. The 0x06 written
            // later in Init clears the bit again.
            _driveObjects.ControlWord = 0x80;
            _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);

            // clear cycle statistics
            _driveCommCtrl.ClearCycleStatistics();

            // config Cycle Enable Check
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: config Cycle Enable Check");
            _commCtrl.SdoWrite(0x2053, 0x01, 0x04, 0x02);
            
            // config IP Mode Stop Motor
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: config IP Mode Stop Motor: 5 missed cycles");
            _commCtrl.SdoWrite(0x2055, 0x00, 0x01, 5);

            // config Interpolation Time
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: config Interpolation Time");
            _commCtrl.SdoWrite(0x60C2, 0x01, 0x01, _driveCfg.CycleTimeMs);
            // Sub-index 2 is the power-of-ten exponent for sub-index 1, so -3 makes CycleTimeMs a
            // count of milliseconds. For example, 4 means 4 × 10^-3 s.
            _commCtrl.SdoWrite(0x60C2, 0x02, 0x01, -3);

            // config Access to IP input buffers if IP Mode
            if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip)
            {
                _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: config Access to IP Input Buffer");
                // This is only done in interpolated position mode, whose setpoints go through
                // IpDataRecord rather than TargetPosition.
                _commCtrl.SdoWrite(0x60C4, 0x06, 0x01, 0x01);
            }

            // config and store PDOs
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: config PDOs");
            _driveCommCtrl.ConfigPdo(_driveCfg);
            
            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: update input/output values");

            // Seeds _driveObjects from the drive so the setpoint written below is the drive's own
            // value rather than a default. The control word read here is overwritten right after.
            _driveObjects.ControlWord = _driveCommCtrl.ReadControlWord();
            _driveObjects.StatusWord = _driveCommCtrl.ReadStatusWord();
            _driveObjects.ActualPosition = _driveCommCtrl.ReadActualPosition();
            _driveObjects.IpDataRecord = _driveCommCtrl.ReadIpDataRecord();
            _driveObjects.TargetPosition = _driveCommCtrl.ReadTargetPosition();
            _driveObjects.TargetVelocity = _driveCommCtrl.ReadTargetVelocity();
            _driveObjects.TargetTorque = _driveCommCtrl.ReadTargetTorque();

            // Replaces the fault-reset word with the shutdown request, so the drive is not enabled
            // until Run.
            _driveObjects.ControlWord = 0x06;
            _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);

            // ModesOfOp is cast straight to the signed byte sent to the drive, so its enum values
            // are the numeric mode codes.
            _driveObjects.ModeOfOp = (sbyte)_driveCfg.ModeOfOp;
            _driveCommCtrl.WriteModeOfOperation(_driveObjects.ModeOfOp);

            // Only the setpoint object of the selected mode is written; the other modes' objects
            // are left untouched.
            if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip)
            {
                _driveCommCtrl.WriteIpDataRecord(_driveObjects.IpDataRecord);
            }
            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp)
            {
                _driveCommCtrl.WriteTargetPosition(_driveObjects.TargetPosition);
            }
            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv)
            {
                _driveCommCtrl.WriteTargetVelocity(_driveObjects.TargetVelocity);
            }
            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
            {
                _driveCommCtrl.WriteTargetTorque(_driveObjects.TargetTorque);
            }

            // Read after the mode write, so ModeOfOpDisp shows the mode the drive reports.
            _driveObjects.ModeOfOpDisp = _driveCommCtrl.ReadModeOfOperationDisplay();

            // The encoder resolution reported by the drive replaces whatever _driveCfg held.
            _driveCfg.EncResolution = _driveCommCtrl.ReadEncResolution();

            _motionCtrl.Config();

            _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: End of Init");
        }
        
        /// <summary>
        /// Leaves operation. It stops TPDO monitoring if operation mode was on, always sends NMT
        /// pre-operational, writes a control word for the command and sets the motion target to
        /// Off. Only Shutdown and FaultReset are accepted. Any other command throws
        /// ApplicationException after the NMT message has already gone out, leaving OperationMode
        /// false and _motionTargetState unchanged.
        /// </summary>
        public void Disable(ControlCommand cwCmd)
        {
            if (OperationMode)
            {
                // exit operation mode
                OperationMode = false;
                _driveCommCtrl.DisableTpdoMonitoring();
            }

            _commCtrl.NmtMsg(_commCtrl.NodeId, NmtCommands.EnterPreOperational);
            
            if (cwCmd == ControlCommand.FaultReset)
            {
                // fault reset
                _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Fault Reset");
                // Bit 7 is written cleared first and then set, so the drive sees a 0-to-1 edge
                // even if the bit was already 1. For example, 0x000F is sent as 0x000F and then
                // 0x008F.
                _driveObjects.ControlWord &= 0xFF7F;
                _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);

                _driveObjects.ControlWord |= 0x80;
                _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);
            }
            else if (cwCmd == ControlCommand.Shutdown)
            {
                // switch OFF & disable Operation
                _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Shutdown");
                // Clears bits 0 and 7 and sets bits 1 and 2, keeping all other bits. For example,
                // 0x011F becomes 0x011E and 0x0080 becomes 0x0006. The cast is needed because the
                // bit operations yield int.
                _driveObjects.ControlWord = (ushort)((_driveObjects.ControlWord & 0xFF7E) | 0x06);
                _driveCommCtrl.WriteControlWord(_driveObjects.ControlWord);
            }
            else
            {
                throw new ApplicationException("Disable and Control Command " + cwCmd.ToString() + " isn't compatible!");
            }

            _motionTargetState = MotionState.Off;
        }

        /// <summary>
        /// Stores the control word and the motion target for the command in the shared objects; no
        /// write call is made here. The NMT Operational command and TPDO monitoring start only on
        /// the first call after leaving operation mode, so repeated calls just change the word and
        /// the target. Unsupported commands throw before anything is changed.
        /// </summary>
        public void Run(ControlCommand cwCmd)
        {
            if (cwCmd == ControlCommand.EnableOperation)
            {
                _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Enable Operation");
                // 0x11F is 0x1F with bit 8 added. Paired with MotionState.Halt, it makes
                // CyclicTasks hold the position setpoints at the actual position.
                _driveObjects.ControlWord = 0x11F;
                _motionTargetState = MotionState.Halt;
            }
            else if (cwCmd == ControlCommand.SwitchOn_EnableOperation)
            {
                _loggingController.LogData(LoggingEventArgs.LogCategory.Info, "Info: Switch ON + Enable Operation");
                _driveObjects.ControlWord = 0x1F;
                // Init makes the next CyclicTasks call start a fresh motion cycle from the current
                // position.
                _motionTargetState = MotionState.Init;
            }
            else
            {
                throw new ApplicationException("Run and Control Command " + cwCmd.ToString() + " isn't compatible!");
            }

            if (!OperationMode)
            {
                //change to operational
                _commCtrl.NmtMsg(_commCtrl.NodeId, NmtCommands.Operational);

                // enable all TPDO monitoring
                _driveCommCtrl.EnableTpdoMonitoring();
                OperationMode = true;
            }
        }

        /// <summary>
        /// Decodes a status word by masking and comparing; the 0x4F mask leaves bit 5 out of the
        /// comparison, while 0x6F includes it. Tests run in order and the first match wins. For
        /// example, 0x0237 gives 0x07 under 0x4F, which misses both fault tests, and 0x27 under
        /// 0x6F, so it returns OperationEnabled. A pattern that matches no test, such as 0x0001,
        /// gives Unknown.
        /// </summary>
        public DriveState GetDriveState(ushort statusWord)
        {
            if ((statusWord & 0x4F) == 0x08)
            {
                return DriveState.Fault;
            }
            else if ((statusWord & 0x4F) == 0x0F)
            {
                return DriveState.FaultReactionActive;
            }
            else if ((statusWord & 0x6F) == 0x07)
            {
                return DriveState.QuickStopActive;
            }
            else if ((statusWord & 0x6F) == 0x27)
            {
                return DriveState.OperationEnabled;
            }
            else if ((statusWord & 0x6F) == 0x23)
            {
                return DriveState.SwitchedOn;
            }
            else if ((statusWord & 0x6F) == 0x21)
            {
                return DriveState.ReadyToSwitchOn;
            }
            else if ((statusWord & 0x4F) == 0x40)
            {
                return DriveState.SwitchOnDisabled;
            }
            else if ((statusWord & 0x4F) == 0x00)
            {
                return DriveState.NotReadyToSwitchOn;
            }
            else
            {
                return DriveState.Unknown;
            }
        }

        /// <summary>
        /// Returns the display text for a DriveState; Unknown and any value not listed give
        /// "Unknown".
        /// </summary>
        public string GetDriveStateString(DriveState driveState)
        {
            if (driveState == DriveState.Fault)
            {
                return "Fault";
            }
            else if (driveState == DriveState.FaultReactionActive)
            {
                return "Fault Reaction Active";
            }
            else if (driveState == DriveState.QuickStopActive)
            {
                return "Quick Stop Active";
            }
            else if (driveState == DriveState.OperationEnabled)
            {
                return "Operation Enabled";
            }
            else if (driveState == DriveState.SwitchedOn)
            {
                return "Switched On";
            }
            else if (driveState == DriveState.ReadyToSwitchOn)
            {
                return "Ready To Switch On";
            }
            else if (driveState == DriveState.SwitchOnDisabled)
            {
                return "Switch On Disabled";
            }
            else if (driveState == DriveState.NotReadyToSwitchOn)
            {
                return "Not Ready To Switch On";
            }
            else
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// Refreshes every monitored object in _driveObjects through individual reads, whether or
        /// not OperationMode is set. This also updates the StatusWord that the next CyclicTasks
        /// call checks for faults.
        /// </summary>
        public void ReadControlStatusValues()
        {
            _driveObjects.ModeOfOpDisp = _driveCommCtrl.ReadModeOfOperationDisplay();
            _driveObjects.StatusWord = _driveCommCtrl.ReadStatusWord();
            _driveObjects.ActualPosition = _driveCommCtrl.ReadActualPosition();
            _driveObjects.ActualTorque = _driveCommCtrl.ReadActualTorque();
            _driveObjects.FollowingErrorPos = _driveCommCtrl.ReadFollowingErrorPos();
            _driveObjects.FollowingErrorTorque = _driveCommCtrl.ReadFollowingErrorTorque();
            _driveObjects.ControlWord = _driveCommCtrl.ReadControlWord();
            _driveObjects.IpDataRecord = _driveCommCtrl.ReadIpDataRecord();
            _driveObjects.TargetPosition = _driveCommCtrl.ReadTargetPosition();
            _driveObjects.TargetVelocity = _driveCommCtrl.ReadTargetVelocity();
            _driveObjects.TargetTorque = _driveCommCtrl.ReadTargetTorque();
            _driveObjects.ErrorCode = _driveCommCtrl.ReadErrorCode();
        }

        /// <summary>
        /// Copies the drive's latency and cycle figures into the shared DriveCycleStats;
        /// ClearCycleStats resets them on the drive.
        /// </summary>
        public void UpdateCycleStats()
        {
            _driveCycleStats.ActualLatency = _driveCommCtrl.ReadActualLatency();
            _driveCycleStats.MaxLatency = _driveCommCtrl.ReadMaximumLatency();
            _driveCycleStats.MinLatency = _driveCommCtrl.ReadMinimumLatency();
            _driveCycleStats.ActualCycle = _driveCommCtrl.ReadActualCycle();
            _driveCycleStats.NominalCycle = _driveCommCtrl.ReadNominalCycle();
        }

        public void ClearCycleStats()
        {
            _driveCommCtrl.ClearCycleStatistics();
        }

        /// <summary>
        /// Runs one control cycle. The fault check uses the StatusWord already in _driveObjects,
        /// taken from the previous TPDO or an earlier read, before this cycle's TPDOs are fetched.
        /// In operation mode, the TPDOs are read, the state machine computes the next setpoint for
        /// the configured mode, and RPDO1 is sent. Outside operation mode nothing is exchanged, but
        /// a pending motion state change is still logged.
        /// </summary>
        public void CyclicTasks()
        {
            // check for fault
            DriveState driveState = GetDriveState(_driveObjects.StatusWord);

            // A fault or an undecodable status word stops the cyclic exchange from this call on.
            // Only OperationMode is cleared here; TPDO monitoring, the NMT state and the motion
            // target are not touched.
            if ((driveState == DriveState.Fault) || (driveState == DriveState.Unknown))
            {
                // leave operational mode
                OperationMode = false;
            }

            if (OperationMode)
            {
                // read TPDO1/2, examine state machine, calculate and send target
                _driveCommCtrl.DisableTpdoMonitoring();
                _driveCommCtrl.GetTpdo1(_driveCfg.ModeOfOp, _driveObjects);
                _driveCommCtrl.GetTpdo2(_driveCfg.ModeOfOp, _driveObjects);
                _driveCommCtrl.EnableTpdoMonitoring();

                switch (_motionTargetState)
                {
                    case MotionState.Off:
                        {
                            // Disable clears OperationMode, so this branch runs on a single call,
                            // and RPDO1 is still sent below in that same call.
                            Disable(ControlCommand.Shutdown);
                        } break;
                    case MotionState.Init:
                        {
                            // All position setpoints start at the actual position, so the setpoint
                            // sent this cycle matches where the drive is. InitMotionData aims the
                            // move at the farther end of the configured range.
                            _motionCtrl.InitMotionData(_driveObjects.ActualPosition);
                            _driveObjects.IpDataRecord = _driveObjects.ActualPosition;
                            _driveObjects.TargetPosition = _driveObjects.ActualPosition;
                            _driveObjects.TargetVelocity = 0;
                            _motionTargetState = MotionState.Acceleration;
                        } break;
                    case MotionState.Acceleration:
                        {
                            // Ip and Csp add a signed increment to the previous position setpoint
                            // each cycle. Csv replaces the velocity, and Cst steps the torque from
                            // its last setpoint.
                            if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip)
                            {
                                _driveObjects.IpDataRecord += _motionCtrl.GetRampIncr(_driveObjects.ActualPosition, true);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp)
                            {
                                _driveObjects.TargetPosition += _motionCtrl.GetRampIncr(_driveObjects.ActualPosition, true);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv)
                            {
                                _driveObjects.TargetVelocity = _motionCtrl.GetRampVel(_driveObjects.ActualPosition, true);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                _driveObjects.TargetTorque = _motionCtrl.GetRampTorque(_driveObjects.TargetTorque, true);
                            }

                            bool isAccBoundReached = false;

                            if ((_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv))
                            {
                                // Ip, Csp and Csv all switch phase on position, even Csv, whose
                                // setpoint is a velocity.
                                if (_motionCtrl.AccRampBoundReached(_driveObjects.ActualPosition) == true)
                                {
                                    isAccBoundReached = true;
                                }
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                // With a constant torque configured, the ramp is cut short: the
                                // torque jumps to that value and the state switches in the same
                                // cycle. Otherwise the ramp ends once the clamped step equals the
                                // signed maximum torque.
                                if (_motionCtrl.IsConstTargetTorque())
                                {
                                    _driveObjects.TargetTorque = _motionCtrl.GetConstTargetTorque();
                                    isAccBoundReached = true;
                                }
                                else if (_driveObjects.TargetTorque == _motionCtrl.GetMaxTorque())
                                {
                                    isAccBoundReached = true;
                                }
                            }

                            if (isAccBoundReached == true)
                            {
                                // change to control mode
                                _motionTargetState = MotionState.ConstControl;
                            }
                        } break;
                    case MotionState.ConstControl:
                        {
                            // In the steady phase, the position modes advance by the full
                            // increment each cycle and Csv holds the full velocity, both signed by
                            // direction.
                            if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip)
                            {
                                _driveObjects.IpDataRecord += _motionCtrl.GetMaxIncr();
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp)
                            {
                                _driveObjects.TargetPosition += _motionCtrl.GetMaxIncr();
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv)
                            {
                                _driveObjects.TargetVelocity = _motionCtrl.GetMaxVel();
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                if (_motionCtrl.IsConstTargetTorque())
                                {
                                    _driveObjects.TargetTorque = _motionCtrl.GetConstTargetTorque();
                                }
                                else
                                {
                                    _driveObjects.TargetTorque = _motionCtrl.GetMaxTorque();
                                }
                            }

                            bool isDecBoundReached = false;

                            if ((_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv))
                            {
                                if (_motionCtrl.DecRampBoundReached(_driveObjects.ActualPosition) == true)
                                {
                                    isDecBoundReached = true;
                                }
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                // With a constant torque configured there is no deceleration
                                // condition, so Cst stays in ConstControl until Disable or a
                                // fault. Otherwise it leaves when the end position is reached.
                                if (!_motionCtrl.IsConstTargetTorque())
                                {
                                    if (_motionCtrl.EndPosReached(_driveObjects.ActualPosition))
                                    {
                                        isDecBoundReached = true;
                                    }
                                }
                            }

                            if (isDecBoundReached == true)
                            {
                                // change to deceleration
                                _motionTargetState = MotionState.Deceleration;
                            }
                        } break;
                    case MotionState.Deceleration:
                        {
                            // The ramp scale now comes from the distance still left to the end
                            // position, so the increment or velocity shrinks toward its minimum.
                            if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip)
                            {
                                _driveObjects.IpDataRecord += _motionCtrl.GetRampIncr(_driveObjects.ActualPosition, false);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp)
                            {
                                _driveObjects.TargetPosition += _motionCtrl.GetRampIncr(_driveObjects.ActualPosition, false);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv)
                            {
                                _driveObjects.TargetVelocity = _motionCtrl.GetRampVel(_driveObjects.ActualPosition, false);
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                _driveObjects.TargetTorque = _motionCtrl.GetRampTorque(_driveObjects.TargetTorque, false);
                            }

                            bool isEndPosReached = false;

                            if ((_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Ip) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csp) ||
                                (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Csv))
                            {
                                if (_motionCtrl.EndPosReached(_driveObjects.ActualPosition) == true)
                                {
                                    isEndPosReached = true;
                                }
                            }
                            else if (_driveCfg.ModeOfOp == DriveCfg.ModesOfOp.Cst)
                            {
                                // Cst ends deceleration once GetRampTorque has stepped the torque
                                // down to zero.
                                if (_driveObjects.TargetTorque == 0)
                                {
                                    isEndPosReached = true;
                                }
                            }

                            if (isEndPosReached == true)
                            {
                                // Starts the idle pause and pins every setpoint to the reached
                                // position, so the drive is commanded to stand still while idle.
                                _stopwatch.Restart();
                                _driveObjects.IpDataRecord = _driveObjects.ActualPosition;
                                _driveObjects.TargetPosition = _driveObjects.ActualPosition;
                                _driveObjects.TargetVelocity = 0;
                                _driveObjects.TargetTorque = 0;
                                // idle
                                _motionTargetState = MotionState.Idle;
                            }
                        } break;
                    case MotionState.Idle:
                        {
                            // Once IdleTimeMs has passed, the end flips and a new acceleration
                            // starts from the current position. Init is skipped because
                            // ReverseCycle recomputes the motion data.
                            if (_stopwatch.ElapsedMilliseconds >= _motionCtrl.IdleTimeMs)
                            {
                                _stopwatch.Stop();
                                _motionCtrl.ReverseCycle(_driveObjects.ActualPosition);
                                _motionTargetState = MotionState.Acceleration;
                            }
                        } break;
                    case MotionState.Halt:
                        {
                            // Halt keeps the position setpoints at the actual position and the
                            // velocity at zero; the torque setpoint is left as it was.
                            _driveObjects.IpDataRecord = _driveObjects.ActualPosition;
                            _driveObjects.TargetPosition = _driveObjects.ActualPosition;
                            _driveObjects.TargetVelocity = 0;
                        } break;
                }

                // send actual motion target to RPDO1
                _driveCommCtrl.SendRpdo1(_driveCfg.ModeOfOp, _driveObjects);
            }

            // check for motion state change
            if (MotionActualState != _motionTargetState)
            {
                // This also runs when OperationMode is false, so a Run or Disable between cycles
                // is still logged once at the next call.
                MotionActualState = _motionTargetState;
                _loggingController.LogData(LoggingEventArgs.LogCategory.MotionState, "Motion State: " + MotionActualState.ToString());
            }
        }
        #endregion

        #region Subclasses

        /// <summary>
        /// Run accepts SwitchOn_EnableOperation and EnableOperation; Disable accepts Shutdown and
        /// FaultReset.
        /// </summary>
        public enum ControlCommand
        {
            Shutdown,
            SwitchOn_EnableOperation,
            EnableOperation,
            FaultReset
        }

        /// <summary>
        /// Results of GetDriveState. Unknown means no mask pattern matched, and it makes
        /// CyclicTasks leave operation mode.
        /// </summary>
        public enum DriveState
        {
            Fault,
            FaultReactionActive,
            QuickStopActive,
            OperationEnabled,
            SwitchedOn,
            ReadyToSwitchOn,
            SwitchOnDisabled,
            NotReadyToSwitchOn,
            Unknown
        }

        /// <summary>
        /// Phases of CyclicTasks: Init, then Acceleration, ConstControl, Deceleration and Idle,
        /// after which Acceleration repeats. Off shuts the drive down and Halt holds position.
        /// </summary>
        public enum MotionState
        {
            Off,
            Init,
            Acceleration,
            ConstControl,
            Deceleration,
            Idle,
            Halt
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Text;

namespace Control_Loading_Setup
{
    /// <summary>
    /// Drives the device's CiA 402 state machine, fault readout and force-feedback initialization
    /// through SDO reads and writes on one CANopen connection.
    /// </summary>
    public class EliteDeviceOperations
    {
        private CANopenConnection connection;
        private DeviceInitializationGuard initGuard;
        public event EventHandler InitializationFinished;

        /// <summary>
        /// Bit number inside the FF mode settings object, passed to BitOperations. It is a bit
        /// position, not a mask like the Statusword constants.
        /// </summary>
        public static int FF_SETTINGS_INIT_BIT = 13;

        public EliteDeviceOperations(CANopenConnection connection)
        {
            this.connection = connection;
            this.initGuard = new DeviceInitializationGuard(this);
            initGuard.DeviceInitializationFinished += initGuard_DeviceInitializationFinished;
        }

        /// <summary>
        /// Goes to Operation Enabled in two controlword writes: Switch On first, then Enable
        /// Operation. The device only moves one state per write, so the order matters.
        /// </summary>
        public void StartDevice()
        {
            connection.WriteInt(CANopenObjectList.CONTROLWORD_INDEX,
                                CANopenObjectList.CONTROLWORD_SUBINDEX,
                                CANopenObjectList.CONTROLWORD_SIZE,
                                Controlword.SWITCH_ON,
                                connection.SDOTimeout);
            // Short pause so the drive can finish one state change before the next command
            // arrives. Every controlword write in this class is followed by the same 10 ms wait.
            System.Threading.Thread.Sleep(10);
            connection.WriteInt(CANopenObjectList.CONTROLWORD_INDEX,
                                CANopenObjectList.CONTROLWORD_SUBINDEX,
                                CANopenObjectList.CONTROLWORD_SIZE,
                                Controlword.ENABLE_OPERATION,
                                connection.SDOTimeout);
            System.Threading.Thread.Sleep(10);
        }

        public void ShutDownDevice()
        {
            connection.WriteInt(CANopenObjectList.CONTROLWORD_INDEX,
                                CANopenObjectList.CONTROLWORD_SUBINDEX,
                                CANopenObjectList.CONTROLWORD_SIZE,
                                Controlword.SHUTDOWN,
                                connection.SDOTimeout);
            System.Threading.Thread.Sleep(10);
        }

        public void ResetDeviceFaults()
        {
            connection.WriteInt(CANopenObjectList.CONTROLWORD_INDEX,
                                CANopenObjectList.CONTROLWORD_SUBINDEX,
                                CANopenObjectList.CONTROLWORD_SIZE,
                                Controlword.FAULT_RESET,
                                connection.SDOTimeout);
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// The value is cast to 16 bits, so any higher bits returned by ReadInt are dropped.
        /// </summary>
        public UInt16 GetStatusword()
        {
            return (UInt16)connection.ReadInt(CANopenObjectList.STATUSWORD_INDEX,
                                    CANopenObjectList.STATUSWORD_SUBINDEX,
                                    connection.SDOTimeout);
        }

        public UInt32 GetLastError()
        {
            return (UInt32)connection.ReadInt(CANopenObjectList.LAST_ERROR_INDEX,
                                              CANopenObjectList.LAST_ERROR_SUBINDEX,
                                              connection.SDOTimeout);
        }

        public Int16 GetLastHomingError()
        {
            return (Int16)connection.ReadInt(CANopenObjectList.LAST_HOMING_ERROR_INDEX,
                                             CANopenObjectList.LAST_HOMING_ERROR_SUBINDEX,
                                             connection.SDOTimeout);
        }

        /// <summary>
        /// True only when every bit in bitMask is set. A mask of 0 always returns true.
        /// </summary>
        public bool StatuswordBitSet(UInt16 statusword, int bitMask)
        {
            return (statusword & bitMask) == bitMask;
        }

        public bool IsInitializingForceFeedback()
        {
            return this.initGuard.Initializing;
        }

        /// <summary>
        /// Starts, stops or cancels force-feedback initialization and says what happened. CANCEL
        /// works in any drive state. The other commands first try to reach Operation Enabled and
        /// return EnableOperationFailed if that does not work.
        /// </summary>
        public ChangeInitializationResult InitializeForceFeedback(InitializationCommand initCmd)
        {
            // Cancel initialisation
            if (initCmd == InitializationCommand.CANCEL)
            {
                Int16 ffmodesettings = (Int16)connection.ReadInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                                                 CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                                                 connection.SDOTimeout);
                BitOperations.DeleteBit(ref ffmodesettings, FF_SETTINGS_INIT_BIT);
                connection.WriteInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                    CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                    CANopenObjectList.FF_MODE_SETTINGS_SIZE,
                                    ffmodesettings,
                                    connection.SDOTimeout);
                this.ShutDownDevice();
                if (IsInitializingForceFeedback())
                {
                    this.initGuard.Stop();
                }
                return ChangeInitializationResult.CancelSuccessful;
            }

            // Ensure the state machine is in operation enabled
            UInt16 statusword = this.GetStatusword();
            // Any fault, homing error or following error is reset before the restart. If the reset
            // did not clear it, the drive stays out of Operation Enabled and the method returns
            // EnableOperationFailed.
            if (StatuswordBitSet(statusword, Statusword.FAULT) || StatuswordBitSet(statusword, Statusword.FF_HOMING_ERROR) || StatuswordBitSet(statusword, Statusword.FF_FOLLOWING_ERROR))
            {
                this.ResetDeviceFaults();
                this.ShutDownDevice();
                this.StartDevice();
                // Read the statusword again. The decision below must use the state after the
                // restart, not the old value.
                statusword = this.GetStatusword();
            }
            else if (!StatuswordBitSet(statusword, Statusword.OPERATION_ENABLED))
            {
                this.ShutDownDevice();
                this.StartDevice();
                statusword = this.GetStatusword();
            }

            // Check if we are now in operation enabled
            if (StatuswordBitSet(statusword, Statusword.OPERATION_ENABLED))
            {
                Int16 ffmodesettings = (Int16)connection.ReadInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                                                 CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                                                 connection.SDOTimeout);
                // INIT only starts when FF_INIT is clear. INIT while it is already set falls
                // through and returns AlreadyInitialized.
                if (!StatuswordBitSet(statusword, Statusword.FF_INIT) && (initCmd == InitializationCommand.INIT))
                {
                    // If the init bit was left set, it is cleared and written first. This way the
                    // device always sees the bit change from 0 to 1, even when the previous run
                    // did not clear it.
                    if (BitOperations.CheckBit(ffmodesettings, FF_SETTINGS_INIT_BIT))
                    {
                        BitOperations.DeleteBit(ref ffmodesettings, FF_SETTINGS_INIT_BIT);
                        connection.WriteInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                            CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                            CANopenObjectList.FF_MODE_SETTINGS_SIZE,
                                            ffmodesettings,
                                            connection.SDOTimeout);
                    }
                    BitOperations.SetBit(ref ffmodesettings, FF_SETTINGS_INIT_BIT);
                    connection.WriteInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                        CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                        CANopenObjectList.FF_MODE_SETTINGS_SIZE,
                                        ffmodesettings,
                                        connection.SDOTimeout);
                    // The guard reports completion through InitializationFinished, so it only runs
                    // after the start bit has been written.
                    if (this.initGuard != null)
                    {
                        this.initGuard.Start();
                    }
                    return ChangeInitializationResult.StartSuccessful;
                }
                else if (initCmd == InitializationCommand.STOP)
                {
                    BitOperations.DeleteBit(ref ffmodesettings, FF_SETTINGS_INIT_BIT);
                    connection.WriteInt(CANopenObjectList.FF_MODE_SETTINGS_INDEX,
                                        CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX,
                                        CANopenObjectList.FF_MODE_SETTINGS_SIZE,
                                        ffmodesettings,
                                        connection.SDOTimeout);
                    this.ShutDownDevice();
                    return ChangeInitializationResult.StopSuccessful;
                }
                return ChangeInitializationResult.AlreadyInitialized;
            }

            return ChangeInitializationResult.EnableOperationFailed;
        }

        /// <summary>
        /// Unlocks password-protected objects by writing back the value read, after calcPw has
        /// changed it. Returns true only when the password status reads 1 afterwards.
        /// </summary>
        public bool DisablePwProtection()
        {
            UInt32 pw = (UInt32)connection.ReadInt(CANopenObjectList.PASSWORD_INDEX,
                                                   CANopenObjectList.PASSWORD_SUBINDEX,
                                                   connection.SDOTimeout);

            pw = calcPw(pw);
            connection.WriteInt(CANopenObjectList.PASSWORD_INDEX,
                                CANopenObjectList.PASSWORD_SUBINDEX,
                                CANopenObjectList.PASSWORD_SIZE,
                                (int)pw,
                                connection.SDOTimeout);
            return connection.ReadInt(CANopenObjectList.PASSWORD_STATUS_INDEX,
                                      CANopenObjectList.PASSWORD_STATUS_SUBINDEX,
                                      connection.SDOTimeout) == 1;
        }

        /// <summary>
        /// Locks again by writing 0. Returns true only when the password status reads 0 afterwards.
        /// Callers pair this with DisablePwProtection around EEPROM writes.
        /// </summary>
        public bool EnablePwProtection()
        {
            connection.WriteInt(CANopenObjectList.PASSWORD_INDEX,
                                CANopenObjectList.PASSWORD_SUBINDEX,
                                CANopenObjectList.PASSWORD_SIZE,
                                0,
                                connection.SDOTimeout);
            return connection.ReadInt(CANopenObjectList.PASSWORD_STATUS_INDEX,
                                      CANopenObjectList.PASSWORD_STATUS_SUBINDEX,
                                      connection.SDOTimeout) == 0;
        }

        public void NMTDeviceReset()
        {
            connection.SendNMT(VelbeFen.Communication.NmtCommands.DeviceReset);
        }

        /// <summary>
        /// ORs fixed high bits into the value read. The low 16 bits pass through unchanged.
        /// </summary>
        private UInt32 calcPw(UInt32 pw)
        {
            return pw | 0x11110000;
        }

        private void initGuard_DeviceInitializationFinished()
        {
            if (this.InitializationFinished != null)
            {
                this.InitializationFinished(this, null);
            }
        }
    }

    /// <summary>
    /// Maps emergency and last-error codes to text. Lookups never throw. An unknown code gives an
    /// empty string, not null.
    /// </summary>
    public static class ErrorList
    {
        private static Dictionary<UInt32, string> errorCodes = new Dictionary<UInt32, string>
        {
            {0x1000, "Generic Error" },
            {0x1001, "Emergency Stop" },
            {0x2311, "Error Continius over Current" },
            {0x2320, "Overcurrent Powerstage" },
            {0x2321, "Error Powerstage Driver" },
            {0x3210, "DC Link Overvoltage" },
            {0x3220, "DC Link Undervoltage" },
            {0x4210, "Excess Temperature Motor" },
            {0x4310, "Excess Temperature Drive" },
            {0x4320, "Excess Temperature CPU" },
            {0x5113, "Internal 5V Power Supply to low" },
            {0x5114, "Resolver Error" },
            {0x5115, "Overspeed" },
            {0x5116, "Internal 24V Power Supply to low" },
            {0x5117, "Biss Encoder not connected" },
            {0x5420, "Chopper Error" },
            {0x8611, "Following Window Error" },
            {0x8620, "Hardware Negative Limit Switch" },
            {0x8621, "Hardware Positive Limit Switch" },
            {0x8622, "Software Limit Switch" },
            {0xFF01, "Force Sensor Error"},
            {0xFF02, "Synch Error IP Mode"},
            {0xFF03, "Error Safety IN1"},
            {0xFF04, "Error No Sync CSP"},
            {0xFF05, "Error No Sync CSV"},
            {0xFF06, "Error CLS USB Bridge Not Ready"},
            {0xFF10, "Error Set Torque"},
            {0xFF11, "Error I2C Communication TimeOut"},
            {0xFFBF, "Error  HW License Missing"},
            {0xFFC0, "Error  COM License Missing"}
        };

        public static bool ContainsCode(UInt32 code)
        {
            return errorCodes.ContainsKey(code);
        }

        public static string GetErrorText(UInt32 code)
        {
            if (errorCodes.ContainsKey(code))
            {
                return errorCodes[code];
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Step-by-step calibration of the force scale. The operator applies a known force, the scale
    /// is recomputed from the reading, and a second reading checks the result.
    /// </summary>
    public class ForceScaleAdjustment : AdjustmentRoutine
    {
        private struct ForceScale
        {
            public Int16 numerator;
            public Int16 denumerator;

            public ForceScale(Int16 num, Int16 denum)
            {
                numerator = num;
                denumerator = denum;
            }

            public override string ToString()
            {
                return ("Numerator=" + numerator.ToString() + " | Denumerator=" + denumerator.ToString());
            }
        }

        /// <summary>
        /// The numerator is fixed at this value. Only the denominator is calculated, which gives
        /// about two decimal digits of resolution in the Int16 ratio.
        /// </summary>
        private const int FORCE_SCALE_NUMERATOR = 100;

        private ForceScale DEFAULT_FORCE_SCALE = new ForceScale(1, 1);

        private ForceScale forceScale = new ForceScale(0, 0);

        private ForceScale? restoreForceScale = null;

        private System.Text.StringBuilder logOutput;

        public ForceScaleAdjustment(EliteDeviceSettings deviceSettings, EliteDeviceOperations deviceOperations, EliteEEPROMOperations deviceEeprom)
            : base(deviceSettings, deviceOperations, deviceEeprom)
        {
            this.forceScale.numerator = FORCE_SCALE_NUMERATOR;
            this.logOutput = new StringBuilder();
        }

        public override void Next()
        {
            switch (currentState)
            {
                case InternalState.Start:
                    // Sets 1/1 in RAM only, so the first reading is taken with a neutral scale.
                    // Friction regulation is turned off while measuring.
                    restoreForceScale = this.getCurrentForceScale();
                    setNewForceScale(DEFAULT_FORCE_SCALE, false);
                    frictionRegulator(false);
                    currentState = InternalState.AdjCaptAnyForce;
                    statusText = "Move to pos. or neg. with force " + adjVals.MeasureForce.ToString() + "kg.";
                    adjFinished = false;
                    moveForward = true;
                    // The log is cleared on each start, so it only ever holds one run. It is
                    // written to file only after the check step.
                    this.logOutput.Remove(0, this.logOutput.Length);
                    this.logOutput.AppendLine();
                    this.logOutput.AppendLine("Force Scale Adjustment @ " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    this.logOutput.AppendLine("============================================");
                    this.logOutput.AppendLine("Device name: " + adjVals.DeviceName);
                    this.logOutput.AppendLine("Serial-Nr: 0x" + adjVals.SerialNr.ToString("X8"));
                    this.logOutput.AppendLine("Software-Version: " + adjVals.SoftwareVersion);
                    this.logOutput.AppendLine("Target Force Scale: " + adjVals.TargetDmsForce.ToString());
                    break;

                case InternalState.AdjCaptAnyForce:
                    currentState = InternalState.ShowAdjustment;

                    // Get ADC counts
                    Int16 currentForce = this.getCurrentForce();
                    this.logOutput.AppendLine("1. Measured force:  " + currentForce.ToString());

                    // Get old scale
                    this.forceScale = this.getCurrentForceScale();

                    // calc new scale
                    ForceScale newForceScale = this.calcForceScale(adjVals.TargetDmsForce, currentForce, this.forceScale);
                    this.logOutput.AppendLine("Old force scale: " + forceScale.ToString());
                    this.logOutput.AppendLine("New force offset: " + newForceScale.ToString());

                    // Set new values
                    setNewForceScale(newForceScale, true);
                    restoreForceScale = null;
                    statusText = "Adjustment done!\nNew Scale:\n" + Math.Round((float)newForceScale.numerator / newForceScale.denumerator, 3).ToString();
                    break;

                case InternalState.ChkCaptAnyForce:
                    currentState = InternalState.ShowAdjustment;

                    // Get ADC counts
                    currentForce = this.getCurrentForce();
                    this.logOutput.AppendLine("2. Measured force: " + currentForce.ToString());

                    // Check calculated scale
                    float tolerance = checkForceScaleTolerance(adjVals.TargetDmsForce, currentForce);
                    this.logOutput.AppendLine("Tolerance: " + tolerance.ToString() + "%");
                    statusText = "Check done!\nTolerance:\n" + Math.Round(tolerance, 2).ToString() + " %";
                    this.WriteLogfile(this.logOutput.ToString());
                    frictionRegulator(true);
                    adjFinished = true;
                    break;

                case InternalState.ShowAdjustment:
                    currentState = InternalState.ChkCaptAnyForce;
                    statusText = "Move to pos. or neg. with force " + adjVals.MeasureForce.ToString() + "kg.";
                    break;

                // A cancel after the adjustment step does not undo the scale written to EEPROM. It
                // only turns friction regulation back on.
                case InternalState.Canceled:
                    if (restoreForceScale.HasValue)
                    {
                        setNewForceScale(restoreForceScale.Value, false);
                        restoreForceScale = null;
                    }
                    frictionRegulator(true);
                    statusText = "Operation canceled.";
                    adjFinished = true;
                    moveForward = false;
                    break;
            }
        }

        private Int16 getCurrentForce()
        {
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentForce);
            return (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentForce);
        }

        private ForceScale getCurrentForceScale()
        {
            ForceScale fs = new ForceScale();
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.ForceScaleNumerator |
                                        EliteDeviceSettingProperty.ForceScaleDenumerator);
            fs.numerator = (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceScaleNumerator);
            fs.denumerator = (Int16)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceScaleDenumerator);
            return fs;
        }

        /// <summary>
        /// New denominator = numerator / (target * oldScale / current). Example: old 1/1, target
        /// 50, current 40 gives 50*1/40 = 1.25 and 100/1.25 = 80, so the scale is 100/80 = 1.25.
        /// When current is 0, the target is not divided.
        /// </summary>
        private ForceScale calcForceScale(Int16 targetForce, Int16 currentForce, ForceScale oldForceScale)
        {
            ForceScale newForceScale = new ForceScale();
            newForceScale.numerator = FORCE_SCALE_NUMERATOR;
            float forceScaleFloat = (float)oldForceScale.numerator / (float)oldForceScale.denumerator;
            float divideValue = targetForce * forceScaleFloat;
            if (currentForce != 0)
            {
                divideValue /= currentForce;
            }
            // The float-to-Int16 cast truncates toward zero, so the scale comes out slightly
            // larger than the exact value.
            newForceScale.denumerator = (Int16)(newForceScale.numerator / divideValue);
            // The force may have been applied in the negative direction. The sign is dropped so
            // the denominator is always positive.
            if (newForceScale.denumerator < 0) { newForceScale.denumerator *= -1; }
            return newForceScale;
        }

        private void setNewForceScale(ForceScale newValue, bool eepromToo)
        {
            // Denominator is written before numerator. Both are 16-bit values.
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceScaleDenumerator, newValue.denumerator);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceScaleNumerator, newValue.numerator);

            if (eepromToo)
            {
                // EEPROM objects are password protected, so they are unlocked around the two
                // writes and locked again afterwards.
                deviceOperations.DisablePwProtection();
                deviceEeprom.SetObjectInEEPROM(CANopenObjectList.FORCE_SCALE_NUMERATOR_INDEX,
                                               CANopenObjectList.FORCE_SCALE_NUMERATOR_SUBINDEX,
                                               newValue.numerator.ToString());
                deviceEeprom.SetObjectInEEPROM(CANopenObjectList.FORCE_SCALE_DENUMERATOR_INDEX,
                                               CANopenObjectList.FORCE_SCALE_DENUMERATOR_SUBINDEX,
                                               newValue.denumerator.ToString());
                deviceOperations.EnablePwProtection();
            }
        }

        /// <summary>
        /// Percentage difference between target and the size of the reading, so a push in either
        /// direction counts the same. Example: target 50, current -48 gives |50-48| = 2, which is 4
        /// %.
        /// </summary>
        private float checkForceScaleTolerance(Int16 targetForce, Int16 currentForce)
        {
            if (currentForce < 0) { currentForce *= -1; }
            Int16 tmpDif = (Int16)(targetForce - currentForce);
            if (tmpDif < 0) { tmpDif *= -1; }
            return (tmpDif * 100.0f) / targetForce;
        }
    }

    /// <summary>
    /// Maps homing error codes to text. An unknown code gives an empty string.
    /// </summary>
    public static class HomingErrorList
    {
        private static Dictionary<Int16, string> homingErrorCodes = new Dictionary<Int16, string>
        {
            {1, "Current Limit1"},
            {2, "Positive Limit"},
            {3, "Negative Limit"},
            {4, "Current Limit2"},
            {10, "Time Out"}
        };

        public static bool ContainsCode(Int16 code)
        {
            return HomingErrorList.homingErrorCodes.ContainsKey(code);
        }

        public static string GetErrorText(Int16 code)
        {
            if (HomingErrorList.homingErrorCodes.ContainsKey(code))
            {
                return HomingErrorList.homingErrorCodes[code];
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Calibrates home offset and symmetric software position limits from a minimum and a maximum
    /// position that the operator moves the axis to.
    /// </summary>
    class SoftwareLimitAdjustment : AdjustmentRoutine
    {
        public const int ADJUSTMENT_SCALE_FACTOR = 20;
        public const int ADJUSTMENT_TARGET_TORQUE = 30;

        private int maxPosition;
        private int minPosition;

        private int backupScaleFactor;
        private int homingMethode;
        private int backupTargetTorque;

        private RestoreValues restoreValues;
        
        /// <summary>
        /// Percentage added to the detected half-travel. A negative value makes the limit smaller.
        /// </summary>
        private int decreaseDetectedPosition;
        
        struct RestoreValues
        {
            public int minPos;
            public int maxPos;
            public int offset;
            public int userLimit;
        }

        public SoftwareLimitAdjustment(EliteDeviceSettings deviceSettings, EliteDeviceOperations deviceOperations, EliteEEPROMOperations deviceEeprom, int decreaseDetectedPosition)
            : base(deviceSettings, deviceOperations, deviceEeprom)
        {
            maxPosition = 0;
            minPosition = 0;
            backupScaleFactor = 0;
            backupScaleFactor = 0;
            restoreValues = new RestoreValues();
            this.decreaseDetectedPosition = decreaseDetectedPosition;
        }

        public override void Next()
        {
            int newLimit = 0;

            switch (currentState)
            {
                // Device reset, then a fixed 2 s wait before reading objects again so the node can
                // reboot. Scale factor and target torque are then replaced by adjustment values
                // while the axis is moved by hand.
                case InternalState.Start:
                    deviceOperations.NMTDeviceReset();
                    System.Threading.Thread.Sleep(2000);
                    deviceSettings.UpdateValue(EliteDeviceSettingProperty.HomingMethode);
                    this.setDefaultValues();
                    homingMethode = deviceSettings.GetValue(EliteDeviceSettingProperty.HomingMethode);
                    deviceOperations.ShutDownDevice();
                    statusText = "Move device to desired minimum.";
                    currentState = InternalState.AdjCaptNegPosition;
                    adjFinished = false;
                    moveForward = true;
                    break;

                case InternalState.AdjCaptNegPosition:
                    this.captureCurrentPosition(ref minPosition);
                    statusText = "Move device to desired maximum.";
                    currentState = InternalState.AdjCaptPosPosition;
                    moveForward = true;
                    break;

                case InternalState.AdjCaptPosPosition:
                    this.captureCurrentPosition(ref maxPosition);
                    // The maximum must be strictly above the minimum. Otherwise the state is kept
                    // and the operator captures the maximum again.
                    if (maxPosition > minPosition) {
                        deviceSettings.UpdateValues(EliteDeviceSettingProperty.SoftwareMinPosLimit
                                                    | EliteDeviceSettingProperty.SoftwareMaxPosLimit
                                                    | EliteDeviceSettingProperty.FFSoftPosLimit);
                        restoreValues.minPos = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMinPosLimit);
                        restoreValues.maxPos = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMaxPosLimit);
                        restoreValues.userLimit = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);
                        // calcNewHomeOffset also stores the old offset for RestoreOldSettings.
                        // RestoreOldSettings only holds real device values after this branch has
                        // run. Before that, it writes zeros.
                        int newOffset = calcNewHomeOffset(ref maxPosition, ref minPosition);
                        newLimit = calcNewSoftwarePositionLimit(ref maxPosition, ref minPosition);
                        // Example: min -1000, max 3000 gives a half-travel of 2000. With
                        // decreaseDetectedPosition = 10 the limit becomes 2000 + 200 = 2200.
                        // Integer division truncates.
                        newLimit += ((newLimit) * decreaseDetectedPosition)/100;
                        deviceSettings.SetValue(EliteDeviceSettingProperty.HomeOffset, newOffset);
                        deviceSettings.SetValue(EliteDeviceSettingProperty.SoftwareMinPosLimit, newLimit * -1);
                        deviceSettings.SetValue(EliteDeviceSettingProperty.SoftwareMaxPosLimit, newLimit);
                        deviceSettings.SetValue(EliteDeviceSettingProperty.FFSoftPosLimit, newLimit);
                        // Scale factor and torque get their old values back as soon as both
                        // positions are captured.
                        this.restoreChangedValues();
                        currentState = InternalState.ShowAdjustment;
                        statusText = "Offset:\n" + newOffset.ToString() + "\nLimit:\n" + newLimit.ToString();
                        moveForward = true;
                    }
                    else
                    {
                        statusText = "Maximum must be > than minimum.";
                        moveForward = false;
                    }
                    break;

                case InternalState.ShowAdjustment:
                    statusText = "Test -> Axis will move!";
                    moveForward = true;
                    currentState = InternalState.ShowTest;
                    break;

                case InternalState.ShowTest:
                    moveForward = false;
                    adjFinished = true;
                    break;

                case InternalState.Canceled:
                    this.restoreChangedValues();
                    statusText = "Operation canceled.";
                    adjFinished = true;
                    moveForward = false;
                    break;

            }
        }

        private void setDefaultValues()
        {
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.ScaleFactor | EliteDeviceSettingProperty.TargetTorque);
            backupScaleFactor = deviceSettings.GetValue(EliteDeviceSettingProperty.ScaleFactor);
            backupTargetTorque = deviceSettings.GetValue(EliteDeviceSettingProperty.TargetTorque);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ScaleFactor, ADJUSTMENT_SCALE_FACTOR);
            deviceSettings.SetValue(EliteDeviceSettingProperty.TargetTorque, ADJUSTMENT_TARGET_TORQUE);
        }

        private void restoreChangedValues()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.ScaleFactor, backupScaleFactor);
            deviceSettings.SetValue(EliteDeviceSettingProperty.TargetTorque, backupTargetTorque);
        }

        private void captureCurrentPosition(ref int position)
        {
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.CurrentPosition);
            position = deviceSettings.GetValue(EliteDeviceSettingProperty.CurrentPosition);
        }

        /// <summary>
        /// Half the travel becomes the new home offset, so the center of the captured range becomes
        /// the zero position. For homing methods 252, 254 and 17 it is negated. Example: difference
        /// 4000 gives -2000 or 2000.
        /// </summary>
        private int calcNewHomeOffset(ref int posMax, ref int posMin)
        {
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.HomeOffset);
            int oldOffset = deviceSettings.GetValue(EliteDeviceSettingProperty.HomeOffset);

            restoreValues.offset = oldOffset; 

            int difference = posMax - posMin;

            if (homingMethode == 252 || homingMethode == 254 || homingMethode == 17)
            {
                oldOffset = ((difference) / 2) * -1;
            }
            else
            {
                oldOffset = (difference) / 2;
            }
            
            return oldOffset;
        }

        private int calcNewSoftwarePositionLimit(ref int posMax, ref int posMin)
        {
            return ((posMax - posMin) / 2);
        }

        /// <summary>
        /// INIT only starts when FF_INIT is clear, so STOP comes first. The 500 ms pause lets the
        /// drive shut down so the new limits are used by the next initialization.
        /// </summary>
        public void TestAdjustment()
        {
            deviceOperations.InitializeForceFeedback(InitializationCommand.STOP);
            System.Threading.Thread.Sleep(500);
            deviceOperations.InitializeForceFeedback(InitializationCommand.INIT);
        }

        /// <summary>
        /// Reads the current RAM values back from the device and stores them in EEPROM inside one
        /// unlock/lock pair.
        /// </summary>
        public void SaveToEeprom()
        {
            deviceSettings.UpdateValues(EliteDeviceSettingProperty.HomeOffset |
                                        EliteDeviceSettingProperty.SoftwareMaxPosLimit | 
                                        EliteDeviceSettingProperty.SoftwareMinPosLimit |
                                        EliteDeviceSettingProperty.FFSoftPosLimit);
            deviceOperations.DisablePwProtection();
            int value = deviceSettings.GetValue(EliteDeviceSettingProperty.HomeOffset);
            deviceEeprom.SetObjectInEEPROM(CANopenObjectList.HOME_OFFSET_INDEX,
                                           CANopenObjectList.HOME_OFFSET_SUBINDEX,
                                           value.ToString());
            value = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMaxPosLimit);
            deviceEeprom.SetObjectInEEPROM(CANopenObjectList.SOFTWARE_MAX_POS_LIMIT_INDEX,
                                           CANopenObjectList.SOFTWARE_MAX_POS_LIMIT_SUBINDEX,
                                           value.ToString());
            value = deviceSettings.GetValue(EliteDeviceSettingProperty.SoftwareMinPosLimit);
            deviceEeprom.SetObjectInEEPROM(CANopenObjectList.SOFTWARE_MIN_POS_LIMIT_INDEX,
                                           CANopenObjectList.SOFTWARE_MIN_POS_LIMIT_SUBINDEX,
                                           value.ToString());
            value = deviceSettings.GetValue(EliteDeviceSettingProperty.FFSoftPosLimit);
            deviceEeprom.SetObjectInEEPROM(CANopenObjectList.FF_SOFT_POS_LIMIT_INDEX,
                                           CANopenObjectList.FF_SOFT_POS_LIMIT_SUBINDEX,
                                           value.ToString());

            deviceOperations.EnablePwProtection();
        }

        /// <summary>
        /// Writes back the values read during the position step. This changes RAM only, not EEPROM.
        /// </summary>
        public void RestoreOldSettings()
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.HomeOffset, restoreValues.offset);
            deviceSettings.SetValue(EliteDeviceSettingProperty.SoftwareMinPosLimit, restoreValues.minPos);
            deviceSettings.SetValue(EliteDeviceSettingProperty.SoftwareMaxPosLimit, restoreValues.maxPos);
            deviceSettings.SetValue(EliteDeviceSettingProperty.FFSoftPosLimit, restoreValues.userLimit);
        }
    }

    /// <summary>
    /// Statusword bit masks for StatuswordBitSet. Bits 8, 12 and 13 are device-specific
    /// force-feedback flags.
    /// </summary>
    public static class Statusword
    {
        public static int READY_TO_SWITCH_ON = (1 << 0);
        public static int SWITCHED_ON = (1 << 1);
        public static int OPERATION_ENABLED = (1 << 2);
        public static int FAULT = (1 << 3);
        public static int VOLTAGE_ENABLED = (1 << 4);
        public static int QUICK_STOP = (1 << 5);
        public static int SWITCH_ON_DISABLED = (1 << 6);
        public static int WARNING = (1 << 7);
        public static int FF_HOMING_ERROR = (1 << 8);
        public static int REMOTE = (1 << 9);
        public static int TARGET_REACHED = (1 << 10);
        public static int INTERNAL_LIMIT_ACTIVE = (1 << 11);
        public static int FF_INIT = (1 << 12);
        public static int FF_FOLLOWING_ERROR = (1 << 13);
        public static int NEGATIVE_LIMIT_ACTIVE = (1 << 14);
        public static int POSITIVE_LIMIT_ACTIVE = (1 << 15);
    }
    
}

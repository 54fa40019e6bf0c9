/*
 * Runs a DMS offset calibration as a state machine, doing one step each time Next is called. At
 * the start it saves the device's current offset, applies a fixed offset of 100 to the live device
 * and switches friction regulation off. The operator then pushes to the negative side and then to
 * the positive side with the reference force. The ratio of the two magnitudes becomes the new
 * offset, which is written both to the live device and to EEPROM. A second negative/positive pair
 * then checks the result as a percentage difference, writes the log and re-enables friction
 * regulation. Cancelling restores the saved offset if no new one has been stored yet.
 */
using System;
using System.Text;

namespace Control_Loading_Setup
{
    public class DMSOffsetAdjustment : AdjustmentRoutine
    {
        /// <summary>
        /// Bit of the FF mode settings word that sensorInverted tests to decide which way round the
        /// ratio is calculated.
        /// </summary>
        private const int FF_SETTINGS_INVERT_SENS_BIT = 12;
        private const int FF_SETTINGS_INVERT_POS_BIT = 15;

        /// <summary>
        /// Offset applied live while forces are captured, so both captures use the same known
        /// offset instead of whatever was stored before.
        /// </summary>
        private const short DEFAULT_DMS_OFFSET = 100;

        private short negativeForce;
        private short positiveForce;

        /// <summary>
        /// Non-null only from Start until the new offset is stored, which is how Canceled knows
        /// whether there is an old value to put back.
        /// </summary>
        private short? restoreDmsOffset = null;

        /// <summary>
        /// Collects the report for one run. It is cleared at Start and written out only when the
        /// check completes.
        /// </summary>
        private StringBuilder logOutput;

        public DMSOffsetAdjustment(EliteDeviceSettings deviceSettings, EliteDeviceOperations deviceOperations, EliteEEPROMOperations deviceEeprom) 
            : base(deviceSettings, deviceOperations, deviceEeprom)
        {
            negativeForce = 0;
            positiveForce = 0;

            logOutput = new StringBuilder();
        }
        
        /// <summary>
        /// On a failed capture, moveForward is false and currentState stays the same, so the
        /// operator repeats the push and calls Next again.
        /// </summary>
        public override void Next()
        {
            switch (currentState)
            {
                case InternalState.Start:
                    // The offset is saved before it is overwritten with the default so that
                    // Canceled can restore it.
                    restoreDmsOffset = getCurrentDMSOffset();
                    setNewDmsOffset(DEFAULT_DMS_OFFSET, false);

                    frictionRegulator(false);

                    currentState = InternalState.AdjCaptNegForce;
                    statusText = "Move to negative with force " + adjVals.MeasureForce.ToString() + "kg.";
                    adjFinished = false;

                    logOutput.Remove(0, logOutput.Length);
                    logOutput.AppendLine();
                    logOutput.AppendLine("DMS Offset Adjustment @ " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                    logOutput.AppendLine("===========================================");
                    logOutput.AppendLine("Device name: " + adjVals.DeviceName);
                    // The serial number is printed as eight hex digits, for example 43981 becomes
                    // 0x0000ABCD.
                    logOutput.AppendLine("Serial-Nr: 0x" + adjVals.SerialNr.ToString("X8"));
                    logOutput.AppendLine("Software-Version: " + adjVals.SoftwareVersion);
                    logOutput.AppendLine("Measure force: " + adjVals.MeasureForce.ToString() + "kg");
                    break;
                case InternalState.AdjCaptNegForce:
                    // The capture succeeds only for a strictly negative reading. A reading of zero
                    // or above keeps the routine in this state.
                    if (captureNegativePosition())
                    {
                        logOutput.AppendLine("1. Measured negative force: " + negativeForce.ToString());

                        currentState = InternalState.AdjCaptPosForce;
                        statusText = "Move to positive with force " + adjVals.MeasureForce.ToString() + "kg.";
                        moveForward = true;
                    }
                    else
                    {
                        statusText = "Expected negative value, try again.";
                        moveForward = false;
                    }
                    break;
                case InternalState.AdjCaptPosForce:
                    if (capturePositivePosition())
                    {
                        logOutput.AppendLine("1. Measured positive force: " + positiveForce.ToString());

                        currentState = InternalState.ShowAdjustment;

                        // Example: -45 and 40 with a non-inverted sensor give 100*45/40 = 112
                        // (integer division). With an inverted sensor they give 100*40/45 = 88.
                        // The product is calculated as an int, and only the final result is cast
                        // to short. This call also replaces negativeForce with its magnitude.
                        short newDmsOffsetVal = calcNewDmsOffset(ref positiveForce, ref negativeForce);
                        // Reads back what is live on the device at this point, which is the
                        // default applied at Start, for the log's before/after comparison.
                        short oldDmsOffsetVal = getCurrentDMSOffset();

                        logOutput.AppendLine("Old DMS offset: " + oldDmsOffsetVal.ToString());
                        logOutput.AppendLine("New DMS offset: " + newDmsOffsetVal.ToString());

                        setNewDmsOffset(newDmsOffsetVal, true);
                        // The new offset is now stored, so a later cancel must not roll it back.
                        restoreDmsOffset = null;

                        statusText = "Adjustment done!\nNew Offset:\n" + newDmsOffsetVal.ToString();
                        moveForward = true;
                    }
                    else
                    {
                        statusText = "Expected positive value, try again.";
                        moveForward = false;
                    }
                    break;
                // Only advances to the verification pass once the result has been shown.
                // moveForward keeps its previous value.
                case InternalState.ShowAdjustment:
                    currentState = InternalState.ChkCaptNegForce;
                    statusText = "Move to negative with force " + adjVals.MeasureForce.ToString() + "kg.";
                    break;
                case InternalState.ChkCaptNegForce:
                    if (captureNegativePosition())
                    {
                        logOutput.AppendLine("2. Measured negative force: " + negativeForce.ToString());

                        currentState = InternalState.ChkCaptPosForce;
                        statusText = "Move to positive with force " + adjVals.MeasureForce.ToString() + "kg.";
                        moveForward = true;
                    }
                    else
                    {
                        statusText = "Expected negative value, try again.";
                        moveForward = false;
                    }
                    break;
                case InternalState.ChkCaptPosForce:
                    if (capturePositivePosition())
                    {
                        logOutput.AppendLine("2. Measured positive force: " + positiveForce.ToString());

                        // Example: -50 and 48 give |50-48|*100/50 = 4%. The difference is measured
                        // relative to the negative magnitude, which the capture checks keep from
                        // being zero.
                        float tolerance = checkDMSOffsetTolerance(ref positiveForce, ref negativeForce);

                        logOutput.AppendLine("Tolerance: " + tolerance.ToString() + "%");

                        // The status shows the value rounded to two decimals, while the log line
                        // above keeps the unrounded figure.
                        statusText = "Check done!\nTolerance:\n" + Math.Round(tolerance, 2).ToString() + " %";

                        WriteLogfile(logOutput.ToString());

                        frictionRegulator(true);

                        adjFinished = true;
                        moveForward = true;
                    }
                    else
                    {
                        statusText = "Expected positive value, try again.";
                        moveForward = false;
                    }
                    break;
                case InternalState.Canceled:
                    // Restores the offset saved at Start only if cancelling happened before the
                    // new offset was stored.
                    if (restoreDmsOffset.HasValue)
                    {
                        setNewDmsOffset(restoreDmsOffset.Value, false);
                        restoreDmsOffset = null;
                    }
                    frictionRegulator(true);

                    statusText = "Operation canceled.";
                    adjFinished = true;
                    moveForward = false;
                    break;
                default:
                    break;
            }
        }

        private bool captureNegativePosition()
        {
            captureCurrentForce(ref negativeForce);
            return (negativeForce < 0);
        }

        private bool capturePositivePosition()
        {
            captureCurrentForce(ref positiveForce);
            return (positiveForce > 0);
        }

        /// <summary>
        /// The value is refreshed from the device before it is read, so each capture sees the
        /// current force and not an earlier reading.
        /// </summary>
        private void captureCurrentForce(ref short force)
        {
            deviceSettings.UpdateValue(
                EliteDeviceSettingProperty.CurrentForce);

            force = (short)deviceSettings.GetValue(
                EliteDeviceSettingProperty.CurrentForce);
        }

        /// <summary>
        /// Both ref arguments come from successful captures, so posForce is greater than 0 and
        /// negForce is less than 0. Neither divisor can therefore be zero. Passing negForce by ref
        /// makes the caller's field positive afterwards.
        /// </summary>
        private short calcNewDmsOffset(ref short posForce, ref short negForce)
        {
            negForce = Math.Abs(negForce);

            if (sensorInverted())
            {
                return (short)((100 * posForce) / negForce);
            }
            else
            {
                return (short)((100 * negForce) / posForce);
            }
        }

        /// <summary>
        /// With eepromToo false only the live value changes, as at Start and on cancel. The EEPROM
        /// write is bracketed by disabling and then re-enabling password protection, and the value
        /// is sent as a decimal string.
        /// </summary>
        private void setNewDmsOffset(short newValue, bool eepromToo)
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.DMSOffset, newValue);

            if (eepromToo)
            {
                deviceOperations.DisablePwProtection();
                deviceEeprom.SetObjectInEEPROM(
                    CANopenObjectList.DMS_OFFSET_INDEX, CANopenObjectList.DMS_OFFSET_SUBINDEX,
                    newValue.ToString());
                deviceOperations.EnablePwProtection();
            }
        }

        /// <summary>
        /// Like calcNewDmsOffset, this overwrites the caller's negative force with its magnitude.
        /// </summary>
        private float checkDMSOffsetTolerance(ref short posForce, ref short negForce)
        {
            negForce = Math.Abs(negForce);

            return ((Math.Abs(negForce - posForce) * 100.0f) / negForce);
        }

        private short getCurrentDMSOffset()
        {
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.DMSOffset);

            return (short)deviceSettings.GetValue(EliteDeviceSettingProperty.DMSOffset);
        }

        /// <summary>
        /// Re-reads the mode settings from the device on every call rather than caching the
        /// inversion flag.
        /// </summary>
        protected bool sensorInverted()
        {
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);

            return BitOperations.CheckBit((short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings), FF_SETTINGS_INVERT_SENS_BIT);
        }
    }
}

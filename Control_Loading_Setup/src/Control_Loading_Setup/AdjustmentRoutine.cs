/*
 * Provides the shared base for adjustment routines that run as step-by-step state machines: the UI
 * calls Start, Cancel or Next, and each call advances currentState by one step and updates
 * StatusText and MoveForward for display. Start and Cancel only choose which state to run, using
 * adjFinished to tell an idle routine from a busy one, and then hand over to the subclass's Next.
 * Finished runs append text to one temp log file that every instance shares; it can be copied out,
 * measured or deleted, and a static count of live instances lets the last finalizer remove its
 * folder. The class can also write a fixed set of default device settings and report whether the
 * device still holds them.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Control_Loading_Setup
{
    /// <summary>
    /// Subclasses implement Next as a switch on currentState. Start and Cancel never run any step
    /// themselves.
    /// </summary>
    public abstract class AdjustmentRoutine
    {
        /// <summary>
        /// Each subclass uses only its own subset of these states.
        /// </summary>
        protected enum InternalState
        {
            /// <summary>
            /// Only Start() selects this state, and only while no run is in progress.
            /// </summary>
            Start,
            /// <summary>
            /// Only Cancel() selects this state, and only while a run is in progress.
            /// </summary>
            Canceled,
            ShowAdjustment,
            ShowTest,
            AdjCaptNegForce,
            ChkCaptNegForce,
            AdjCaptPosForce,
            ChkCaptPosForce,
            AdjCaptAnyForce,
            ChkCaptAnyForce,
            AdjCaptPosPosition,
            AdjCaptNegPosition,
            ChkStatus,
        }

        /// <summary>
        /// These three device objects are stored as given, without a null check, and are used by
        /// both the base class and its subclasses.
        /// </summary>
        protected EliteDeviceSettings deviceSettings;
        protected EliteDeviceOperations deviceOperations;
        protected EliteEEPROMOperations deviceEeprom;

        /// <summary>
        /// Stays empty until the first Next call writes a message.
        /// </summary>
        protected string statusText;
        protected AdjustmentValues adjVals;

        /// <summary>
        /// True means idle. The base class never sets it to false, so each subclass must clear it
        /// when a run begins and set it again when the run ends or is canceled. Otherwise Start
        /// keeps restarting and Cancel never switches to Canceled.
        /// </summary>
        protected bool adjFinished;
        /// <summary>
        /// Only subclasses set this flag. The base class just exposes it through MoveForward.
        /// </summary>
        protected bool moveForward;

        protected InternalState currentState;

        /// <summary>
        /// Every instance builds the same path, so all routines append to one shared log file.
        /// </summary>
        private string tempLogfilePath;

        /// <summary>
        /// Counts the instances constructed but not yet finalized, across every subclass.
        /// Interlocked is used because finalizers run on a separate thread.
        /// </summary>
        private static int liveRoutines;

        public string StatusText
        {
            get { return this.statusText; }
        }

        public bool MoveForward
        {
            get { return this.moveForward; }
        }

        public AdjustmentValues AdjustmentValues
        {
            get { return adjVals; }
            set { adjVals = value; }
        }

        public AdjustmentRoutine(EliteDeviceSettings deviceSettings, EliteDeviceOperations deviceOperations, EliteEEPROMOperations deviceEeprom)
        {
            // The counter is incremented before anything else, so the finalizer's decrement stays
            // balanced even if a later constructor step throws.
            Interlocked.Increment(ref liveRoutines);
            this.deviceSettings = deviceSettings;
            this.deviceOperations = deviceOperations;
            this.deviceEeprom = deviceEeprom;

            this.statusText = string.Empty;
            // A new routine counts as finished, so the first Start() always begins from the Start
            // state.
            this.adjFinished = true;
            this.moveForward = false;
            this.currentState = InternalState.Start;

            // The log lives in a per-product folder under the user temp path, for example
            // %TEMP%\<ProductName>\_AdjustmentLog.txt.
            this.tempLogfilePath = Path.Combine(Path.GetTempPath(), Application.ProductName);
            this.tempLogfilePath = Path.Combine(this.tempLogfilePath, "_AdjustmentLog.txt");
        }

        /// <summary>
        /// The finalizer of the last live routine deletes the whole temp log folder. Logs that were not saved with
        /// SaveLogToFile are lost when this object is collected.
        /// </summary>
        ~AdjustmentRoutine()
        {
            // The decrement runs before the null test, so an instance whose path was never
            // assigned still lowers the count. For example, with two live routines, only the
            // second finalizer to run brings the count to 0 and deletes the folder.
            if (Interlocked.Decrement(ref liveRoutines) != 0 || this.tempLogfilePath == null)
            {
                return;
            }

            // Deletion is recursive, so any other files in the per-product temp folder go with the
            // log.
            string path = Path.GetDirectoryName(this.tempLogfilePath);
            try
            {
                // These two exception types are swallowed, because a finalizer has no caller to
                // report to.
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Reflects only adjFinished, which subclasses maintain.
        /// </summary>
        public bool IsBusy()
        {
            return !this.adjFinished;
        }

        /// <summary>
        /// While a run is in progress, Start() does not restart it. It advances the current state
        /// instead.
        /// </summary>
        public virtual void Start()
        {
            if (!IsBusy())
            {
                this.currentState = InternalState.Start;
            }

            Next();
        }

        /// <summary>
        /// When idle, the state is left as it is, so Next runs the current state again.
        /// </summary>
        public void Cancel()
        {
            if (IsBusy())
            {
                this.currentState = InternalState.Canceled;
            }

            Next();
        }

        /// <summary>
        /// A failure is shown in a message box and not rethrown, so the caller cannot tell whether
        /// the copy succeeded.
        /// </summary>
        public void SaveLogToFile(string path)
        {
            try
            {
                if (File.Exists(this.tempLogfilePath))
                {
                    // An existing target file is overwritten. If there is no temp log, nothing
                    // happens and no error is shown.
                    File.Copy(this.tempLogfilePath, path, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not save adjustment log file:" + ex.Message, "Adjustment Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the size in bytes, or 0 when no routine has written a log yet.
        /// </summary>
        public long GetLogSize()
        {
            if (!File.Exists(this.tempLogfilePath))
            {
                return 0;
            }

            FileInfo info = new FileInfo(this.tempLogfilePath);
            return info.Length;
        }

        /// <summary>
        /// Removes only the log file after a Yes answer. The folder stays until the last finalizer
        /// runs.
        /// </summary>
        public void ClearLog()
        {
            if (File.Exists(this.tempLogfilePath))
            {
                if (MessageBox.Show("The temporary saved log data of your completed adjustment routines\nwon't be available after this operation. Are you sure?",
                    "Adjustment Log", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    File.Delete(this.tempLogfilePath);
                }
            }
        }

        /// <summary>
        /// Each finished run is appended to one shared file. The text is encoded as ASCII, so
        /// non-ASCII characters become '?'.
        /// </summary>
        protected void WriteLogfile(string text)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();

            try
            {
                // The folder may have been removed by ClearLog or by a finalizer, so it is
                // recreated before every append.
                string dir = Path.GetDirectoryName(this.tempLogfilePath);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // FileMode.Append creates the file when it is missing and positions writes at its
                // end, so earlier runs are kept.
                FileStream stream = File.Open(Path.Combine(dir, Path.GetFileName(this.tempLogfilePath)), FileMode.Append, FileAccess.Write);

                byte[] textAsBytes = ascii.GetBytes(text);
                stream.Write(textAsBytes, 0, textAsBytes.Length);

                // If Write throws, the stream is not closed.
                stream.Close();
            }
            catch (Exception ex)
            {
                // As in SaveLogToFile, errors are reported to the user and not passed to the
                // calling state machine.
                MessageBox.Show("Error while writing temporary adjustment log file:" + ex.Message, "Adjustment Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns true into 1 and false into 0 for the enable setting.
        /// </summary>
        protected void frictionRegulator(bool state)
        {
            deviceSettings.SetValue(EliteDeviceSettingProperty.FrictionRegulatorEnable, Convert.ToInt32(state));
        }

        /// <summary>
        /// Writes the default force profile, scale factor and target torque, and sets three bits of
        /// the FF mode settings with a read-modify-write.
        /// </summary>
        public void SetDeviceValuesToDefault()
        {
            // FORCE_PROFILE is indexed 0 to 17 for ForceProfile1 to ForceProfile18, so it needs at
            // least 18 entries.
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile1, AdjustmentDefaultValues.FORCE_PROFILE[0]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile2, AdjustmentDefaultValues.FORCE_PROFILE[1]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile3, AdjustmentDefaultValues.FORCE_PROFILE[2]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile4, AdjustmentDefaultValues.FORCE_PROFILE[3]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile5, AdjustmentDefaultValues.FORCE_PROFILE[4]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile6, AdjustmentDefaultValues.FORCE_PROFILE[5]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile7, AdjustmentDefaultValues.FORCE_PROFILE[6]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile8, AdjustmentDefaultValues.FORCE_PROFILE[7]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile9, AdjustmentDefaultValues.FORCE_PROFILE[8]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile10, AdjustmentDefaultValues.FORCE_PROFILE[9]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile11, AdjustmentDefaultValues.FORCE_PROFILE[10]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile12, AdjustmentDefaultValues.FORCE_PROFILE[11]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile13, AdjustmentDefaultValues.FORCE_PROFILE[12]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile14, AdjustmentDefaultValues.FORCE_PROFILE[13]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile15, AdjustmentDefaultValues.FORCE_PROFILE[14]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile16, AdjustmentDefaultValues.FORCE_PROFILE[15]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile17, AdjustmentDefaultValues.FORCE_PROFILE[16]);
            deviceSettings.SetValue(EliteDeviceSettingProperty.ForceProfile18, AdjustmentDefaultValues.FORCE_PROFILE[17]);

            // The value is refreshed from the device before it is read, so the bits kept unchanged
            // come from the device and not from a cached value.
            deviceSettings.UpdateValue(EliteDeviceSettingProperty.FFModeSettings);

            short ffValue = (short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings);

            // Bits 0, 2 and 11 of the FF mode settings are set or cleared according to the
            // defaults. All other bits keep their device values.
            if (AdjustmentDefaultValues.MOVE_BACK_ENABLE)
                BitOperations.SetBit(ref ffValue, 0);
            else
                BitOperations.DeleteBit(ref ffValue, 0);

            if (AdjustmentDefaultValues.RUN_PROFILE_MODE)
                BitOperations.SetBit(ref ffValue, 2);
            else
                BitOperations.DeleteBit(ref ffValue, 2);

            if (AdjustmentDefaultValues.SET_OFFSET_SENSOR)
            {
                // When bit 11 is already set, the cleared value is written first and then the set
                // value, so the device sees a new 0 to 1 edge each time.
                if (BitOperations.CheckBit(ffValue, 11))
                {
                    BitOperations.DeleteBit(ref ffValue, 11);
                    deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, ffValue);
                }
                BitOperations.SetBit(ref ffValue, 11);
            }
            else
                BitOperations.DeleteBit(ref ffValue, 11);

            // This single write applies all three bit changes together. When bit 11 was already
            // set, it is the second of two writes.
            deviceSettings.SetValue(EliteDeviceSettingProperty.FFModeSettings, ffValue);

            // These are written after the FF mode settings, and nothing reads them back here.
            deviceSettings.SetValue(EliteDeviceSettingProperty.ScaleFactor, AdjustmentDefaultValues.SCALE_FAKTOR);
            deviceSettings.SetValue(EliteDeviceSettingProperty.TargetTorque, AdjustmentDefaultValues.TARGET_TORQUE);
        }

        /// <summary>
        /// Only the profile, bits 0 and 2, the scale factor and the target torque are compared. Bit
        /// 11 is not checked.
        /// </summary>
        public bool DeviceValuesAreDefault()
        {
            // All 21 properties are combined with | and refreshed in one call before any
            // comparison, so the checks below read fresh values.
            deviceSettings.UpdateValues(
                EliteDeviceSettingProperty.ForceProfile1 |
                EliteDeviceSettingProperty.ForceProfile2 |
                EliteDeviceSettingProperty.ForceProfile3 |
                EliteDeviceSettingProperty.ForceProfile4 |
                EliteDeviceSettingProperty.ForceProfile5 |
                EliteDeviceSettingProperty.ForceProfile6 |
                EliteDeviceSettingProperty.ForceProfile7 |
                EliteDeviceSettingProperty.ForceProfile8 |
                EliteDeviceSettingProperty.ForceProfile9 |
                EliteDeviceSettingProperty.ForceProfile10 |
                EliteDeviceSettingProperty.ForceProfile11 |
                EliteDeviceSettingProperty.ForceProfile12 |
                EliteDeviceSettingProperty.ForceProfile13 |
                EliteDeviceSettingProperty.ForceProfile14 |
                EliteDeviceSettingProperty.ForceProfile15 |
                EliteDeviceSettingProperty.ForceProfile16 |
                EliteDeviceSettingProperty.ForceProfile17 |
                EliteDeviceSettingProperty.ForceProfile18 |
                EliteDeviceSettingProperty.FFModeSettings |
                EliteDeviceSettingProperty.ScaleFactor |
                EliteDeviceSettingProperty.TargetTorque);

            // The first mismatch returns false at once, so the later values are not compared.
            // Profile entries and the scale factor are compared as ushort, and the target torque
            // as short.
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile1) != AdjustmentDefaultValues.FORCE_PROFILE[0]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile2) != AdjustmentDefaultValues.FORCE_PROFILE[1]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile3) != AdjustmentDefaultValues.FORCE_PROFILE[2]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile4) != AdjustmentDefaultValues.FORCE_PROFILE[3]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile5) != AdjustmentDefaultValues.FORCE_PROFILE[4]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile6) != AdjustmentDefaultValues.FORCE_PROFILE[5]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile7) != AdjustmentDefaultValues.FORCE_PROFILE[6]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile8) != AdjustmentDefaultValues.FORCE_PROFILE[7]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile9) != AdjustmentDefaultValues.FORCE_PROFILE[8]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile10) != AdjustmentDefaultValues.FORCE_PROFILE[9]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile11) != AdjustmentDefaultValues.FORCE_PROFILE[10]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile12) != AdjustmentDefaultValues.FORCE_PROFILE[11]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile13) != AdjustmentDefaultValues.FORCE_PROFILE[12]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile14) != AdjustmentDefaultValues.FORCE_PROFILE[13]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile15) != AdjustmentDefaultValues.FORCE_PROFILE[14]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile16) != AdjustmentDefaultValues.FORCE_PROFILE[15]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile17) != AdjustmentDefaultValues.FORCE_PROFILE[16]) return false;
            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ForceProfile18) != AdjustmentDefaultValues.FORCE_PROFILE[17]) return false;

            // Only bits 0 and 2 are compared with the defaults. All other bits may hold any value.
            short ffSettingVal = (short)deviceSettings.GetValue(EliteDeviceSettingProperty.FFModeSettings);

            if (BitOperations.CheckBit(ffSettingVal, 0) != AdjustmentDefaultValues.MOVE_BACK_ENABLE) return false;
            if (BitOperations.CheckBit(ffSettingVal, 2) != AdjustmentDefaultValues.RUN_PROFILE_MODE) return false;

            if ((ushort)deviceSettings.GetValue(EliteDeviceSettingProperty.ScaleFactor) != AdjustmentDefaultValues.SCALE_FAKTOR) return false;
            if ((short)deviceSettings.GetValue(EliteDeviceSettingProperty.TargetTorque) != AdjustmentDefaultValues.TARGET_TORQUE) return false;

            return true;
        }

        /// <summary>
        /// Called by Start and Cancel after they pick the state. Each call runs one step of the
        /// subclass's state machine.
        /// </summary>
        public abstract void Next();
    }
}

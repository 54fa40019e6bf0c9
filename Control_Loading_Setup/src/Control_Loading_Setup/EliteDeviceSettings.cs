/*
 * Keeps a local cache of device setting values and moves them over a CANopen connection, one
 * flag-style enum member per setting. The static objectRef table gives the object index, subindex
 * and byte size behind each setting, while the per-instance objectVal dictionary holds the last
 * value read or written. The constructor fills the cache by reading every setting once. After that
 * GetValue answers from the cache alone, SetValue updates the cache and then writes to the device,
 * and UpdateValues or UpdateAllValues refresh chosen settings by reading them again. Callers must
 * refresh explicitly to see values the device changed on its own.
 */
#region Using Directives

using System;
using System.Collections.Generic;
#endregion

namespace Control_Loading_Setup
{
    /// <summary>
    /// Provides access to all device properties
    /// </summary>
    public class EliteDeviceSettings
    {
        #region Fields

        /// <summary>
        /// Static table shared by every instance. Its keys decide which settings are cached, read
        /// at construction and gathered by UpdateAllValues. createObjectList indexes this table
        /// directly for every selected enum member, so each selectable member needs a row here.
        /// </summary>
        static Dictionary<EliteDeviceSettingProperty, CANopenObject> objectRef = new Dictionary<EliteDeviceSettingProperty, CANopenObject>() 
        {
			{ EliteDeviceSettingProperty.FFModeSettings, new CANopenObject(CANopenObjectList.FF_MODE_SETTINGS_INDEX, CANopenObjectList.FF_MODE_SETTINGS_SUBINDEX, CANopenObjectList.FF_MODE_SETTINGS_SIZE) },
			{ EliteDeviceSettingProperty.TurbulenceForce, new CANopenObject(CANopenObjectList.TURBULENCE_FORCE_INDEX, CANopenObjectList.TURBULENCE_FORCE_SUBINDEX, CANopenObjectList.TURBULENCE_FORCE_SIZE) },
			{ EliteDeviceSettingProperty.TurbulenceTime, new CANopenObject(CANopenObjectList.TURBULENCE_TIME_INDEX, CANopenObjectList.TURBULENCE_TIME_SUBINDEX, CANopenObjectList.TURBULENCE_TIME_SIZE) },
			{ EliteDeviceSettingProperty.SyncDestNodeID, new CANopenObject(CANopenObjectList.SYNC_DEST_NODE_ID_INDEX, CANopenObjectList.SYNC_DEST_NODE_ID_SUBINDEX, CANopenObjectList.SYNC_DEST_NODE_ID_SIZE) },
			{ EliteDeviceSettingProperty.PForceNumerator, new CANopenObject(CANopenObjectList.P_FORCE_NUMERATOR_INDEX, CANopenObjectList.P_FORCE_NUMERATOR_SUBINDEX, CANopenObjectList.P_FORCE_NUMERATOR_SIZE) },
			{ EliteDeviceSettingProperty.PForceDenumerator, new CANopenObject(CANopenObjectList.P_FORCE_DENUMERATOR_INDEX, CANopenObjectList.P_FORCE_DENUMERATOR_SUBINDEX, CANopenObjectList.P_FORCE_DENUMERATOR_SIZE) },
			{ EliteDeviceSettingProperty.PMoveBack, new CANopenObject(CANopenObjectList.P_MOVE_BACK_INDEX, CANopenObjectList.P_MOVE_BACK_SUBINDEX, CANopenObjectList.P_MOVE_BACK_SIZE) },
			{ EliteDeviceSettingProperty.FFSoftPosLimit, new CANopenObject(CANopenObjectList.FF_SOFT_POS_LIMIT_INDEX, CANopenObjectList.FF_SOFT_POS_LIMIT_SUBINDEX, CANopenObjectList.FF_SOFT_POS_LIMIT_SIZE) },
			{ EliteDeviceSettingProperty.FFSensorError, new CANopenObject(CANopenObjectList.FF_SENSOR_ERROR_INDEX, CANopenObjectList.FF_SENSOR_ERROR_SUBINDEX, CANopenObjectList.FF_SENSOR_ERROR_SIZE) },
			{ EliteDeviceSettingProperty.HomingCurrLimit, new CANopenObject(CANopenObjectList.HOMING_CURR_LIMIT_INDEX, CANopenObjectList.HOMING_CURR_LIMIT_SUBINDEX, CANopenObjectList.HOMING_CURR_LIMIT_SIZE) },
			{ EliteDeviceSettingProperty.TrimPosition, new CANopenObject(CANopenObjectList.TRIM_POSITION_INDEX, CANopenObjectList.TRIM_POSITION_SUBINDEX, CANopenObjectList.TRIM_POSITION_SIZE) },
			{ EliteDeviceSettingProperty.TrimStep, new CANopenObject(CANopenObjectList.TRIM_STEP_INDEX, CANopenObjectList.TRIM_STEP_SUBINDEX, CANopenObjectList.TRIM_STEP_SIZE) },
			{ EliteDeviceSettingProperty.TrimRamp, new CANopenObject(CANopenObjectList.TRIM_RAMP_INDEX, CANopenObjectList.TRIM_RAMP_SUBINDEX, CANopenObjectList.TRIM_RAMP_SIZE) },
			{ EliteDeviceSettingProperty.AutopilotMode, new CANopenObject(CANopenObjectList.AUTOPILOT_MODE_INDEX, CANopenObjectList.AUTOPILOT_MODE_SUBINDEX, CANopenObjectList.AUTOPILOT_MODE_SIZE) },
			{ EliteDeviceSettingProperty.AutopilotPosForce, new CANopenObject(CANopenObjectList.AUTOPILOT_POS_FORCE_INDEX, CANopenObjectList.AUTOPILOT_POS_FORCE_SUBINDEX, CANopenObjectList.AUTOPILOT_POS_FORCE_SIZE) },
			{ EliteDeviceSettingProperty.AutopilotPos, new CANopenObject(CANopenObjectList.AUTOPILOT_POS_INDEX, CANopenObjectList.AUTOPILOT_POS_SUBINDEX, CANopenObjectList.AUTOPILOT_POS_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile1, new CANopenObject(CANopenObjectList.FORCE_PROFILE_1_INDEX, CANopenObjectList.FORCE_PROFILE_1_SUBINDEX, CANopenObjectList.FORCE_PROFILE_1_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile2, new CANopenObject(CANopenObjectList.FORCE_PROFILE_2_INDEX, CANopenObjectList.FORCE_PROFILE_2_SUBINDEX, CANopenObjectList.FORCE_PROFILE_2_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile3, new CANopenObject(CANopenObjectList.FORCE_PROFILE_3_INDEX, CANopenObjectList.FORCE_PROFILE_3_SUBINDEX, CANopenObjectList.FORCE_PROFILE_3_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile4, new CANopenObject(CANopenObjectList.FORCE_PROFILE_4_INDEX, CANopenObjectList.FORCE_PROFILE_4_SUBINDEX, CANopenObjectList.FORCE_PROFILE_4_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile5, new CANopenObject(CANopenObjectList.FORCE_PROFILE_5_INDEX, CANopenObjectList.FORCE_PROFILE_5_SUBINDEX, CANopenObjectList.FORCE_PROFILE_5_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile6, new CANopenObject(CANopenObjectList.FORCE_PROFILE_6_INDEX, CANopenObjectList.FORCE_PROFILE_6_SUBINDEX, CANopenObjectList.FORCE_PROFILE_6_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile7, new CANopenObject(CANopenObjectList.FORCE_PROFILE_7_INDEX, CANopenObjectList.FORCE_PROFILE_7_SUBINDEX, CANopenObjectList.FORCE_PROFILE_7_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile8, new CANopenObject(CANopenObjectList.FORCE_PROFILE_8_INDEX, CANopenObjectList.FORCE_PROFILE_8_SUBINDEX, CANopenObjectList.FORCE_PROFILE_8_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile9, new CANopenObject(CANopenObjectList.FORCE_PROFILE_9_INDEX, CANopenObjectList.FORCE_PROFILE_9_SUBINDEX, CANopenObjectList.FORCE_PROFILE_9_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile10, new CANopenObject(CANopenObjectList.FORCE_PROFILE_10_INDEX, CANopenObjectList.FORCE_PROFILE_10_SUBINDEX, CANopenObjectList.FORCE_PROFILE_10_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile11, new CANopenObject(CANopenObjectList.FORCE_PROFILE_11_INDEX, CANopenObjectList.FORCE_PROFILE_11_SUBINDEX, CANopenObjectList.FORCE_PROFILE_11_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile12, new CANopenObject(CANopenObjectList.FORCE_PROFILE_12_INDEX, CANopenObjectList.FORCE_PROFILE_12_SUBINDEX, CANopenObjectList.FORCE_PROFILE_12_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile13, new CANopenObject(CANopenObjectList.FORCE_PROFILE_13_INDEX, CANopenObjectList.FORCE_PROFILE_13_SUBINDEX, CANopenObjectList.FORCE_PROFILE_13_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile14, new CANopenObject(CANopenObjectList.FORCE_PROFILE_14_INDEX, CANopenObjectList.FORCE_PROFILE_14_SUBINDEX, CANopenObjectList.FORCE_PROFILE_14_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile15, new CANopenObject(CANopenObjectList.FORCE_PROFILE_15_INDEX, CANopenObjectList.FORCE_PROFILE_15_SUBINDEX, CANopenObjectList.FORCE_PROFILE_15_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile16, new CANopenObject(CANopenObjectList.FORCE_PROFILE_16_INDEX, CANopenObjectList.FORCE_PROFILE_16_SUBINDEX, CANopenObjectList.FORCE_PROFILE_16_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile17, new CANopenObject(CANopenObjectList.FORCE_PROFILE_17_INDEX, CANopenObjectList.FORCE_PROFILE_17_SUBINDEX, CANopenObjectList.FORCE_PROFILE_17_SIZE) },
			{ EliteDeviceSettingProperty.ForceProfile18, new CANopenObject(CANopenObjectList.FORCE_PROFILE_18_INDEX, CANopenObjectList.FORCE_PROFILE_18_SUBINDEX, CANopenObjectList.FORCE_PROFILE_18_SIZE) },
			{ EliteDeviceSettingProperty.ScaleFactor, new CANopenObject(CANopenObjectList.SCALE_FACTOR_INDEX, CANopenObjectList.SCALE_FACTOR_SUBINDEX, CANopenObjectList.SCALE_FACTOR_SIZE) },
			{ EliteDeviceSettingProperty.ForceOffset, new CANopenObject(CANopenObjectList.FORCE_OFFSET_INDEX, CANopenObjectList.FORCE_OFFSET_SUBINDEX, CANopenObjectList.FORCE_OFFSET_SIZE) },
			{ EliteDeviceSettingProperty.TargetTorque, new CANopenObject(CANopenObjectList.TARGET_TORQUE_INDEX, CANopenObjectList.TARGET_TORQUE_SUBINDEX, CANopenObjectList.TARGET_TORQUE_SIZE) },
			{ EliteDeviceSettingProperty.SoftwareMinPosLimit, new CANopenObject(CANopenObjectList.SOFTWARE_MIN_POS_LIMIT_INDEX, CANopenObjectList.SOFTWARE_MIN_POS_LIMIT_SUBINDEX, CANopenObjectList.SOFTWARE_MIN_POS_LIMIT_SIZE) },
			{ EliteDeviceSettingProperty.SoftwareMaxPosLimit, new CANopenObject(CANopenObjectList.SOFTWARE_MAX_POS_LIMIT_INDEX, CANopenObjectList.SOFTWARE_MAX_POS_LIMIT_SUBINDEX, CANopenObjectList.SOFTWARE_MAX_POS_LIMIT_SIZE) },
			{ EliteDeviceSettingProperty.MaxMotorSpeed, new CANopenObject(CANopenObjectList.MAX_MOTOR_SPEED_INDEX, CANopenObjectList.MAX_MOTOR_SPEED_SUBINDEX, CANopenObjectList.MAX_MOTOR_SPEED_SIZE) },
			{ EliteDeviceSettingProperty.MaxProfileSpeed, new CANopenObject(CANopenObjectList.MAX_PROFILE_SPEED_INDEX, CANopenObjectList.MAX_PROFILE_SPEED_SUBINDEX, CANopenObjectList.MAX_PROFILE_SPEED_SIZE) },
			{ EliteDeviceSettingProperty.CurrentPosition, new CANopenObject(CANopenObjectList.CURRENT_POSITION_INDEX, CANopenObjectList.CURRENT_POSITION_SUBINDEX, CANopenObjectList.CURRENT_POSITION_SIZE) },
			{ EliteDeviceSettingProperty.CurrentVelocity, new CANopenObject(CANopenObjectList.CURRENT_VELOCITY_INDEX, CANopenObjectList.CURRENT_VELOCITY_SUBINDEX, CANopenObjectList.CURRENT_VELOCITY_SIZE) },
			{ EliteDeviceSettingProperty.CurrentForce, new CANopenObject(CANopenObjectList.CURRENT_FORCE_INDEX, CANopenObjectList.CURRENT_FORCE_SUBINDEX, CANopenObjectList.CURRENT_FORCE_SIZE) },
			{ EliteDeviceSettingProperty.Permissions, new CANopenObject(CANopenObjectList.PERMISSIONS_INDEX, CANopenObjectList.PERMISSIONS_SUBINDEX, CANopenObjectList.PERMISSIONS_SIZE) },
			{ EliteDeviceSettingProperty.FFTorqueSensor, new CANopenObject(CANopenObjectList.FF_TORQUE_SENSOR_INDEX, CANopenObjectList.FF_TORQUE_SENSOR_SUBINDEX, CANopenObjectList.FF_TORQUE_SENSOR_SIZE) },
			{ EliteDeviceSettingProperty.DigitalInput, new CANopenObject(CANopenObjectList.DIGITAL_INPUT_INDEX, CANopenObjectList.DIGITAL_INPUT_SUBINDEX, CANopenObjectList.DIGITAL_INPUT_SIZE) },
			{ EliteDeviceSettingProperty.FFModeSettingsUpdateBit, new CANopenObject(CANopenObjectList.FF_MODE_SETTINGS_UPDATE_BIT_INDEX, CANopenObjectList.FF_MODE_SETTINGS_UPDATE_BIT_SUBINDEX, CANopenObjectList.FF_MODE_SETTINGS_UPDATE_BIT_SIZE) },
			{ EliteDeviceSettingProperty.DriveTemperature, new CANopenObject(CANopenObjectList.DRIVE_TEMPERATURE_INDEX, CANopenObjectList.DRIVE_TEMPERATURE_SUBINDEX, CANopenObjectList.DRIVE_TEMPERATURE_SIZE) },
			{ EliteDeviceSettingProperty.InputPower, new CANopenObject(CANopenObjectList.INPUT_POWER_INDEX, CANopenObjectList.INPUT_POWER_SUBINDEX, CANopenObjectList.INPUT_POWER_SIZE) },
			{ EliteDeviceSettingProperty.DMSOffset, new CANopenObject(CANopenObjectList.DMS_OFFSET_INDEX, CANopenObjectList.DMS_OFFSET_SUBINDEX, CANopenObjectList.DMS_OFFSET_SIZE) },
			{ EliteDeviceSettingProperty.ForceScaleNumerator, new CANopenObject(CANopenObjectList.FORCE_SCALE_NUMERATOR_INDEX, CANopenObjectList.FORCE_SCALE_NUMERATOR_SUBINDEX, CANopenObjectList.FORCE_SCALE_NUMERATOR_SIZE) },
			{ EliteDeviceSettingProperty.ForceScaleDenumerator, new CANopenObject(CANopenObjectList.FORCE_SCALE_DENUMERATOR_INDEX, CANopenObjectList.FORCE_SCALE_DENUMERATOR_SUBINDEX, CANopenObjectList.FORCE_SCALE_DENUMERATOR_SIZE) },
            { EliteDeviceSettingProperty.FrictionRegulatorEnable, new CANopenObject(CANopenObjectList.FRICTION_REGULATOR_ENABLE_INDEX, CANopenObjectList.FRICTION_REGULATOR_ENABLE_SUBINDEX, CANopenObjectList.FRICTION_REGULATOR_ENABLE_SIZE) },
            { EliteDeviceSettingProperty.PositionWindow, new CANopenObject(CANopenObjectList.POSITION_WINDOW_INDEX, CANopenObjectList.POSITION_WINDOW_SUBINDEX, CANopenObjectList.POSITION_WINDOW_SIZE) },
            { EliteDeviceSettingProperty.FrictionValue, new CANopenObject(CANopenObjectList.FRICTION_VALUE_INDEX, CANopenObjectList.FRICTION_VALUE_SUBINDEX, CANopenObjectList.FRICTION_VALUE_SIZE) },
            { EliteDeviceSettingProperty.ADCChannel5, new CANopenObject(CANopenObjectList.ADC_CHANNEL_5_INDEX, CANopenObjectList.ADC_CHANNEL_5_SUBINDEX, CANopenObjectList.ADC_CHANNEL_5_SIZE) },
            { EliteDeviceSettingProperty.Statusword, new CANopenObject(CANopenObjectList.STATUSWORD_INDEX, CANopenObjectList.STATUSWORD_SUBINDEX, CANopenObjectList.STATUSWORD_SIZE) },
            { EliteDeviceSettingProperty.HomeOffset, new CANopenObject(CANopenObjectList.HOME_OFFSET_INDEX, CANopenObjectList.HOME_OFFSET_SUBINDEX, CANopenObjectList.HOME_OFFSET_SIZE) },
            { EliteDeviceSettingProperty.NegSoftLimit, new CANopenObject(CANopenObjectList.NEGATIVE_SOFTLIMIT_INDEX, CANopenObjectList.NEGATIVE_SOFTLIMIT_SUBINDEX, CANopenObjectList.NEGATIVE_SOFTLIMIT_SIZE) },
            { EliteDeviceSettingProperty.ProfileMode, new CANopenObject(CANopenObjectList.PROFILE_MODE_INDEX, CANopenObjectList.PROFILE_MODE_SUBINDEX, CANopenObjectList.PROFILE_MODE_SIZE) },
            { EliteDeviceSettingProperty.HomingMethode, new CANopenObject(CANopenObjectList.HOMING_METHODE_INDEX, CANopenObjectList.HOMING_METHODE_SUBINDEX, CANopenObjectList.HOMING_METHODE_SIZE) }
        };

        /// <summary>
        /// Link used for every SDO read and write; its SDOTimeout is passed as the timeout on each
        /// call.
        /// </summary>
        private CANopenConnection connection;
        /// <summary>
        /// Cache of last known values. After construction it holds one entry per objectRef key,
        /// which limits storeValue and restoreValue to those settings.
        /// </summary>
        private Dictionary<EliteDeviceSettingProperty, int> objectVal;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection to the device</param>
        public EliteDeviceSettings(CANopenConnection connection)
        {
            // The connection must be assigned before initObjectValues runs, because that method
            // reads through it.
            this.connection = connection;
            // Reads each setting from the device now, so construction costs one SDO read per table
            // entry. A read that fails leaves 0 for that setting instead of aborting construction.
            initObjectValues();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a value of the given device property
        /// </summary>
        /// <param name="property">Property to get value of</param>
        /// <returns>Value of the device property</returns>
        public int GetValue(EliteDeviceSettingProperty property)
        {
            // Answers from the cache only: nothing is sent on the bus, and a setting with no cache
            // entry returns 0.
            return restoreValue(property);
        }

        /// <summary>
        /// Sets a value for the given device property
        /// </summary>
        /// <param name="property">Property to set the value for</param>
        /// <param name="value">Value of the property</param>
        public void SetValue(EliteDeviceSettingProperty property, int value)
        {
            try
            {
                // The cache is updated before the write. If writeValue throws, GetValue already
                // reports the new value even though the device may still hold the old one.
                storeValue(property, value);
                // Exceptions from either step reach the caller through the rethrow below.
                writeValue(property, value);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads all possible values from the device
        /// </summary>
        public void UpdateAllValues()
        {
            try
            {
                // This starting value is only a placeholder. The loop replaces it with the first
                // key before any OR, so the mask holds only table keys and never depends on the
                // enum having a zero member.
                EliteDeviceSettingProperty prop = EliteDeviceSettingProperty.FFModeSettings;
                bool first = true;
                foreach(EliteDeviceSettingProperty aProp in objectRef.Keys)
                {
                    if (first)
                    {
                        prop = aProp;
                        first = false;
                    }
                    else
                    {
                        // Combining every key with bitwise OR yields one mask. If the table held
                        // only TrimStep and TrimRamp, the mask would be TrimStep | TrimRamp, and
                        // createObjectList would split it back into those two settings.
                        prop |= aProp;
                    }
                }
                // One call rereads every cached setting; a failed read ends the sweep and is
                // rethrown.
                UpdateValues(prop);
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the given values from the connection and stores them locally
        /// </summary>
        /// <param name="properties">Properties to read</param>
        public void UpdateValues(EliteDeviceSettingProperty properties)
        {
            // Settings are read in Enum.GetValues order, which is ascending by underlying value.
            // Each read is stored at once, so an exception midway keeps the values already
            // refreshed and leaves the rest at their old cached values.
            foreach (EliteDeviceSettingProperty prop in createObjectList(properties).Keys)
            {
                storeValue(prop, readValue(prop));
            }
        }

        /// <summary>
        /// Reads the given value from the connection and stores it locally
        /// </summary>
        /// <param name="property">Property to read</param>
        public void UpdateValue(EliteDeviceSettingProperty property)
        {
            // A single flag is a valid mask, so one setting is refreshed through the same path as
            // many.
            UpdateValues(property);  
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Initialisation of the object values
        /// </summary>
        private void initObjectValues()  
        {  
            // Creates the cache on first use and empties it on a later call, so repeated
            // initialisation never meets a duplicate key in Add.
            if (objectVal == null)  
            {  
                objectVal = new Dictionary<EliteDeviceSettingProperty, int>();  
            }  
            else
            {
                objectVal.Clear();
            }

            foreach (EliteDeviceSettingProperty prop in objectRef.Keys)  
            {  
                try  
                {  
                    CANopenObject obj = objectRef[prop];  
                    // readValue goes through the connection, and any exception from it lands in
                    // the catch below.
                    objectVal.Add(prop, readValue(prop));  
                }  
                catch  
                {  
                    // Any exception, including a NullReferenceException from a null connection,
                    // stores 0, so the cache still gets an entry for every table key.
                    objectVal.Add(prop, 0);  
                }
            }
        }
        
        
        /// <summary>
        /// Creates a subset of all values which are set in the properties parameter
        /// </summary>
        /// <param name="properties">Determines which CANopenValues are in the subset</param>
        /// <returns>Subset of the all possible device properties</returns>
        private Dictionary<EliteDeviceSettingProperty, CANopenObject> createObjectList(EliteDeviceSettingProperty properties)
        {
            // Collects the settings whose bits are all set in the mask, each paired with its
            // object from objectRef.
            Dictionary<EliteDeviceSettingProperty, CANopenObject> list = new Dictionary<EliteDeviceSettingProperty, CANopenObject>();
            
            foreach (EliteDeviceSettingProperty prop in Enum.GetValues(typeof(EliteDeviceSettingProperty)))
            {
                // A member is taken only when all of its bits are present. With properties =
                // TrimStep | TrimRamp, masking TrimStep leaves TrimStep and it passes, while a
                // single-bit member outside the mask leaves 0 and is skipped.
                if ((properties & prop) == prop)
                {
                    // Throws KeyNotFoundException if a selected enum member has no objectRef
                    // entry.
                    list.Add(prop, objectRef[prop]);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the internal saved value
        /// </summary>
        /// <param name="prop">Property to get</param>
        /// <returns>Value of the property</returns>
        private int restoreValue(EliteDeviceSettingProperty prop)
        {
            // A missing entry reads as 0, the same value a failed read leaves at construction, so
            // a 0 alone does not show whether the device was actually read.
            if(objectVal.ContainsKey(prop))
            {
                return (int)objectVal[prop];
            }
            
            return 0;
        }
        /// <summary>
        /// Reads the value of the property from the connection
        /// </summary>
        /// <param name="prop">Property to read</param>
        /// <returns>Property value</returns>
        private int readValue(EliteDeviceSettingProperty prop)
        {
            if(objectRef.ContainsKey(prop))
            {
                CANopenObject obj = (CANopenObject)objectRef[prop];
                // Sends an SDO read of the object's index and subindex with the connection's
                // timeout. Exceptions from ReadInt pass straight to the caller.
                return connection.ReadInt(obj.Index, obj.Subindex, connection.SDOTimeout);
            }
            
            // A setting absent from objectRef is not read and gives 0.
            return 0;
        }
        
        /// <summary>
        /// Stores a value to the property of the device
        /// </summary>
        /// <param name="prop">Property to store value</param>
        /// <param name="value">Value to store</param>
        private void storeValue(EliteDeviceSettingProperty prop, int value)
        {
            // Unknown settings are ignored rather than added, so the cache keeps the key set built
            // at construction.
            if(objectVal.ContainsKey(prop))
            {
                objectVal[prop] = value;
            }
        }

        /// <summary>
        /// Writes the value to the given property
        /// </summary>
        /// <param name="prop">Property to write value</param>
        /// <param name="value">Value to store</param>
        private void writeValue(EliteDeviceSettingProperty prop, object value)
        {
            // A setting with no table entry is skipped without any write or error.
            if (objectRef.ContainsKey(prop))
            {
                CANopenObject obj = (CANopenObject)objectRef[prop];
                // The table's byte size is passed along with index and subindex. The (int) cast
                // unboxes value, so a boxed value of any other type throws InvalidCastException.
                connection.WriteInt(obj.Index, obj.Subindex, obj.Size, (int)value, connection.SDOTimeout);
            }
        }
        #endregion

        #region Debugging

        /// <summary>
        /// Builds a text dump of the cache, one line per setting, for inspection; it reads nothing
        /// from the device.
        /// </summary>
        public string DebugInfo()
        {
            string propName = "";

            string valueHex = "";
            string debugInfo = "";
            // Walks the cache rather than the device, so it shows the last stored values. Every
            // cache key also exists in objectRef, which the width lookup below relies on.
            foreach (EliteDeviceSettingProperty prop in objectVal.Keys)
            {
                propName = Enum.GetName(typeof(EliteDeviceSettingProperty), prop);
                int value = objectVal[prop];
                // The hex width is two digits per byte of object size, so a size-2 value 0x1F
                // prints as 001F. A negative value prints all eight hex digits of the int,
                // whatever the size.
                valueHex = value.ToString("X" + (2 * objectRef[prop].Size).ToString());

                // Names are padded to 25 characters so the values line up in one column.
                debugInfo += "\nProperty: " + propName.PadRight(25, ' ') + " Value: 0x" + valueHex;
            }

            debugInfo +="\n";
            return debugInfo;
        }
        #endregion

    }

}

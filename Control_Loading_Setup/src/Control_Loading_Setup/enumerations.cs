/*
 * Maps names to fixed integers for file-decryption and initialization outcomes, initialization
 * commands, drive states, bit positions in device words, hardware and device type codes, axis node
 * ids and product codes. The types hold no state and call nothing. Where a member has an explicit
 * value, that number is what casts and comparisons see, whatever the declaration order. Members
 * without explicit values are numbered from zero in declaration order, so inserting or reordering
 * them renumbers every later member.
 */
namespace Control_Loading_Setup
{
    public enum DecryptFileResult
    {
        /// <summary>
        /// Explicit zero, so a default-initialized result equals SUCCESSFUL.
        /// </summary>
        SUCCESSFUL = 0,
        /// <summary>
        /// Numbered by position, USER_CANCELED is 1, INVALID_CHECKSUM is 2 and INVALID_FILE_SIZE is
        /// 3.
        /// </summary>
        USER_CANCELED,
        INVALID_CHECKSUM,
        INVALID_FILE_SIZE
    };

    /// <summary>
    /// With no explicit values INIT is 0, so default(InitializationCommand) is INIT, not NOTHING.
    /// </summary>
    public enum InitializationCommand
    {
        INIT,
        CANCEL,
        STOP,
        NOTHING
    };

    /// <summary>
    /// StartSuccessful is 0, so an unassigned ChangeInitializationResult reads as a successful
    /// start.
    /// </summary>
    public enum ChangeInitializationResult
    {
        StartSuccessful,
        CancelSuccessful,
        StopSuccessful,
        EnableOperationFailed,
        AlreadyInitialized
    };

    /// <summary>
    /// ForceSensor is 0 and is therefore the default view.
    /// </summary>
    public enum ForceSensorGaugeView
    {
        ForceSensor,
        ADCChannel5
    }

    public enum DriveState
    {
        /// <summary>
        /// Zero, so a default-initialized DriveState reads as UNKNOWN until a state is assigned.
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// Implicit numbering runs from NOT_READY_TO_SWITCH_ON as 1 up to FAULT as 8; a member
        /// inserted here shifts every later value.
        /// </summary>
        NOT_READY_TO_SWITCH_ON,
        SWITCH_ON_DISABLED,
        READY_TO_SWITCH_ON,
        SWITCH_ON,
        OPERATION_ENABLED,
        QUICK_STOP_ACTIVE,
        FAULT_REACTION_ACTIVE,
        FAULT
    }

    /// <summary>
    /// Bit numbers of the permission word 0x3003.
    /// </summary>
    public enum Permissions
    {
        /// <summary>
        /// As masks, bit 6 is 1 &lt;&lt; 6 = 0x40 and bit 19 is 1 &lt;&lt; 19 = 0x80000.
        /// </summary>
        WRITE_ALL_EEPROM_ACCESS = 6,
        READ_ONLY_ACCESS = 19
    }

    /// <summary>
    /// Bit numbers of the force-feedback mode word 0x2101/1 (check box cbModeSettingsBitN).
    /// </summary>
    public enum FFModeSettings
    {
        /// <summary>
        /// Bit 10 has no member, so 10 cast to this type has no name and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        TORQUE_SENSOR_ERROR = 0,
        CONST_TORQUE_MODE = 1,
        TARGET_TORQUE_MODE = 2,
        TURBULENCE_MODE = 3,
        HARDWARE_NEG_LIMIT = 4,
        HARDWARE_POS_LIMIT = 5,
        NEG_SENSOR_ERROR = 6,
        POS_SENSOR_ERROR = 7,
        NEG_FORCE_SWITCH_OFF = 8,
        POS_FORCE_SWITCH_OFF = 9,
        AUTOPILOT_MODE = 11,
        FF_HOMING = 12,
        FF_INIT = 13,
        USE_TEST_FILE = 14,
        USE_FILTER = 15
    }

    public enum FFModeSettingsValues
    {
        TorqueSensor = 2
    }

    public enum CCHardwareType
    {
        /// <summary>
        /// ProfiBus is written in hex; 0x14 equals 20, so it does not collide with the decimal
        /// values below.
        /// </summary>
        ProfiBus = 0x14,
        EliteNG = 33,
        Brake = 39,
        CoolingProtoGen3 = 40
    }

    /// <summary>
    /// Values of the hardware type 0x3035.
    /// </summary>
    public enum DEVICE_HARDWARE_TYPE
    {
        /// <summary>
        /// Values skip 14 to 19, 23, 26, 29, 30, 32, 35 and 40, so casting one of those numbers
        /// gives an unnamed value.
        /// </summary>
        DEVICE_TYPE_0 = 1,
        DEVICE_TYPE_1 = 2,
        DEVICE_TYPE_2 = 3,
        DEVICE_TYPE_3 = 4,
        DEVICE_TYPE_4 = 5,
        DEVICE_TYPE_5 = 6,
        DEVICE_TYPE_1080 = 7,
        DEVICE_TYPE_1083 = 8,
        DEVICE_TYPE_1088 = 9,
        DEVICE_TYPE_6 = 10,
        DEVICE_TYPE_1096 = 11,
        DEVICE_TYPE_1103 = 12,
        DEVICE_TYPE_1127 = 13,
        DEVICE_TYPE_13 = 20,
        DEVICE_TYPE_1137 = 21,
        DEVICE_TYPE_1162 = 22,
        DEVICE_TYPE_1159 = 24,
        DEVICE_TYPE_1024 = 25,
        DEVICE_TYPE_1226 = 27,
        DEVICE_TYPE_1225 = 28,
        DEVICE_TYPE_1097 = 31,
        DEVICE_TYPE_1179 = 33,
        DEVICE_TYPE_CRE = 34,
        DEVICE_TYPE_1252 = 36,
        DEVICE_TYPE_1158 = 37,
        DEVICE_TYPE_1170 = 38,
        DEVICE_TYPE_1131 = 39,
        DEVICE_TYPE_7 = 41,
        DEVICE_TYPE_8 = 42,
        DEVICE_TYPE_9 = 43,
        DEVICE_TYPE_10 = 44,
        DEVICE_TYPE_1155 = 45,
        DEVICE_TYPE_11 = 46,
        DEVICE_TYPE_12 = 47,
        DEVICE_TYPE_1166 = 48,
        DEVICE_TYPE_1218 = 49,
        DEVICE_TYPE_1229 = 50,
        DEVICE_TYPE_1166_1 = 51,
        DEVICE_TYPE_1176 = 52,
        DEVICE_TYPE_1177 = 53,
        DEVICE_TYPE_1178 = 54,
        DEVICE_TYPE_1180 = 55,
        DEVICE_TYPE_1182 = 56,
        DEVICE_TYPE_1175 = 57,
        DEVICE_TYPE_1185 = 58,
        DEVICE_TYPE_1224 = 59,
        DEVICE_TYPE_1187 = 60,
        DEVICE_TYPE_1194 = 61,
        DEVICE_TYPE_1262 = 62,
        DEVICE_TYPE_1197 = 63,
    }

    /// <summary>
    /// Node ids of the axes.
    /// </summary>
    public enum PortId_t
    {
        /// <summary>
        /// Ids run from 1 to 31 without gaps and no member is 0, so default(PortId_t) matches no
        /// axis.
        /// </summary>
        Aileron_CA = 1,
        Elevator_CA = 2,
        Aileron_FO = 3,
        Elevator_FO = 4,
        Rudder_CA = 5,
        Rudder_FO = 6,
        Motion_Axis_1 = 7,
        Motion_Axis_2 = 8,
        Motion_Axis_3 = 9,
        Motion_Axis_4 = 10,
        Motion_Axis_5 = 11,
        Motion_Axis_6 = 12,
        Collective_CA = 13,
        Collective_FO = 14,
        BrakeLeft_CA = 15,
        BrakeRight_CA = 16,
        BrakeLeft_FO = 17,
        BrakeRight_FO = 18,
        TrimElevator_CA = 19,
        TrimElevator_FO = 20,
        TrimAileron_CA = 21,
        TrimAileron_FO = 22,
        TrimRudder_CA = 23,
        TrimRudder_FO = 24,
        Throttle_1 = 25,
        Throttle_2 = 26,
        Throttle_3 = 27,
        Throttle_4 = 28,
        SpeedBrakes = 29,
        NoseSteeringWheel_CA = 30,
        NoseSteeringWheel_FO = 31,
    }

    public enum EliteDeviceType
    {
        MC1110 = 34
    }

    public enum MCRP750_IDX
    {
        /// <summary>
        /// 0x2824 is 10276 in decimal.
        /// </summary>
        Dual = 0x2824
    }

    public enum CANOPEN_OD_TYPE
    {
        INTEGER16 = 2
    }

    public enum DiagramChannels
    {
        /// <summary>
        /// Right is 0, so an uninitialized DiagramChannels selects the right channel.
        /// </summary>
        Right = 0,
        Left = 1
    }

    /// <summary>
    /// Backed by uint rather than int; 0xCA6 is 3238 and 0xD9F is 3487.
    /// </summary>
    public enum ProductCode : uint
    {
        MC2000Excellence = 0xCA6,
        MC800Professional = 0xD9F
    }
}

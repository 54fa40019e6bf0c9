/*
 * Defines 62 device setting identifiers, each a distinct single bit of a 64-bit value, so several
 * can be OR-combined into one long mask and each tested on its own. Bits 0 through 61 are used in
 * order, and bits 62 and 63 are left unassigned. The long underlying type is required because
 * members from ForceProfile17 onward lie above bit 31.
 */
namespace Control_Loading_Setup
{
    /// <summary>
    /// Combined values are plain enum values. For example, TrimPosition | TrimStep gives 0x400 |
    /// 0x800 = 0xC00, and (mask &amp; TrimStep) != 0 tests one member of that mask.
    /// </summary>
    public enum EliteDeviceSettingProperty : long
    {
        /// <summary>
        /// This is bit 0. Each following member doubles the previous value, so no two members share
        /// a bit.
        /// </summary>
        FFModeSettings              = 0x0000000000000001,
        TurbulenceForce             = 0x0000000000000002,
        TurbulenceTime              = 0x0000000000000004,
        SyncDestNodeID              = 0x0000000000000008,
        PForceNumerator             = 0x0000000000000010,
        PForceDenumerator           = 0x0000000000000020,
        PMoveBack                   = 0x0000000000000040,
        FFSoftPosLimit              = 0x0000000000000080,
        FFSensorError               = 0x0000000000000100,
        HomingCurrLimit             = 0x0000000000000200,
        TrimPosition                = 0x0000000000000400,
        TrimStep                    = 0x0000000000000800,
        TrimRamp                    = 0x0000000000001000,
        AutopilotMode               = 0x0000000000002000,
        AutopilotPosForce           = 0x0000000000004000,
        AutopilotPos                = 0x0000000000008000,
        /// <summary>
        /// ForceProfile1 through ForceProfile18 take bits 16 to 33 consecutively, so profile n sits
        /// at bit n + 15.
        /// </summary>
        ForceProfile1               = 0x0000000000010000,
        ForceProfile2               = 0x0000000000020000,
        ForceProfile3               = 0x0000000000040000,
        ForceProfile4               = 0x0000000000080000,
        ForceProfile5               = 0x0000000000100000,
        ForceProfile6               = 0x0000000000200000,
        ForceProfile7               = 0x0000000000400000,
        ForceProfile8               = 0x0000000000800000,
        ForceProfile9               = 0x0000000001000000,
        ForceProfile10              = 0x0000000002000000,
        ForceProfile11              = 0x0000000004000000,
        ForceProfile12              = 0x0000000008000000,
        ForceProfile13              = 0x0000000010000000,
        ForceProfile14              = 0x0000000020000000,
        ForceProfile15              = 0x0000000040000000,
        ForceProfile16              = 0x0000000080000000,
        /// <summary>
        /// This is the first member above bit 31, so from here on the values no longer fit in an
        /// int, and the int and short helpers in BitOperations cannot test them.
        /// </summary>
        ForceProfile17              = 0x0000000100000000,
        ForceProfile18              = 0x0000000200000000,
        ScaleFactor                 = 0x0000000400000000,
        ForceOffset                 = 0x0000000800000000,
        TargetTorque                = 0x0000001000000000,
        SoftwareMinPosLimit         = 0x0000002000000000,
        SoftwareMaxPosLimit         = 0x0000004000000000,
        MaxMotorSpeed               = 0x0000008000000000,
        MaxProfileSpeed             = 0x0000010000000000,
        CurrentPosition             = 0x0000020000000000,
        CurrentVelocity             = 0x0000040000000000,
        CurrentForce                = 0x0000080000000000,
        Permissions                 = 0x0000100000000000,
        FFTorqueSensor              = 0x0000200000000000,
        DigitalInput                = 0x0000400000000000,
        /// <summary>
        /// This is a bit of its own, bit 47, separate from FFModeSettings at bit 0.
        /// </summary>
        FFModeSettingsUpdateBit     = 0x0000800000000000,
        Statusword                  = 0x0001000000000000,
        DriveTemperature            = 0x0002000000000000,  
        InputPower                  = 0x0004000000000000,  
        DMSOffset                   = 0x0008000000000000,  
        ForceScaleNumerator         = 0x0010000000000000,  
        ForceScaleDenumerator       = 0x0020000000000000,  
        FrictionRegulatorEnable     = 0x0040000000000000,  
        PositionWindow              = 0x0080000000000000,
        FrictionValue               = 0x0100000000000000,
        ADCChannel5                 = 0x0200000000000000,
        HomeOffset                  = 0x0400000000000000,
        NegSoftLimit                = 0x0800000000000000,
        ProfileMode                 = 0x1000000000000000,
        /// <summary>
        /// This is the highest assigned bit, bit 61, so a mask of all members is
        /// 0x3FFFFFFFFFFFFFFF.
        /// </summary>
        HomingMethode               = 0x2000000000000000
    }

}

/*
 * Integer command codes for hall encoder operations; 1 to 16 run without gaps, and UpdateAllRegs
 * stands apart at 256.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum HallEncCommand : int
    {
        ReadHallEncRegs = 1,
        WriteHallEncRegs = 2,
        RecallHallEncRegs = 3,
        StoreHallEncRegs = 4,
        Recalibrate = 5,
        Calibrate = 6,
        ExitCalibration = 7,
        StoreUserCfgMeasLimits = 8,
        StoreUserCfgExtLmitis = 9,
        ResetMinMaxLimits = 10,
        ResetUserCfg = 11,
        ResetRetainData = 12,
        ClearNoRetainFlag = 13,
        ClearCmdError = 14,
        SwReset = 15,
        SetNoRetainFlag = 16,
        UpdateAllRegs = 256,
    }
}

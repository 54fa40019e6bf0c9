/*
 * Control command codes for the drive, grouped by high byte 0x00, 0x01, 0x02, 0x10 and 0x81;
 * ResetServiceAll at 0xA0A2 stands outside these groups.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum UdrvControlCommand : ushort
    {
        DriveShutdown = 0x0000,
        DriveStop = 0x0001,
        DriveEnable = 0x0002,
        ReloadFactoryDefs = 0x0100,
        ReloadMotorDefs = 0x0101,
        ResetServiceValues = 0x0102,
        ResetServiceAll = 0xA0A2,
        ResetForceCurve = 0x0103,
        ReloadCfgBasicDefs = 0x0200,
        ReloadCfgMotorDefs = 0x0201,
        ReloadCfgPeriphDefs = 0x0202,
        ReloadCfgTimeswDefs = 0x0203,
        ReloadCfgPosDefs = 0x0204,
        ResetFaults = 0x1000,
        UpdatePeriphCfg = 0x1001,
        InitTimesw = 0x1002,
        EnterGateop = 0x8100,
        EnterTeachin = 0x8101,
        EnterReTeachin = 0x8102,
        EnterMenu = 0x8103,
        EnterEnduranceRunTest = 0x8104,
        /// <summary>
        /// EnterDisabled uses 0x810F, leaving a gap after EnterEnduranceRunTest at 0x8104.
        /// </summary>
        EnterDisabled = 0x810F,
    }
}

/*
 * Command-specifier bytes for CANopen NMT messages, plus MNF_BOOT_UA, which is outside the
 * standard set.
 */
namespace TivaCFirmwareUpdatePlugin.Enum
{
    public enum NmtCommand
    {
        START_REMOTE_NODE = 0x01,
        STOP_REMOTE_NODE = 0x02,
        ENTER_PREOP_STATE = 0x80,
        RESET_NODE = 0x81,
        RESET_COMMUNICATION = 0x82,
        MNF_BOOT_UA = 0xC0
    }
}

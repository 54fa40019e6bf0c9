/*
 * Single-bit status values using bits 0, 1, 4, 5 and 8 to 13; bits 2, 3, 6 and 7 have no member.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum TeachInStatus
    {
        Busy = (1 << 0),
        Mode = (1 << 1),
        Confirm_LS1 = (1 << 4),
        Confirm_LS2 = (1 << 5),
        Fmon_Data_Error = (1 << 8),
        Fmon_Force_Error = (1 << 9),
        Abort_Timeout = (1 << 10),
        Control_Fault = (1 << 11),
        LS1_Confirmation_Timeout = (1 << 12),
        LS2_Confirmation_Timeout = (1 << 13),
    }
}

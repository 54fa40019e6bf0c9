/*
 * Unnumbered members count up from the previous one, so SW1_RELEASE is 0x11 through SW3_RELEASE at
 * 0x15, and UNLOCK_PASSCODE is 0x21.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum UiEvent : ushort
    {
        SW1_ASSERT = 0x10,
        SW1_RELEASE,
        SW2_ASSERT,
        SW2_RELEASE,
        SW3_ASSERT,
        SW3_RELEASE,
        UI_EVT_LOCK_MENU_PASSCODE = 0x20,
        UNLOCK_PASSCODE,
    }
}

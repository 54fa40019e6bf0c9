namespace CANopenCommanderPlugin.Model.Enums
{
    public enum UiEvent : ushort
    {
        UI_EVT_SCH1_ASSERT = 0x10,
        UI_EVT_SCH1_RELEASE,
        UI_EVT_SCH2_ASSERT,
        UI_EVT_SCH2_RELEASE,
        UI_EVT_SCH3_ASSERT,
        UI_EVT_SCH3_RELEASE,
        UI_EVT_LOCK_MENU_PASSCODE = 0x20,
        UI_EVT_UNLOCK_MENU_PASSCODE,
    }
}

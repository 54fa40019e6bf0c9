/*
 * Manufacturer command codes as int values, for protection, security and flash erase.
 */
namespace CommSettingsPlugin.Enums
{
    public enum ManufacturerCommands : int
    {
        LockConfigProtection  = 3096,
        UnlockConfigProtection = 3097,
        EnableCodeSecurity = 50668,
        MassEraseFlash = 56863
    }
}

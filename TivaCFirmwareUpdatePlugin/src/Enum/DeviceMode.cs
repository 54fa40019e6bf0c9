/*
 * Device mode values; Unknown is 0, the default for an unset field.
 */
#region

#endregion

namespace TivaCFirmwareUpdatePlugin.Enum
{
    public enum DeviceMode
    {
        Unknown,
        UpdateAgent,
        Firmware
    }
}

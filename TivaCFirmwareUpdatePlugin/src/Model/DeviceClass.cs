/*
 * The class codes are set explicitly, so declaration order does not determine the values.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum DeviceClass
    {
        TivaTm4c123x = 0x05,
        TivaSnowflake = 0x0A
    }
}

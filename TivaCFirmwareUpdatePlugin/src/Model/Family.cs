/*
 * The single member has value 0, which is also the default of an unset field.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum Family
    {
        TivaCSeries = 0x00
    }
}

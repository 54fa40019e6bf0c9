/*
 * Ranges are numbered 0 to 3, and Commercial, at 0, is the default of an unset field.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum TemperatureRange
    {
        Commercial = 0,
        Industrial = 1,
        Extended = 2,
        IndustrialOrExtended = 3
    }
}

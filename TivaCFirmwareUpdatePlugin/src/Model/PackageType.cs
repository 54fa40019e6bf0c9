/*
 * QFP starts at 1, so BGA is 2 and a value of 0 names no member.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum PackageType
    {
        QFP = 1,
        BGA
    }
}

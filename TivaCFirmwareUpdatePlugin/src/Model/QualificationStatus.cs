/*
 * Status levels are numbered 0 to 2, and EngineeringSample, at 0, is the default value.
 */
namespace TivaCFirmwareUpdatePlugin.Model
{
    public enum QualificationStatus
    {
        EngineeringSample = 0,
        PilotProduction = 1,
        FullyQualified = 2
    }
}

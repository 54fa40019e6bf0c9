/*
 * The first three are single bits (1, 2, 8); the rest are plain numbers 13, 14, 17 and 256.
 */
namespace CANopenCommanderPlugin.Model.Enums
{
    public enum SafetyCommand : int
    {
        ResetError = (1 << 0),
        ResetStats = (1 << 1),
        LoadConfig = (1 << 3),
        BypassSafety = 13,
        EnableSafety = 14,
        VerifyShutdown = 17,
        IssueCommWdError = 256,
    }
}

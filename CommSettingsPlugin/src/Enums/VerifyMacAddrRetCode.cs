/*
 * Int result codes of a MAC address check, with zero for Ok.
 */
namespace CommSettingsPlugin.Enums
{
    public enum VerifyMacAddrRetCode : int
    {
        Ok = 0,
        Empty = 1,
        WrongProductNumber = 2,
        WrongCalrenorOui = 3,
        FormatError = 4
    }
}

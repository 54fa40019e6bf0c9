/*
 * Numeric CANopen error codes with Description texts that EnumHelper.GetDescription can return; a
 * code not listed here, or a combination of codes, is undefined and gets null there.
 */
using System.ComponentModel;

namespace CANopenCommanderPlugin.Model.Enums
{
    public enum CanOpenErrorCode
    {
        [Description("no error")]
        NoError = 0x0000,
        [Description("generic error")]
        GenericError = 0x1000,
        [Description("short circuit (motor-side)")]
        ShortCircuitError = 0x2320,
        [Description("DC link over-voltage")]
        DCLinkOverVolError = 0x3210,
        [Description("DC link under-voltage")]
        DCLinkUnderVolError = 0x3220,
        [Description("overload")]
        OverloadError = 0x3230,
        [Description("motor over temperature")]
        ExcessTempMotorError = 0x4210,
        [Description("drive over temperature")]
        ExcessTempDriveError = 0x4310,
        [Description("following error")]
        FollowingError = 0x8611,
        /// <summary>
        /// The last three codes sit in the 0xFFxx block, which CiA 301 reserves for device-specific
        /// errors.
        /// </summary>
        [Description("safety CPU error")]
        SafetyCommError = 0xff50,
        [Description("encoder error")]
        EncAlError = 0xffbe,
        [Description("hardware license error")]
        HwLicenseExpiredError = 0xffbf,
    }
}

using System;

namespace CANopenCommanderPlugin.Model.Enums
{
    /// <summary>
    /// Access to bits in the drive's Statusword (object 6041)
    /// 
    /// DS402_SW_FLAG_*: Standard bits defined by DS402
    /// </summary>
    [Flags]
    public enum Statusword : ushort
    {
        /* Power state machine and operation mode indications */
        DS402_SW_FLAG_RTSO      = 1 << 0,
        /// <summary>
        /// [Flags] enum: test bits with a mask, since several can be set at once.
        /// </summary>
        DS402_SW_FLAG_SO        = 1 << 1,
        DS402_SW_FLAG_OE        = 1 << 2,  //!< Operation enabled
        DS402_SW_FLAG_F         = 1 << 3,
        DS402_SW_FLAG_VE        = 1 << 4,
        DS402_SW_FLAG_QS        = 1 << 5,
        DS402_SW_FLAG_SOD       = 1 << 6,
        /// <summary>
        /// Bit 8 has no member, so the next flag jumps to bit 9.
        /// </summary>
        DS402_SW_FLAG_W         = 1 << 7,
        /* Operation mode specific flags */
        DS402_SW_FLAG_RM        = 1 << 9,
        DS402_SW_FLAG_TR        = 1 << 10, //!< Target reached
        DS402_SW_FLAG_ILA       = 1 << 11, //!< Internal limit active
    }
}

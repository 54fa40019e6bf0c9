/*
 * Bit layout of a 32-bit drive status word, made of single flags plus two multi-bit fields. An
 * operating mode takes bits 8 and 9, and a drive mode takes bits 17 to 19. Bits 15 and 21 to 29
 * have no member.
 */
using System;

namespace CANopenCommanderPlugin.Model.Enums
{
    /// <summary>
    /// Definitions of drive status bits
    /// </summary>
    [Flags]
    public enum UdrvStatus : uint
    {
        DRIVE_FAULT = 1U << 0,
        DRIVE_OPERATION_ENABLED = 1U << 1,
        FMON_CALIBRATION_DATA_VALID = 1U << 2,
        FMON_FORCE_ERROR = 1U << 3,
        FMON_FOLLOWING_ERROR = 1U << 4,
        FMON_ERROR_LATCH = 1U << 5,
        ENC_POS_OUT_OF_SYNC = 1U << 6,
        MOT_DIR = 1U << 7,

        /* Opmode */
        OPMODE_IMPULSE = 0,
        OPMODE_DEFINDE = 1U << 8,
        OPMODE_AUTO = 1U << 9,
        OPMODE_DEADMAN = OPMODE_DEFINDE | OPMODE_AUTO,
        /// <summary>
        /// Mask before comparing the mode; OPMODE_DEADMAN has the same value, 0x300, as this mask.
        /// </summary>
        OPMODE_MASK = OPMODE_DEFINDE | OPMODE_AUTO,

        BFS_IS_ACTIVE = 1U << 10,
        SLZ_REPEAT_ERROR = 1U << 11,
        SLA_REPEAT_ERROR = 1U << 12,
        SELFTEST_ERROR = 1U << 13,
        FMON_ERR_DIR = 1U << 14,

        CFG_PRT_OPENED_POS = 1U << 16,

        /* UDRV Mode */
        UDRV_MODE_OFF = 0,
        UDRV_MODE_GATEOP = 1U << 17,
        UDRV_MODE_TEACHIN = 2U << 17,
        UDRV_MODE_ERT = 3U << 17,
        /// <summary>
        /// UDRV_MODE_MASK is 0xE0000; ERT is 3 &lt;&lt; 17, or 0x60000, and field values 4 to 7
        /// have no member.
        /// </summary>
        UDRV_MODE_MASK = 7U << 17,

        BFS_COUPLING_PENDING = 1U << 20,
        RESET_CPU_REQ = 1U << 30,
        CO_CFG_UPDATE = 1U << 31,
    }
}

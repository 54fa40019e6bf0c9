/*
 * Status codes whose display text is held in Description attributes, which must be read through
 * reflection because ToString returns only the member name. OK is 0x0000 and BUSY is 0x0010, and
 * every failure lies in 0x0100 to 0x0128, numbered consecutively from GEN_ERR, so any value of
 * 0x0100 or more is an error. Several buffer stages have a FAILED, SDO_ABORT and TIMEOUT trio
 * whose names parallel the CommRetCode outcomes.
 */
#region

using System.ComponentModel;

#endregion

namespace TivaCFirmwareUpdatePlugin.Enum
{
    public enum RetCode
    {
        [Description("OK")]
        OK = 0x0000,

        /// <summary>
        /// BUSY sits between OK and the error range, so it marks work still in progress rather than
        /// a final result.
        /// </summary>
        [Description("In progress..")]
        BUSY = 0x0010,

        /// <summary>
        /// GEN_ERR opens the error block at 0x0100 and each later member steps up by one, so
        /// COMM_ERR, for example, is 0x0103.
        /// </summary>
        [Description("Generic error!")]
        GEN_ERR = 0x0100,

        [Description("Invalid file!")]
        INVALID_FILE = 0x0101,

        [Description("Couldn't read file!")]
        FILE_READ_ERR = 0x0102,

        [Description("Communication Error!")]
        COMM_ERR = 0x0103,

        [Description("Unknown chip ID!")]
        UNKNOWN_CHIP_ID = 0x0104,

        [Description("Invalid UA descriptor!")]
        INVALID_UA_DESCR = 0x0105,

        [Description("UA version not supported!")]
        UA_VERS_NOT_SUPPORTED = 0x0106,

        [Description("UA size mismatch!")]
        UA_SIZE_MISMATCH = 0x0107,

        [Description("Invalid FW range!")]
        INVALID_FW_RANGE = 0x0108,

        [Description("Invalid FW descriptor!")]
        INVALID_FW_DESCR = 0x0109,

        [Description("FW vectors not found!")]
        FW_VECTORS_NOT_FOUND = 0x010A,

        [Description("FW descriptor not found!")]
        FW_DESCR_NOT_FOUND = 0x010B,

        [Description("FW start address mismatch!")]
        FW_START_ADDR_MISMATCH = 0x010C,

        [Description("FW size exceeded!")]
        FW_SIZE_EXCEEDED = 0x010D,

        [Description("Couldn't process FW binary!" )]
        FW_BIN_NOT_PROCESSED = 0x010E,

        [Description("Incompatible product code!")]
        INCOMPATIBLE_PRODUCT_CODE = 0x010F,

        [Description("Invalid FW version: too old!")]
        FW_VERS_TOO_OLD = 0x0110,

        [Description("Invalid FW version: too new!")]
        FW_VERS_TOO_NEW = 0x0111,

        [Description("Device not in UA mode!")]
        NOT_IN_UPDATE_AGENT = 0x0112,

        [Description("Erase FW segment failed!")]
        ERASE_FW_FLASH_FAILED = 0x0113,

        /// <summary>
        /// From here each FW buffer step (init, read wr-index, write and flash) has consecutive
        /// FAILED, SDO_ABORT and TIMEOUT codes, such as 0x0114 to 0x0116 for init.
        /// </summary>
        [Description("Init FW buf failed!")]
        INIT_FW_BUF_FAILED = 0x0114,

        [Description("Init FW buf SDO abort!")]
        INIT_FW_BUF_SDO_ABORT = 0x0115,

        [Description("Init FW buf timeout!")]
        INIT_FW_BUF_TIMEOUT = 0x0116,

        /// <summary>
        /// INIT_FW_BUF_ENCR_FAILED adds a fourth init code at 0x0117, which shifts the read
        /// wr-index trio to start at 0x0118.
        /// </summary>
        [Description("Init FW buf encryption failed!")]
        INIT_FW_BUF_ENCR_FAILED = 0x0117,

        [Description("Read FW buf wr-index failed!")]
        READ_FW_BUF_WR_IDX_FAILED = 0x0118,

        [Description("Read FW buf wr-index SDO abort!")]
        READ_FW_BUF_WR_IDX_SDO_ABORT = 0x0119,

        [Description("Read FW buf wr-index timeout!")]
        READ_FW_BUF_WR_IDX_TIMEOUT = 0x011A,

        [Description("Invalid FW buf wr-index!")]
        INVALID_FW_BUF_WR_IDX = 0x011B,

        [Description("Write FW buf failed!")]
        WRITE_FW_BUF_FAILED = 0x011C,

        [Description("Write FW buf SDO abort!")]
        WRITE_FW_BUF_SDO_ABORT = 0x011D,

        [Description("Write FW buf timeout!")]
        WRITE_FW_BUF_TIMEOUT = 0x011E,

        [Description("Flash FW buf failed!")]
        FLASH_FW_BUF_FAILED = 0x011F,

        [Description("Flash FW buf SDO abort!")]
        FLASH_FW_BUF_SDO_ABORT = 0x0120,

        [Description("Flash FW buf timeout!")]
        FLASH_FW_BUF_TIMEOUT = 0x0121,

        [Description("Flash not erased!")]
        FLASH_NOT_ERASED = 0x0122,

        [Description("FW data inconsistent!")]
        FW_DATA_INCONSISTENT = 0x0123,

        [Description("Couldn't sign firmware!")]
        SIGN_FW_ERR = 0x0124,

        [Description("Firmware already signed!")]
        FW_ALREADY_SIGNED = 0x0125,

        /// <summary>
        /// The three BUS_ERR codes end the block at 0x0128, so a code added after them would take
        /// 0x0129 to keep the range contiguous.
        /// </summary>
        [Description("Bus error: shared node ID!")]
        BUS_ERR_SHARED_NODEID = 0x0126,

        [Description("Bus error: no response from device!")]
        BUS_ERR_NO_CONF = 0x0127,

        [Description("Bus error: bus not idle!")]
        BUS_ERR_NOT_IDLE = 0x0128
    }
}

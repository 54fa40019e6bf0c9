/*
 * Communication outcome codes numbered 0 to 4 by declaration order, with OK as 0.
 */
#region

#endregion

namespace TivaCFirmwareUpdatePlugin.Enum
{
    public enum CommRetCode
    {
        OK,
        GEN_ERR,
        INVALID_PARAM,
        SDO_ABORT,
        SDO_TIMEOUT,
    }
}

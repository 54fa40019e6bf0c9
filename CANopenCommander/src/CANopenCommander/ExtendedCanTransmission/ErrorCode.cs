using System.Windows.Forms;
using VelbeFen.LSS;

namespace CANopenCommander.ExtendedCanTransmission
{
  /// <summary>
  /// used for error codes.
  /// </summary>
  internal enum ErrorCode
  {
    /// <summary>
    /// no error.
    /// </summary>
    Successful,
    /// <summary>
    /// wrong format
    /// </summary>
    WrongFormat,
    /// <summary>
    /// can paket is to long.
    /// </summary>
    PacketIsToLong,
    /// <summary>
    /// unknown error.
    /// </summary>
    GeneralError,
    /// <summary>
    /// no can object registered.
    /// </summary>
    CanObjektNotSet = 16
  }
}

using System;

namespace FirmwareUpdatePlugin.Control
{
    /// <summary>
    /// enum circulated over EventArgs indicating Plugin Log message type
    /// </summary>
    public enum LogMsgType : int
    {
        /// <summary>
        /// The numeric values rise with severity, from OK (0) to ERROR (3).
        /// </summary>
        OK = 0,             // Success
        INFO = 1,           // Information
        WARNING = 2,        // Warning
        ERROR = 3,           // Error message
    }

}

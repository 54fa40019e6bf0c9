using System;

namespace CANopenCommanderPlugin.Model.Enums
{
    /// <summary>
    /// Flags for system boot down
    /// </summary>
    [Flags]
    public enum SysBootFlags : int
    {
        /// <summary>
        /// No flags set
        /// </summary>
        None = 0,
        /// <summary>
        /// Flash remains in UserApp even if CAN communication has errors.
        /// </summary>
        StayInUA = (1 << 0),
        /// <summary>
        /// In conjunction with NODE_ID the Boot Loader consider the 
        /// global NODE_ID value to force the boot down in UsrApp.
        /// </summary>
        UseNodeID = (1 << 1),
        /// <summary>
        /// In conjunction with BAUD_RATE the Boot Loader consider the global BAUDRATE
        /// value to force the boot down in UsrApp.
        /// </summary>
        UseBaudrate = (1 << 2),
    }
}

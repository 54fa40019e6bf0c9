namespace TivaCFirmwareUpdatePlugin.Model
{
    /// <summary>
    /// Firmware update parameters.
    /// </summary>
    /// <remarks>
    /// To be passed to StartUpdate(...).
    /// </remarks>
    public class UpdateParams
    {
        /// <summary>
        /// Firmware file path to be loaded.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Firmware version verification enable option.
        /// </summary>
        public bool VerifyFw { get; }

        /// <summary>
        /// Bus idle checking enable option.
        /// </summary>
        public bool CheckBusIdle { get; }

        /// <summary>
        /// Automatic MPU reset after successful update enable option.
        /// </summary>
        public bool AutoResetAfterUpdate { get; }


        /// <summary>
        /// Create empty update parameter struct.
        /// </summary>
        public UpdateParams() : this(string.Empty, true, false, false)
        {
            /* no further code */
        }

        /// <summary>
        /// Create update parameter struct.
        /// </summary>
        /// <param name="filePath">Path to firmware image to be used for update.</param>
        /// <param name="verifyFw">Firmware verification enable/disable option.</param>
        /// <param name="checkBusIdle">Option to indicate to check CAN bus idle before starting firmware update.</param>
        /// <param name="autoResetAfterUpdate">Automatic hard MCU reset after successful firmware update.</param>
        public UpdateParams(string filePath, bool verifyFw, bool checkBusIdle, bool autoResetAfterUpdate)
        {
            // FilePath stays settable after construction, while the option flags are fixed at
            // construction.
            FilePath = filePath;
            VerifyFw = verifyFw;
            CheckBusIdle = checkBusIdle;
            AutoResetAfterUpdate = autoResetAfterUpdate;
        }
    }
}

namespace Control_Loading_Setup
{
    public enum DecryptFileResult
    {
        /// <summary>
        /// Explicit zero, so a default-initialized result equals SUCCESSFUL.
        /// </summary>
        SUCCESSFUL = 0,
        USER_CANCELED,
        INVALID_CHECKSUM,
        INVALID_FILE_SIZE
    };

    public enum InitializationCommand
    {
        INIT,
        CANCEL,
        STOP,
        NOTHING
    };

    public enum ChangeInitializationResult
    {
        StartSuccessful,
        CancelSuccessful,
        StopSuccessful,
        EnableOperationFailed,
        AlreadyInitialized
    };

    public enum ForceSensorGaugeView
    {
        ForceSensor,
        ADCChannel5
    }

    public enum DriveState
    {
        /// <summary>
        /// Zero, so a default-initialized DriveState reads as UNKNOWN until a state is assigned.
        /// </summary>
        UNKNOWN = 0,
        NOT_READY_TO_SWITCH_ON,
        SWITCH_ON_DISABLED,
        READY_TO_SWITCH_ON,
        SWITCH_ON,
        OPERATION_ENABLED,
        QUICK_STOP_ACTIVE,
        FAULT_REACTION_ACTIVE,
        FAULT
    }

}

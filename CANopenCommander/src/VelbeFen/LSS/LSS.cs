namespace VelbeFen.LSS
{
  /// <summary>
  /// LSS serivce states
  /// </summary>
  public enum LssState
  {
    /// <summary>
    /// LSS-Wait-state
    /// </summary>
    Wait,
    /// <summary>
    /// LSS-Configuration-state
    /// </summary>
    Configuration
  }

  /// <summary>
  /// LSS client command specifier
  /// </summary>
  public enum LssCommand : int
  {
    /// <summary>
    /// Values are fixed command specifier numbers and are not in ascending order, so the cast to
    /// int is the only link to the protocol; renumbering breaks every frame.
    /// </summary>
    ActivateBitTiming = 21,
    ConfigureBitTiming = 19,
    ConfigureNodeId = 17,
    InquireNodeId = 94,
    InquireProductCode = 91,
    InquireRevision = 92,
    InquireSerialnumber = 93,
    InquireVendorId = 90,
    StoreConfiguration = 23,
    SwitchStateGlobal = 4,
    SwitchStateSelectiveVendorId = 64,
    SwitchStateSelectiveProductCode = 65,
    SwitchStateSelectiveRevision = 66,
    SwitchStateSelectiveSerialnumber = 67,
    SwitchStateSelectiveResponse = 68,

    /// <summary>
    /// Identify requests 70 to 75 are consecutive and share the single response code 79.
    /// </summary>
    IdentifyRemoteSlaveVendorId = 70,
    IdentifyRemoteSlaveProductCode = 71,
    IdentifyRemoteSlaveRevisionLow = 72,
    IdentifyRemoteSlaveRevisionHigh = 73,
    IdentifyRemoteSlaveSerialnumberLow = 74,
    IdentifyRemoteSlaveSerialnumberHigh = 75,
    IdentifyRemoteSlaveResponse = 79,

    /// <summary>
    /// Request 76 and its response 80 are paired, so both values must stay as they are.
    /// </summary>
    IdentifyNonConfiguredRemoteSlave = 76,
    IdentifyNonConfiguredRemoteSlaveRespons = 80
  }

  /// <summary>
  /// LSS error codes
  /// </summary>
  public enum ErrorCode
  {
    /// <summary>
    /// no error
    /// </summary>
    Successful = 1,
    /// <summary>
    /// a device was not found or couldn't be added to network
    /// </summary>
    DeviceNotFound,
    /// <summary>
    /// node did not answer with LSS identify slave command
    /// </summary>
    NoDeviceFound,
    /// <summary>
    /// tried a configuration update, more than one device without configured Node-Id found
    /// </summary>
    MoreThanOneDeviceForQuickConfig,
    /// <summary>
    /// tried to store the configuration to slave's non volatile memory and got an error.
    /// </summary>
    StoreError,
    /// <summary>
    /// got a nodeId out of the 127 maximum for CANopen networks
    /// </summary>
    NodeIdOutOfRange,
    /// <summary>
    /// got a baudrate number out of the 0 to 8 range.
    /// </summary>
    BitTimingError,

    /// <summary>
    /// Takes the value 8 because it follows the explicit start at 1, so inserting a member above
    /// shifts it and every later implicit code.
    /// </summary>
    GotNmtResetResponse,

    /// <summary>
    /// device description file not supported
    /// </summary>
    UnsupportedDevicesFound,

    /// <summary>
    /// internal error code (no error)
    /// </summary>
    UserAbort = 16
  }
}

namespace CANopenCommander
{
  /// <summary>
  /// specifies baudrates supported by the CAN interface.
  /// </summary>
  public enum CanBaudrates
  {
    /// <summary>
    /// 125 kbit/s
    /// </summary>
    Baud125 = 125,
    /// <summary>
    /// 250 kbit/s
    /// </summary>
    Baud250 = 250,
    /// <summary>
    /// 500 kbit/s
    /// </summary>
    Baud500 = 500,
    /// <summary>
    /// 1000 kbit/s
    /// </summary>
    Baud1000 = 1000
  }
}

namespace CANopenCommander
{
  /// <summary>
  /// CanOverEthernet protocol type available.
  /// </summary>
  public enum CanOverEthernetProtocolType
  {
    /// <summary>
    /// Ixxat CanOverEthernet protocol
    /// </summary>
    Ixxat,
    /// <summary>
    /// Horch-Elektronik GmbH CanOverEthernet protocol
    /// </summary>
    Horch
  }
}

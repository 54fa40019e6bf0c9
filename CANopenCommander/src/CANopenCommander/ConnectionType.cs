using System;

namespace CANopenCommander
{
  /// <summary>
  /// specifies the connection type selected.
  /// </summary>
  [Serializable]
  public enum ConnectionType
  {
    /// <summary>
    /// connect to the interface using its serial port name.
    /// </summary>
    SerialPort,
    /// <summary>
    /// connect to the interface using its ethernet ip address.
    /// </summary>
    Ethernet,
    /// <summary>
    /// connect to the interface using its usb HID.
    /// </summary>
    UsbHid
  }
}

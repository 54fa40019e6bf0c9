namespace CANopenCommander
{
  /// <summary>
  /// specifies baudrates supported by the serial port.
  /// </summary>
  public enum SerialPortBaudrates
  {
    Baud9600 = 9600,
    Baud19200 = 19200,
    Baud38400 = 38400,
    Baud57600 = 57600,
    Baud115200 = 115200
  }
}

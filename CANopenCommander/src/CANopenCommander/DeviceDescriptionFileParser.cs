using System;
using VelbeFen.CanPlugin;

namespace CANopenCommander
{
  /// <summary>
  /// describes the interface which allows access to Device Description Files (*.dcf, *.eds)
  /// </summary>
  public interface DeviceDescriptionFileParser
  {
    /// <summary>
    /// gets the Product name in string format
    /// </summary>
    /// <param name="fileName">*.dcf, *.eds or *.xdd, *.xdc file</param>
    /// <returns>product name in string format</returns>
    String GetProductName(String fileName);
    /// <summary>
    /// Returns the identification entries read from the given description file as objects.
    /// </summary>
    CanOpenObject[] GetDeviceIdentification(String fileName);
    String ProfileFileExtension { get; }

    /// <summary>
    /// Returns every object read from the file, while ProfileFileExtension gives the file type this
    /// parser handles.
    /// </summary>
    CanOpenObject[] ReadFile(String fileName);
    CanOpenAccessType StrToAccessType(String accessType);
  }  
}

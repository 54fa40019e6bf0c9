namespace CANopenCommander
{
  /// <summary>
  /// specifies the object type which will be used to filter the entries in the object dictionary.
  /// </summary>
 public enum CanObjectFilter
  {
    /// <summary>
    /// show all objects in object dictionary.
    /// </summary>
    AllObjects,
    /// <summary>
    /// show only writable objects in object dictionary.
    /// </summary>
    WritableObjects
  }
}

using System;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker {
  /// <summary>
  /// A bitwise enum; use bitwise or '|' operator to combine, 
  /// ex: FileChangeMarkerFileSetMode.Create| FileChangeMarkerFileSetMode.Delete;
  /// </summary>
  [Flags]
  public enum FileChangeMarkerFileSetMode {
    /// <summary>
    /// Zero means no flag set, which is treated as all change kinds; combining with it adds
    /// nothing.
    /// </summary>
    All = 0, //Default, will run on new, changed and deleted files
    Change = 1,
    Create = 2,
    Delete = 4,
  }
}

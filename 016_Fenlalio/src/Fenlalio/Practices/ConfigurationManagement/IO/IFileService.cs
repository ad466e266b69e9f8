using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.IO;

namespace Fenlalio.Practices.ConfigurationManagement.IO {
  /// <summary>
  /// File operations of the build tasks.
  /// </summary>
  public interface IFileService {
    /// <summary>
    /// The version of a file: its last write time in ticks.
    /// </summary>
    string GetFileVersion(string filePath);

    /// <summary>
    /// Writes to mapFilePath the listing of files (names relative to baseDirectory, with their
    /// versions) and returns it.
    /// </summary>
    DirectoryInformation CreateDirectoryInformationFile(string mapFilePath, string baseDirectory, IEnumerable<string> files);
  }
}

/*
 * Turns a file's last write time into a version string and writes an XML map listing files under a
 * base directory with those versions. CreateDirectoryInformationFile checks its arguments, then
 * asks GetFileVersion for each file's version, and serializes the resulting DirectoryInformation
 * to the map path only after every file has been read. Both methods are virtual, so a subclass's
 * GetFileVersion is the one used while the map is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.IO;

namespace Fenlalio.Practices.ConfigurationManagement.IO {
  /// <summary>
  /// File versions and directory information files (see <see cref="DirectoryInformation"/>).
  /// </summary>
  public class FileService : IFileService {

    /// <summary>
    /// The version is the file's local last write time in ticks, written as a decimal string. It
    /// changes whenever the write time changes and stays the same while the write time does.
    /// </summary>
    public virtual string GetFileVersion(string filePath) {
      if (string.IsNullOrEmpty(filePath)) {
        throw ExceptionsHelper.GetStringArgumentException("filePath", filePath);
      }

      FileInfo fileInfo = new FileInfo(filePath);
      if (!fileInfo.Exists) {
        throw new FileNotFoundException(string.Format("The file \"{0}\" was not found!", filePath), filePath);
      }

      return fileInfo.LastWriteTime.Ticks.ToString();
    }

    /// <summary>
    /// Arguments are checked in order: map path, base directory text, whether that directory
    /// exists, a null list, then an empty list. The sequence is enumerated twice, once by Any and
    /// once by the loop.
    /// </summary>
    public virtual DirectoryInformation CreateDirectoryInformationFile(string mapFilePath, string baseDirectory, IEnumerable<string> files) {
      if (string.IsNullOrEmpty(mapFilePath)) {
        throw ExceptionsHelper.GetStringArgumentException("mapFilePath", mapFilePath);
      }
      if (string.IsNullOrEmpty(baseDirectory)) {
        throw ExceptionsHelper.GetStringArgumentException("baseDirectory", baseDirectory);
      }
      if (!Directory.Exists(baseDirectory)) {
        throw new DirectoryNotFoundException(string.Format("The base directory \"{0}\" does not exist!", baseDirectory));
      }
      if (files == null) {
        throw new ArgumentNullException("files");
      }
      if (!files.Any()) {
        throw new ArgumentException("The \"files\" argument cannot be empty!");
      }

      DirectoryInformation info = new DirectoryInformation { Files = new List<FileInformation>() };
      foreach (string file in files) {
        // The prefix test ignores case. The first file outside the base directory throws before
        // anything is written.
        if (!file.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase)) {
          throw new ArgumentException(string.Format("The file \"{0}\" its not from the base directory \"{1}\"!", file, baseDirectory));
        }
        // Names are kept as given, relative to the base directory; the file itself is read with
        // either separator.
        info.Files.Add(new FileInformation {
          Name = file.Substring(baseDirectory.Length).TrimStart('\\', '/'),
          Version = GetFileVersion(file.Replace('\\', Path.DirectorySeparatorChar))
        });
      }

      // File.Create replaces an existing map. Because this runs after every version was read, a
      // missing file makes GetFileVersion throw and leaves an earlier map as it was.
      using (FileStream stream = File.Create(mapFilePath)) {
        new XmlSerializer(typeof(DirectoryInformation)).Serialize(stream, info);
      }
      return info;
    }
  }
}

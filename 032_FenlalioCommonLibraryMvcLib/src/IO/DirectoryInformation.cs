using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.IO
{
    /// <summary>
    /// Listing of the files under a directory with their versions, kept as an XML file.
    /// </summary>
    [Serializable]
    public class DirectoryInformation
    {
        public List<FileInformation> Files { get; set; }

        /// <summary>
        /// Reads the listing from the XML file at filePath.
        /// </summary>
        public static DirectoryInformation Deserialize(string filePath)
        {
            using (FileStream stream = File.OpenRead(filePath))
            {
                return (DirectoryInformation)new XmlSerializer(typeof(DirectoryInformation)).Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// A file of a directory listing: its path relative to the directory and its version.
    /// </summary>
    [Serializable]
    public class FileInformation
    {
        public string Name { get; set; }

        public string Version { get; set; }
    }
}

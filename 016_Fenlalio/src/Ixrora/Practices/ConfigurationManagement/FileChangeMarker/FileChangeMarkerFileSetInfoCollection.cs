/*
 * Holds the snapshot records of all file sets and writes them to, or reads them from, an indented
 * XML file. HasChanges in the file-set collection compares a fresh scan against what Deserialize
 * returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	public class FileChangeMarkerFileSetInfoCollection : List<FileChangeMarkerFileSetInfo>
	{
		public void Serialize(string filePath)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(FileChangeMarkerFileSetInfoCollection));

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter writer = XmlWriter.Create(filePath, settings))
			{
				serializer.Serialize(writer, this);
			}
		}

		/// <summary>
		/// FilesDictionary is not stored in the file; after loading, it is rebuilt from Files the
		/// first time it is read.
		/// </summary>
		public static FileChangeMarkerFileSetInfoCollection Deserialize(string filePath)
		{
			FileChangeMarkerFileSetInfoCollection collection = null;
			XmlSerializer serializer = new XmlSerializer(typeof(FileChangeMarkerFileSetInfoCollection));
			using (XmlReader xmlReader = XmlReader.Create(filePath))
			{
				collection = (FileChangeMarkerFileSetInfoCollection)serializer.Deserialize(xmlReader);
			}
			return collection;
		}
	}
}

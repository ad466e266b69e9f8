/*
 * One recorded file: its path as lowercased by CreateInfo and its SHA-512 hex hash, both stored as
 * XML attributes.
 */
using System;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	public class FileChangeMarkerFileInfo
	{
		[XmlAttribute]
		public string FilePath { get; set; }

		[XmlAttribute]
		public string HashCode { get; set; }
	}
}

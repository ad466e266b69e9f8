/*
 * Snapshot record of one file set: its file list, which is serialized, plus a lookup by path that
 * is built from that list on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	public class FileChangeMarkerFileSetInfo
	{
		[NonSerialized]
		Dictionary<string, FileChangeMarkerFileInfo> _filesDictionary;

		public FileChangeMarkerFileInfoCollection Files { get; set; }
		
		[XmlIgnore]
		public Dictionary<string, FileChangeMarkerFileInfo> FilesDictionary
		{
			get		
			{
				// The lookup is built only once, so later changes to Files are not seen. Two
				// entries with the same path make ToDictionary throw.
				if (_filesDictionary == null)
					_filesDictionary = Files.ToDictionary( inFile => inFile.FilePath );
				return _filesDictionary;
			}
		}
	}
}

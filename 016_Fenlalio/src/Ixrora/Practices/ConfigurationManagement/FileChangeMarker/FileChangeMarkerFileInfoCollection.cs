/*
 * List of the recorded files of one file set, stored as that set's Files.
 */
using System.Collections.Generic;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	public class FileChangeMarkerFileInfoCollection : List<FileChangeMarkerFileInfo>
	{
	}
}

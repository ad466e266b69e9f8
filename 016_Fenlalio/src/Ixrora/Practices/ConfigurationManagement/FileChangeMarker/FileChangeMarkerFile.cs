using Ixrora.Practices.ConfigurationManagement.Common;
using NAnt.Core.Attributes;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	/// <summary>
	/// Represents a <see cref="FileChangeMarkerFileSet"/> file
	/// </summary>
	public class FileChangeMarkerFile : SimpleFile
	{
		/// <summary>
		/// Gets or sets the file <see cref="FileChangeMarker.FileChangeMarkerFileSetMode "/>
		/// </summary>
		public FileChangeMarkerFileSetMode Mode { get; set; }
	}
}

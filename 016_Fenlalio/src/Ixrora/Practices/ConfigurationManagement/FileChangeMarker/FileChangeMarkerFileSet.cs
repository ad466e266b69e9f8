using System.Xml.Serialization;
using Ixrora.Practices.ConfigurationManagement.Common;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	/// <summary>
	/// Represents a <see cref="FileChangeMarkerFile"/> set
	/// </summary>
	public class FileChangeMarkerFileSet : FileSet<FileChangeMarkerFile, SimpleFileSetEntry, SimpleFileSetEntryCollection >
	{
		/// <summary>
		/// Gets or sets a <see cref="FileChangeMarkerFileSetMode"/>
		/// </summary>	
		[XmlAttribute]
		public FileChangeMarkerFileSetMode Mode { get; set; }

		protected override void AddAditionalProperties(FileChangeMarkerFile file)
		{
			base.AddAditionalProperties(file);
			file.Mode = this.Mode;
		}

		/// <summary>
		/// Indicates if this <see cref="FileChangeMarkerFileSet"/> has the given <see cref="FileChangeMarkerFileSetMode"/>
		/// </summary>
		public bool HasMode(FileChangeMarkerFileSetMode mode)
		{
			bool hasMode = mode == FileChangeMarkerFileSetMode.All;
			if (!hasMode) hasMode = Mode == FileChangeMarkerFileSetMode.All || Mode == (Mode | mode);

			return hasMode;
		}
	}
}

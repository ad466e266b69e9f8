using NAnt.Core.Attributes;
using NAnt.Core.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Ixrora.Practices.ConfigurationManagement.Common
{
	/// <summary>
	/// Re-presents a group of <see cref="FileSetFile"/> instances.
	/// </summary>
	public class FileSet<FileType, FileSetEntryType, FileSetEntryCollectionType>
		where FileType : FileSetFile, new()
		where FileSetEntryType : FileSetEntry
		where FileSetEntryCollectionType : FileSetEntryCollection<FileSetEntryType>
	{
		/// <summary>
		/// Gets or sets the BaseDir of this <see cref="FileSet"/>.
		/// </summary>		
		[XmlAttribute("baseDir")]
		public string BaseDir { get; set; }

		/// <summary>
		/// Gets or sets this <see cref="FileSet"/> <see cref="FileSetEntry"/> 
		/// collection.
		/// </summary>
		public FileSetEntryCollectionType Entries { get; set; }

		/// <summary>
		/// Replaces all the file set path the are relative to a given
		/// path for a full qualified path.
		/// </summary>
		public void ResolveRelativeFilePath(string basePath)
		{
			if (!Path.IsPathRooted(BaseDir))
				BaseDir = Path.GetFullPath(Path.Combine(basePath, BaseDir));
		}

		/// <summary>
		/// Builds a NAnt scan from the entries: Change entries become include patterns and every
		/// other mode becomes an exclude.
		/// </summary>
		public IList<FileType> GetFiles()
		{
			IList<FileType> files = new List<FileType>();
			FileSet fileSet = new FileSet();
			fileSet.BaseDirectory = new DirectoryInfo( BaseDir ) ;

			// Create file inclusion rules
			foreach (var entry in Entries)
			{
				if (entry.Mode == FileSetEntryMode.Include)
					fileSet.Includes.Add(entry.Name);
				else
					fileSet.Excludes.Add(entry.Name);
			}

			fileSet.Scan();
			foreach (var fileName in fileSet.FileNames)
			{
				var file = default(FileType);
				// A path is added only once, so a file that several patterns match appears once in
				// the result.
				if (files.Count(inFile => inFile.Path.Equals(fileName)) == 0)
				{
					file = new FileType();
					file.Path = fileName;
					AddAditionalProperties(file);
					files.Add(file);
				}
			}
			return files;
		}

		/// <summary>
		/// Hook that lets derived sets stamp their own data on each file before it is added.
		/// </summary>
		protected virtual void AddAditionalProperties(FileType file)
		{ 
			
		}
	}

	/// <summary>
	/// Represents a collection if <see cref="FileSet"/> instances.
	/// </summary>	
	public class FileSetCollection<FileSetType, FileSetEntryType, FileSetEntryCollectionType, FileType> : List<FileSetType>
		where FileSetType : FileSet<FileType, FileSetEntryType, FileSetEntryCollectionType>
		where FileSetEntryType : FileSetEntry
		where FileSetEntryCollectionType : FileSetEntryCollection<FileSetEntryType>
		where FileType : FileSetFile, new()
	{
		/// <summary>
		/// Replaces all the file collection paths that are relative to a given
		/// path with a full qualified path.
		/// </summary>
		public void ResolveRelativeFilePaths(string basePath)
		{
			foreach (FileSetType fileSet in this)
				fileSet.ResolveRelativeFilePath(basePath);
		}

		public IList<FileType> GetFiles()
		{
			IList<FileType> files = new List<FileType>();
			IList<FileType> fileSetFiles; 
			foreach(var fileSet in this)
			{
				fileSetFiles = fileSet.GetFiles();
				foreach (var file in fileSetFiles)
				{
					if (files.Count(inFile => inFile.Path.Equals(file.Path)) == 0)
						files.Add(file);
				}
			}
			return files;
		}
	}

	/// <summary>
	/// Represents a file set entry.
	/// </summary>
	public class FileSetEntry
	{
		[XmlAttribute("name")]
		public string Name { get; set; }

		[XmlAttribute("mode")]
		public FileSetEntryMode Mode { get; set; }
	}

	/// <summary>
	/// <see cref="List{T}"/> based child class to implement specific sintax over it.
	/// </summary>	
	public class FileSetEntryCollection<FileSetEntryType> : List<FileSetEntryType>
		where FileSetEntryType : FileSetEntry
	 {
	 }

	public class FileSetFile
	{
		[XmlAttribute("path")]
		public string Path { get; set; }

		public override string ToString()
		{
			return Path;
		}

	}
}

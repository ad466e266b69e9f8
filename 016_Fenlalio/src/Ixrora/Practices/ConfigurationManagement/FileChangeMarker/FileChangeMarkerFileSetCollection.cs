/*
 * Detects whether the files described by a group of file sets differ from a stored snapshot.
 * CreateInfo scans each set and records, in the same order, every file's lowercased path and
 * SHA-512 hash. HasChanges later compares a fresh scan against such a snapshot, matching each set
 * to the record at its own index. Sets in Create or Delete mode are checked by file count, sets in
 * Change mode by each file's hash, and the check stops at the first difference found.
 */
using Ixrora.Practices.ConfigurationManagement.Common;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.Practices.ConfigurationManagement.FileChangeMarker;

namespace Ixrora.Practices.ConfigurationManagement.FileChangeMarker
{
	[XmlRoot(ElementName = "FileChangeMarkerSets")]
	public class FileChangeMarkerFileSetCollection : FileSetCollection<FileChangeMarkerFileSet, SimpleFileSetEntry, SimpleFileSetEntryCollection, FileChangeMarkerFile>
	{
		private static ILog _logger = LogManager.GetLogger("BuildMarker.FileChangeMarkerFileSetCollection");

		public bool Debug { get; set; }

		/// <summary>
		/// One record is added for each file set, even a set with no files, so the record at each
		/// index stays paired with the set at the same index.
		/// </summary>
		public FileChangeMarkerFileSetInfoCollection CreateInfo()
		{
			FileChangeMarkerFileSetInfoCollection fileSetInfos = new FileChangeMarkerFileSetInfoCollection();
			FileChangeMarkerFileSetInfo fileSetInfo;
			IList<FileChangeMarkerFile> files;
			FileChangeMarkerFileInfo fileInfo;
			foreach(var fileSet in this)
			{
				fileSetInfo = new FileChangeMarkerFileSetInfo();
				fileSetInfos.Add(fileSetInfo);
				files = fileSet.GetFiles();
				if(files != null)
				{
					fileSetInfo.Files = new FileChangeMarkerFileInfoCollection();
					foreach(var file in files)
					{
						// Only the stored path is lowercased; the hash is read from the path as it
						// was found on disk.
						fileInfo = new FileChangeMarkerFileInfo()
						{ 
							FilePath = file.Path.ToLower(), HashCode = GetFileHashCode( file.Path )
						};
						fileSetInfo.Files.Add(fileInfo);
					}
				}
			}
			return fileSetInfos;
		}

		public bool HasChanges(FileChangeMarkerFileSetInfoCollection infos)
		{			
			bool hasChanges = false;

			if (_logger.IsInfoEnabled)
			{
				_logger.Info( "Looking for changes..." );
			}

			// If the number of sets differs from the number of records, the snapshot no longer
			// fits. This counts as a change, and no file is scanned.
			if (this.Count == infos.Count)
			{
				int i = 0;
				
				// A cache to avoid file duplicated file scanning
				Dictionary<FileChangeMarkerFileSet, IList<FileChangeMarkerFile>> fileSetFilesCache = new Dictionary<FileChangeMarkerFileSet, IList<FileChangeMarkerFile>>(); 
				
				// To check count of a filesets elements
				var countedFilesSet = this.Where(inFs => inFs.HasMode(FileChangeMarkerFileSetMode.Create) || inFs.HasMode(FileChangeMarkerFileSetMode.Delete)).ToList();
				// Only counts are compared here. With Create, 5 files found against 4 recorded is
				// a change; with Delete, 3 found against 4 recorded is a change. If one file is
				// added and another removed, the count stays equal and this stage passes.
				while (!hasChanges && i < countedFilesSet.Count)
				{
					FileChangeMarkerFileSet descriptor = countedFilesSet[i];
					using (ThreadContext.Stacks[BuildMarker.LOG_STACK_NAME].Push(descriptor.BaseDir))
					{
						// Checking cache
						IList<FileChangeMarkerFile> descriptorFiles = null;
						// The cache is keyed by file set instance, so a set that has both a count
						// mode and Change mode is scanned from disk only once.
						if (!fileSetFilesCache.ContainsKey(descriptor))
						{
							// Populating
							descriptorFiles = descriptor.GetFiles();
							fileSetFilesCache.Add(descriptor, descriptorFiles);
						}
						else
						{
							// Using found
							descriptorFiles = fileSetFilesCache[descriptor];
						}

						// IndexOf finds the set's position in this collection, which is the
						// position CreateInfo gave its record.
						var currentLocalInfo = infos[IndexOf(descriptor)];

						// Checking for create condition
						if (descriptor.HasMode(FileChangeMarkerFileSetMode.Create) &&
							descriptorFiles.Count > currentLocalInfo.Files.Count)
						{
							if (_logger.IsDebugEnabled)
							{
								foreach (var file in descriptorFiles)
								{
									if (!currentLocalInfo.FilesDictionary.ContainsKey(file.Path))
										_logger.DebugFormat("File \"{0}\" is new.", file.Path);
								}
							}
							hasChanges = true;
						}

						// Checking for delete condition
						if (!hasChanges &&
							descriptor.HasMode(FileChangeMarkerFileSetMode.Delete) &&
							descriptorFiles.Count < currentLocalInfo.Files.Count)
						{
							if (_logger.IsDebugEnabled)
							{
								var descriptorFilesSet = new HashSet<string>(descriptorFiles.Select(inFile => inFile.Path));
								foreach (var file in currentLocalInfo.Files)
								{
									if (!descriptorFilesSet.Contains(file.FilePath))
										_logger.DebugFormat("File \"{0}\" was removed.", file.FilePath);
								}
								_logger.Debug("Files were removed.");
							}
							hasChanges = true;
						}

						i++;
					}
				}

				// To check file changes
				if (!hasChanges && this.Exists( inFs => inFs.HasMode(FileChangeMarkerFileSetMode.Change) ) )
				{
					i = 0;
					var changeFileSets = this.Where( inFs => inFs.HasMode( FileChangeMarkerFileSetMode.Change ) ).ToList();
					while (!hasChanges && i < changeFileSets.Count)
					{
						FileChangeMarkerFileSet descriptor = changeFileSets[i];
						using (ThreadContext.Stacks["BuildMarker"].Push(descriptor.BaseDir))
						{
							var currentInfo = infos[IndexOf(descriptor)];

							// Checking cache
							IList<FileChangeMarkerFile> descriptorFiles = null;
							if (!fileSetFilesCache.ContainsKey(descriptor))
							{
								// Populating
								descriptorFiles = descriptor.GetFiles();
								fileSetFilesCache.Add(descriptor, descriptorFiles);
							}
							else
							{
								// Using found
								descriptorFiles = fileSetFilesCache[descriptor];
							}

							// Iterating through files and checking hash code
							for (int j = 0; !hasChanges && j < descriptorFiles.Count; j++)
							{
								var currentFile = descriptorFiles[j];
								// Paths are lowered to match the keys CreateInfo wrote. The cached
								// file object keeps its original path.
								var lowerPath = currentFile.Path.ToLower();

								var localInfo = currentInfo.FilesDictionary.ContainsKey( lowerPath ) ? currentInfo.FilesDictionary[ lowerPath ] : null;

								if (localInfo != null)
								{
									// Each comparison rehashes the file from disk. The strings
									// match only when both come from GetFileHashCode, since Equals
									// is case-sensitive.
									if (!localInfo.HashCode.Equals(GetFileHashCode(currentFile.Path)))
									{
										hasChanges = true;
										if (_logger.IsDebugEnabled)
											_logger.DebugFormat("File \"{0}\" has changes.", currentFile.Path);
									}
								}
								else
								{
									// A file found now but missing from the snapshot counts as a
									// change, even in a set without Create mode.
									hasChanges = true;
									if (_logger.IsDebugEnabled)
										_logger.DebugFormat("File \"{0}\" was not found on Marker.", currentFile.Path);
								}
							}

							i++;
						}
					}
				}
			}
			else
			{
				if (_logger.IsDebugEnabled)
					_logger.DebugFormat("The descriptor count({0}) and the info count({1}) of filesets are different!", this.Count, infos.Count);
				hasChanges = true;
			}

			if( _logger.IsInfoEnabled )
				_logger.InfoFormat( "Has changes: {0}", hasChanges );

			return hasChanges;
		}

		/// <summary>
		/// Hashes the file's bytes with SHA-512, opening the file for reading while still letting
		/// others read it. It returns the 64 hash bytes as 128 uppercase hex digits.
		/// </summary>
		private string GetFileHashCode(string filePath)
		{
			byte[] hashBytes = null;

			using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				var hashAl = HashAlgorithm.Create("SHA512");

				hashBytes = hashAl.ComputeHash(fileStream);
			}

			StringBuilder sb = new StringBuilder();
			foreach (byte b in hashBytes)
			{
				sb.AppendFormat("{0:X2}", b);
			}

			return sb.ToString();
		}
	}
}

using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Text;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Filters;
using NAnt.Core.Types;
using NAnt.Core.Util;
using Fenlalio.CommonLibrary.Interop;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
	/// <summary>
	/// Copies files newer than their destination, and creates a symbolic link instead for sources
	/// that match "expression".
	/// </summary>
	[TaskName("symlinkcopy")]
	public class SymLinkCopyTask : Task {


		#region Public Instance Properties

		/// <summary>
		/// When false, reparse-point sources are skipped unless Reerwrite is set.
		/// </summary>
		[TaskAttribute("copyReparsePointsFiles")]
		public virtual bool copyReparsePointsFiles {
			get { return _copyReparsePointsFiles; }
			set { _copyReparsePointsFiles = value; }
		}

		/// <summary>
		/// The file to copy to a file or directory.
		/// </summary>
		[TaskAttribute("sourcefile")]
		public virtual FileInfo sourceFiles {
			get { return _sourceFiles; }
			set { _sourceFiles = value; }
		}

		[TaskAttribute("DestinationFile")]
		public virtual FileInfo DestinationFile {
			get { return _DestinationFile; }
			set { _DestinationFile = value; }
		}

		/// <summary>
		/// Name of a directory to copy files to. Omit if a single file to be copied and "DestinationFile" was used.
		/// </summary>
		[TaskAttribute("todir")]
		public virtual DirectoryInfo DestinationFolder {
			get { return _DestinationFolder; }
			set { _DestinationFolder = value; }
		}

		/// <summary>
		/// When true, every source is taken regardless of dates or reparse points.
		/// </summary>
		[BooleanValidator()]
		[TaskAttribute("Reerwrite")]
		public bool Reerwrite {
			get { return _Reerwrite; }
			set { _Reerwrite = value; }
		}

		/// <summary>
		/// Regular expression tested against the full source path; matching files are linked, not
		/// copied.
		/// </summary>
		[StringValidator()]
		[TaskAttribute("expression")]
		public string expression {
			get { return _Expression; }
			set { _Expression = value; }
		}

		/// <summary>
		/// Specifies whether to copy all files directly into the destination directory.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if the directory structure is to be flattened; otherwise, 
		/// <see langword="false" />. The default is <see langword="false" />.
		/// </value>
		[TaskAttribute("singledir"), BooleanValidator()]
		public virtual bool singledir {
			get { return _singledir; }
			set { _singledir = value; }
		}

		/// <summary>
		/// Set to <code>false</code> to exclude empty directories.
		/// </summary>
		/// <value><c>true</c> if empty directories are to be included; otherwise, <c>false</c>.</value>
		[TaskAttribute("EmptyDirsIncluded"), BooleanValidator()]
		public bool EmptyDirsIncluded {
			get { return _EmptyDirsIncluded; }
			set { _EmptyDirsIncluded = value; }
		}

		/// <summary>
		/// Gets or sets a set of files to copy.
		/// </summary>
		[BuildElement("setfile")]
		public virtual FileSet CopySetFile {
			get { return _setfile; }
			set { _setfile = value; }
		}

		/// <summary>
		///  The filterchain used for the copy.
		/// </summary>
		/// <value>The filtersets used in the copy.</value>
		[BuildElement("filterchain")]
		public virtual FilterChain FolderFilters {
			get { return _FolderFilters; }
			set { _FolderFilters = value; }
		}

		/// <summary>
		/// Specifies file encoding of files to be copied. The source file is
		/// expected to be encoded using this <see cref="Encoding" />.
		/// </summary>
		/// <remarks>
		/// The specified file encoding is only taken into account when filtering
		/// files. If no filters are used, no character set conversion will be
		/// applied to the files being copied.
		/// </remarks>
		[TaskAttribute("InputEncodingFolder")]
		public Encoding InputEncodingFolder {
			get { return _InputEncodingFolder; }
			set { _InputEncodingFolder = value; }
		}

		/// <summary>
		/// Specifies file encoding for files to be written after copying. The
		/// destination file will be be encoded using this
		/// <see cref="Encoding" />.
		/// </summary>
		/// <remarks>
		/// The specified file encoding is only taken into account when filtering
		/// files. If no filters are used, no character set conversion will be
		/// applied to the files being copied.
		/// </remarks>
		[TaskAttribute("OutputEncodingFolder")]
		public Encoding OutputEncodingFolder {
			get { return _OutputEncodingFolder; }
			set { _OutputEncodingFolder = value; }
		}

		/// <summary>
		/// Passed to the link helper to choose between a file link and a directory link.
		/// </summary>
		[TaskAttribute("isdirectory")]
		public bool IsDirectory { get; set; }
        #endregion Public Instance Properties
        #region Protected Instance Properties

        /// <summary>
        /// Gets a map of destination and source files to be copied.
        /// </summary>
        /// <value>
        /// A <see cref="Hashtable" /> with "destination file" as
        /// <see cref="DictionaryEntry.Key" /> and the source file information as
        /// <see cref="DictionaryEntry.Value" /> of the files to be copied.
        /// </value>
        protected Hashtable CopyMap {
            get { return _CopyMap; }
        }

        #endregion Protected Instance Properties

        #region Private Instance Fields

        private FileInfo _sourceFiles;
        private FileInfo _DestinationFile;
        private DirectoryInfo _DestinationFolder;
        private bool _Reerwrite;
        private bool _singledir;
        private string _Expression;

        private Hashtable _CopyMap;
        private FileSet _setfile = new FileSet();
        private FilterChain _FolderFilters;
        private bool _EmptyDirsIncluded = true;

        private Encoding _InputEncodingFolder;
        private Encoding _OutputEncodingFolder;

        private bool _copyReparsePointsFiles = true;

        #endregion Private Instance Fields

        #region Public Instance Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SymLinkCopyTask" /> class.
        /// </summary>
        public SymLinkCopyTask() {
            // initialize the member to an empty dictionary
            if (PlatformHelper.IsUnix) {
                // Unix paths are case sensitive, so keys stay exact there; ExecuteTask replaces
                // this map anyway.
                _CopyMap = new Hashtable();
            } else {
                _CopyMap = CollectionsUtil.CreateCaseInsensitiveHashtable();
            }
        }

		#endregion Public Instance Constructors

		#region Override implementation of Task

		protected override void Initialize() {
			// Flattening puts every file into one folder, so a target folder is needed.
			if (singledir && DestinationFolder == null) {
				throw new BuildException(string.Format(
					CultureInfo.InvariantCulture,
					"'singledir' attribute requires that 'todir' has been set."),
					Location);
			}

			// Check if we only need to check if a file can be copied because 
			// <setfile> is set.
			if (DestinationFolder == null && CopySetFile != null && CopySetFile.Includes.Count > 0) {
				// File-set destinations are made relative to a folder, so a single destination
				// file is not enough.
				throw new BuildException(string.Format(CultureInfo.InvariantCulture,
					"The 'todir' should be set when using the <setfile> element to specify the list of files to be copied."),
					Location);
			}

			if (sourceFiles != null && CopySetFile != null && CopySetFile.Includes.Count > 0) {
				throw new BuildException(string.Format(CultureInfo.InvariantCulture,
					"The 'file' attribute and the <setfile> element cannot be combined."),
					Location);
			}

			// Exactly one destination form is allowed; this check and the next reject none and
			// both.
			if (DestinationFile == null && DestinationFolder == null) {
				throw new BuildException(string.Format(CultureInfo.InvariantCulture,
					"Either the 'DestinationFile' or 'todir' attribute should be set."),
					Location);
			}

			if (DestinationFile != null && DestinationFolder != null) {
				throw new BuildException(string.Format(CultureInfo.InvariantCulture,
					"The 'DestinationFile' and 'todir' attribute cannot both be set."),
					Location);
			}
		}

		protected override void ExecuteTask() {
			// File-set patterns resolve against the project folder when no base directory is
			// given.
			if (CopySetFile.BaseDirectory == null) {
				CopySetFile.BaseDirectory = new DirectoryInfo(Project.BaseDirectory);
			}

			// A fresh case-sensitive map per run, so two destinations differing only by case count
			// as separate entries even on Windows.
			_CopyMap = new Hashtable();

			// process for single file scenario
			if (sourceFiles != null) {
				if (sourceFiles.Exists) {
					FileInfo dstInfo = null;
					if (DestinationFile != null) {
						dstInfo = DestinationFile;
					} else {
						// In the single-file case with a target folder, the file keeps its own
						// name inside that folder.
						string tFName = Path.Combine(DestinationFolder.FullName, sourceFiles.Name);
						dstInfo = new FileInfo(tFName);
					}
					if (ShouldCopyFileLink(sourceFiles, dstInfo)) {
						CopyMap.Add(dstInfo.FullName, new FileDateInfoLink(
							sourceFiles.FullName, sourceFiles.LastWriteTime));
						// need to check that target file is not read-only before
						// copying
						if (dstInfo.Exists && dstInfo.Attributes != System.IO.FileAttributes.Normal) {
							File.SetAttributes(dstInfo.FullName, System.IO.FileAttributes.Normal);
						}
					}

				} else {
					throw CreatesourceFilesNotFoundException(sourceFiles.FullName);
				}
			} else {                          // multiple files scenario
                                              // for all files specified
				DirectoryInfo baseDir = CopySetFile.BaseDirectory;
				foreach (string fileName in CopySetFile.FileNames) {
					FileInfo sourceFileInfo = new FileInfo(fileName);
					if (sourceFileInfo.Exists) {
						// Determine if the files should be flatened or not
						string sDestinationFile;
						if (singledir) {
							// We should flaten the hierarchy
							sDestinationFile = Path.Combine(DestinationFolder.FullName, sourceFileInfo.Name);
						} else {
							// We shouldn't flaten the hierarchy

							// Determine the path of the source file relative to the base source directory
							// REMARK : relativeSourceFilePath should contain the name of the source file
							string relativeSourceFilePath = "";
							// If the base path occurs anywhere in the source path, the prefix is
							// removed by length; otherwise the file keeps only its name.
							if (sourceFileInfo.FullName.IndexOf(baseDir.FullName, 0) != -1) {
								relativeSourceFilePath = sourceFileInfo.FullName.Substring(baseDir.FullName.Length);
							} else {
								relativeSourceFilePath = sourceFileInfo.Name;
							}

							// Remove path seperator from the begining of the relative source path
							if (relativeSourceFilePath[0] == Path.DirectorySeparatorChar) {
								relativeSourceFilePath = relativeSourceFilePath.Substring(1);
							}

							// Concatenate the destination directory and the relative source file path
							// to create the destination file
							sDestinationFile = Path.Combine(DestinationFolder.FullName, relativeSourceFilePath);
						}

						// Add the file copy to the map if necessary
						FileInfo dstInfo = new FileInfo(sDestinationFile);
						// Two sources can map to one destination when flattening; the newest wins,
						// e.g. 10:05 is kept over 09:00.
						if (ShouldCopyFileLink(sourceFileInfo, dstInfo)) {
							// Create the file date info for this source file
							FileDateInfoLink fileDateInfo = new FileDateInfoLink(
								sourceFileInfo.FullName, sourceFileInfo.LastWriteTime);
							// Check to see if the destination file already has a source
							// Choose the source file with the larger last write time
							FileDateInfoLink existingFileDateInfo = (FileDateInfoLink)CopyMap[dstInfo.FullName];
							// A replaced entry skips the attribute reset below, which only ran for
							// the first source.
							if (existingFileDateInfo != null) {
								if (fileDateInfo.LastWriteTime > existingFileDateInfo.LastWriteTime) {
									CopyMap[dstInfo.FullName] = fileDateInfo;
								}
							} else {
								CopyMap.Add(dstInfo.FullName, fileDateInfo);
								// need to check that target file is not read-only before
								// copying
								if (dstInfo.Exists && dstInfo.Attributes != FileAttributes.Normal) {
									File.SetAttributes(dstInfo.FullName, FileAttributes.Normal);
								}
							}
						}
					} else {
						throw CreatesourceFilesNotFoundException(sourceFileInfo.FullName);
					}
				}

				// create directories in target directory, including empty
				// directories
				if (EmptyDirsIncluded && !singledir) {
					// Created beforehand so empty source folders also exist in the destination.
					foreach (string directoryName in CopySetFile.DirectoryNames) {
						DirectoryInfo dirInfo = new DirectoryInfo(directoryName);
						// Folders outside the base directory are not reproduced.
						if (dirInfo.FullName.IndexOf(baseDir.FullName) != -1) {
							string relDir = dirInfo.FullName.Substring(baseDir.FullName.Length);
							if (relDir.Length > 0 && relDir[0] == Path.DirectorySeparatorChar) {
								relDir = relDir.Substring(1);
							}
							string sNewDir = Path.Combine(DestinationFolder.FullName, relDir);
							if (!Directory.Exists(sNewDir)) {
								try {
									Directory.CreateDirectory(sNewDir);
								} catch (Exception ex) {
									throw new BuildException(string.Format(
										 CultureInfo.InvariantCulture,
										 "Failed to create directory '{0}'.",
										 sNewDir), Location, ex);
								}
								Log(Level.Verbose, "Created directory '{0}'.", sNewDir);
							}
						}
					}
				}
			}

			DoFileLinkOperations();
		}

		#endregion Override implementation of Task

		#region Protected Instance Methods
		private bool ShouldCopyFileLink(FileInfo sourceFiles, FileInfo dstInfo) {
			// Reerwrite overrides both the date test and the reparse-point filter.
			return Reerwrite ||
				((!dstInfo.Exists || CompareWriteDatesLink(sourceFiles, dstInfo)) &&
				(copyReparsePointsFiles || !Junctions.IsReparsePoint(sourceFiles.FullName)));
		}

		private bool CompareWriteDatesLink(FileInfo sourceFiles, FileInfo dstInfo) {
			bool newer = false;
			FileInfo fileInfToLook;
			// The parent is checked so that links inside a linked folder are compared directly.
			string sParent = System.IO.Directory.GetParent(sourceFiles.FullName).FullName;
			// if the source is a reparse point but its parent isn't, we should compare the write dates of the target file of the exsiting reparse point
			// otherwise we would compare the target of the reparse point with the symbolic/hard link fullpath as source, which would lead to an always newer result
			if ((Junctions.IsReparsePoint(sourceFiles.FullName)) &&
				 !(Junctions.IsReparsePoint(sParent))) {
				// A linked file is compared by its target's write time, since the link's own time
				// would always look newer.
				fileInfToLook = new FileInfo(((LinkReparsePointInfo)Junctions.GetReparsePoint(sourceFiles.FullName)).Target);
				newer = (fileInfToLook.LastWriteTime > dstInfo.LastWriteTime);
			} else {
				newer = (sourceFiles.LastWriteTime > dstInfo.LastWriteTime);
			}
			return newer;
		}

		/// <summary>
		/// Actually does the file to file and file to dir copies.
		/// </summary>
		protected virtual void DoFileLinkOperations() {
			// Files and folders are only created when the map has entries; with Verbose set, the
			// count line is also logged when it is zero.
			int fileCount = CopyMap.Count;
			// Only do the copy if we actually need to
			if ((fileCount) > 0 || Verbose) {
				if (DestinationFile != null) {
					Log(Level.Info, "Copying {0} file{1} to '{2}'.",
							fileCount, (fileCount != 1) ? "s" : "", DestinationFile);
				} else {
					Log(Level.Info, "Copying {0} file{1} to '{2}'.",
							 fileCount, (fileCount != 1) ? "s" : "", DestinationFolder);
				}

				string finalDest;
				string sourceFile;
				foreach (DictionaryEntry de in CopyMap) {
					finalDest = (string)de.Key;
					sourceFile = (((FileDateInfoLink)de.Value).Path);
					// Built for every entry; an invalid expression makes Regex throw here.
					Regex patternFile = (expression != null) ? new Regex(expression) : null;
					if (patternFile != null && patternFile.IsMatch(sourceFile)) {
						// The helper decides whether a link is needed; if not, the entry is
						// neither linked nor copied.
						if (Junctions.ShouldCreateSymbolicLink(finalDest, sourceFile, IsDirectory)) {
							if (!IsDirectory) {
								Log(Level.Info, "Creating symlink from file {0} on {1}...", sourceFile, finalDest);
							} else {
								Log(Level.Info, "Creating symlink from dir {0} on {1}...", sourceFile, finalDest);
							}
							// A failed link stops the whole task instead of falling back to a
							// copy.
							if (!Junctions.CreateSymbolicLink(finalDest, sourceFile, IsDirectory)) {
								throw new BuildException("Symbolic Link creation failed!");
							}
						}
					} else {
						// Exact string comparison, so paths differing only by case are still
						// copied.
						if (sourceFile == finalDest) {
							Log(Level.Verbose, "Skipping self-copy of '{0}'.", sourceFile);
						} else {
							try {
								Log(Level.Verbose, "Copying '{0}' to '{1}'.", sourceFile, finalDest);

								// ensure target directory exists
								string sDestDir = Path.GetDirectoryName(finalDest);
								if (!Directory.Exists(sDestDir)) {
									Directory.CreateDirectory(sDestDir);
									Log(Level.Verbose, "Created directory '{0}'.", sDestDir);
								}

								// copy file
								FileUtils.CopyFile(sourceFile, finalDest, FolderFilters,
										InputEncodingFolder, OutputEncodingFolder);
							} catch (Exception ex) {
								throw new BuildException(string.Format(
									   CultureInfo.InvariantCulture,
										"Cannot copy '{0}' to '{1}'.", sourceFile,
										  finalDest), Location, ex);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a <see cref="BuildException" /> to be thrown when attempting
		/// to copy a file that does not exist.
		/// </summary>
		/// <param name="sourceFiles">Location of the non-existent file.</param>
		/// <returns>
		/// A new instance of the <see cref="BuildException" /> class.
		/// </returns>
		protected virtual BuildException CreatesourceFilesNotFoundException(string sourceFiles) {
			return new BuildException(string.Format(CultureInfo.InvariantCulture,
				  "Could not find file '{0}' to copy.", sourceFiles), Location);
		}

		#endregion Protected Instance Methods

		#region Protected Instance Methods
		/// <summary>
		/// Pairs a source path with its last write time so duplicate destinations can be settled.
		/// </summary>
		protected class FileDateInfoLink {
			private DateTime _lastWriteTime;
			private string _path;

			public FileDateInfoLink(string path, DateTime lastWriteTime) {
				this._path = path;
				this._lastWriteTime = lastWriteTime;
			}

			public string Path {
				get { return _path; }
			}

			public DateTime LastWriteTime {
				get { return _lastWriteTime; }
			}
		}
		#endregion Private Instance Methods
	}
}

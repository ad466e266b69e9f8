using System.Collections.Generic;
using System.IO;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;
using Fenlalio.CommonLibrary.Interop;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Copies a file (to a file or into a folder) or a file set (into a folder, keeping the paths
    /// below the set's base folder). A file is copied when the destination is missing, older or of
    /// another size (file times may be too coarse to tell a change made just after a copy), or
    /// always with Overwrite. Symbolic links, and files reached through a linked folder
    /// (reparse points), are copied as plain files holding their target's contents, or skipped
    /// when CopyReparsePoints is false.
    /// </summary>
    [TaskName("extendedcopy")]
    public class ExtendedCopyTask : Task
    {
        public ExtendedCopyTask()
        {
            CopyReparsePoints = true;
        }

        [TaskAttribute("file")]
        public FileInfo SourceFile { get; set; }

        [TaskAttribute("tofile")]
        public FileInfo ToFile { get; set; }

        [TaskAttribute("todir")]
        public DirectoryInfo ToDirectory { get; set; }

        [TaskAttribute("overwrite")]
        [BooleanValidator]
        public bool Overwrite { get; set; }

        [TaskAttribute("copyreparsepoints")]
        [BooleanValidator]
        public bool CopyReparsePoints { get; set; }

        [BuildElement("fileset")]
        public FileSet CopyFileSet { get; set; }

        protected override void ExecuteTask()
        {
            // destination -> source
            Dictionary<string, string> copyMap = new Dictionary<string, string>();
            if (SourceFile != null)
            {
                if (ToFile == null && ToDirectory == null)
                {
                    throw new BuildException("The tofile or the todir attribute must be set with the file attribute.", Location);
                }
                string destination = (ToFile != null) ? ToFile.FullName : Path.Combine(ToDirectory.FullName, SourceFile.Name);
                copyMap[destination] = SourceFile.FullName;
            }
            else if (CopyFileSet != null)
            {
                if (ToDirectory == null)
                {
                    throw new BuildException("The todir attribute must be set with a fileset.", Location);
                }
                string baseDir = (CopyFileSet.BaseDirectory != null) ? CopyFileSet.BaseDirectory.FullName : Project.BaseDirectory;
                baseDir = baseDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (string fileName in CopyFileSet.FileNames)
                {
                    // Files listed from outside the base folder go straight into the destination.
                    string relativePath = fileName.StartsWith(baseDir) ? fileName.Substring(baseDir.Length) : Path.GetFileName(fileName);
                    copyMap[Path.Combine(ToDirectory.FullName, relativePath)] = fileName;
                }
            }
            else
            {
                throw new BuildException("The file attribute or a fileset must be set.", Location);
            }

            int copied = 0;
            foreach (KeyValuePair<string, string> entry in copyMap)
            {
                string source = entry.Value;
                string destination = entry.Key;
                if (!File.Exists(source))
                {
                    throw new BuildException(string.Format("Could not find file '{0}' to copy.", source), Location);
                }
                if (!CopyReparsePoints && Junctions.IsReparsePoint(source))
                {
                    Log(Level.Verbose, "Skipping reparse point '{0}'.", source);
                    continue;
                }
                if (Overwrite || !File.Exists(destination) || File.GetLastWriteTime(source) > File.GetLastWriteTime(destination)
                    || new FileInfo(source).Length != new FileInfo(destination).Length)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    File.Copy(source, destination, true);
                    copied++;
                }
            }
            Log(Level.Info, "Copied {0} file(s).", copied);
        }
    }
}

/*
 * Removes the file, folder and file-set entries it is given without following symbolic links.
 * ExecuteTask passes each path to DeleteFile or DeleteDirectory. Both helpers first skip a path
 * whose parent folder is a reparse point. DeleteDirectory unlinks a linked folder, or else
 * recurses through its subfolders before deleting its files and then the folder itself.
 */
using System.IO;
using System.Linq;
using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Types;
using Fenlalio.CommonLibrary.Interop;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Deletes a file, a folder (with its contents) or the files and folders of a file set without
    /// reaching through symbolic links: a link is removed itself and never its target, and what is
    /// reached only through a linked folder is left alone.
    /// </summary>
    [TaskName("extendeddelete")]
    public class ExtendedDeleteTask : Task
    {
        [TaskAttribute("file")]
        public FileInfo File { get; set; }

        [TaskAttribute("dir")]
        public DirectoryInfo Directory { get; set; }

        [BuildElement("fileset")]
        public FileSet DeleteFileSet { get; set; }

        /// <summary>
        /// The file, dir and fileset settings do not exclude each other; each one that is set is
        /// deleted, in that order.
        /// </summary>
        protected override void ExecuteTask()
        {
            if (File != null)
            {
                DeleteFile(File.FullName);
            }
            if (Directory != null)
            {
                DeleteDirectory(Directory.FullName);
            }
            if (DeleteFileSet != null)
            {
                foreach (string fileName in DeleteFileSet.FileNames)
                {
                    DeleteFile(fileName);
                }
                // Deepest folders first.
                foreach (string dirName in DeleteFileSet.DirectoryNames.Cast<string>().OrderByDescending(d => d.Length))
                {
                    // Sorting by path length puts "C:\a\b" (6 characters) before "C:\a" (4), so
                    // each child is handled before its parent.
                    DeleteDirectory(dirName);
                }
            }
        }

        private bool IsInLinkedFolder(string path)
        {
            // Trimming a trailing separator makes "C:\a\link\" yield "C:\a" rather than
            // "C:\a\link". Only this immediate parent is tested, and an empty or null parent gives
            // false.
            string parent = Path.GetDirectoryName(path.TrimEnd(Path.DirectorySeparatorChar));
            return !string.IsNullOrEmpty(parent) && Junctions.IsReparsePoint(parent);
        }

        private void DeleteFile(string path)
        {
            if (IsInLinkedFolder(path))
            {
                Log(Level.Verbose, "Skipping '{0}': it is reached through a symbolic link.", path);
                return;
            }
            // A reparse point is deleted even when File.Exists is false for it; a path that does
            // not exist is passed over silently.
            if (System.IO.File.Exists(path) || Junctions.IsReparsePoint(path))
            {
                Log(Level.Verbose, "Deleting file '{0}'.", path);
                System.IO.File.Delete(path);
            }
        }

        private void DeleteDirectory(string path)
        {
            if (IsInLinkedFolder(path))
            {
                Log(Level.Verbose, "Skipping '{0}': it is reached through a symbolic link.", path);
                return;
            }
            if (Junctions.IsReparsePoint(path))
            {
                // Only the link goes; the folder it points to keeps its files.
                Log(Level.Verbose, "Deleting link '{0}'.", path);
                System.IO.Directory.Delete(path);
                return;
            }
            if (!System.IO.Directory.Exists(path))
            {
                return;
            }
            // Subfolders go through DeleteDirectory, so a linked subfolder is only unlinked. Its
            // files are then deleted, leaving the folder empty for the non-recursive Delete.
            foreach (string dir in System.IO.Directory.GetDirectories(path))
            {
                DeleteDirectory(dir);
            }
            foreach (string file in System.IO.Directory.GetFiles(path))
            {
                System.IO.File.Delete(file);
            }
            Log(Level.Verbose, "Deleting directory '{0}'.", path);
            System.IO.Directory.Delete(path);
        }
    }
}

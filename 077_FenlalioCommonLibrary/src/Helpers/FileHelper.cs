using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections;
using System.Text.RegularExpressions;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// ZipFiles method 
        /// </summary>
        /// <param name="inputFolderPath">The folder to ziped.</param>
        /// <param name="outputPathAndFile">The file to be created </param>
        /// <param name="password">The password to be used in the zip file </param>
        public static void ZipFiles(string inputFolderPath, string outputPathAndFile, string password)
        {
            // A path that is not an existing directory is zipped as one file.
            ArrayList ar;
            if (Directory.Exists(inputFolderPath))
                ar = GenerateFileList(inputFolderPath);
            else
            {
                ar = new ArrayList();
                ar.Add(inputFolderPath); // add one file...
            }
            // Entry names become paths relative to the parent of the input, so the input folder's
            // own name is the root inside the archive.
            int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;

            // find number of chars to remove     // from orginal file path
            TrimLength += 1; //remove '\'
            FileStream ostream;
            byte[] obuffer;

            ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outputPathAndFile)); // create zip stream
            if (password != null && password != String.Empty)
            {
                oZipStream.Password = password;
            }
            // Level 9 is the slowest and strongest compression.
            oZipStream.SetLevel(9); // maximum compression
            ZipEntry oZipEntry;
            foreach (string Fil in ar) // for each file, generate a zipentry
            {
                // A trailing "/" marks an empty folder added by GenerateFileList, which becomes a
                // directory entry with no data.
                oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));
                oZipStream.PutNextEntry(oZipEntry);

                if (!Fil.EndsWith(@"/")) // if a file ends with '/' its a directory
                {
                    ostream = File.OpenRead(Fil);
                    obuffer = new byte[ostream.Length];
                    // Reads each file whole into memory with a single Read call.
                    ostream.Read(obuffer, 0, obuffer.Length);
                    oZipStream.Write(obuffer, 0, obuffer.Length);
                    ostream.Close();
                }
            }

            oZipStream.Finish();
            oZipStream.Close();
        }

        /// <summary>
        /// generateFileList method 
        /// </summary>
        /// <param name="Dir"></param>
        /// <returns></returns>
        private static ArrayList GenerateFileList(string Dir)
        {
            ArrayList fils = new ArrayList();
            bool Empty = true;
            foreach (string file in Directory.GetFiles(Dir)) // add each file in directory
            {
                fils.Add(file);
                Empty = false;
            }

            // A folder that holds no files and no subfolders is added with a trailing "/" so that
            // it still appears in the archive.
            if (Empty)
            {
                if (Directory.GetDirectories(Dir).Length == 0)
                // if directory is completely empty, add it
                {
                    fils.Add(Dir + @"/");
                }
            }

            // Recurses depth-first, so files in a folder come before those of its subfolders.
            foreach (string dirs in Directory.GetDirectories(Dir)) // recursive
            {
                foreach (object obj in GenerateFileList(dirs))
                {
                    fils.Add(obj);
                }
            }
            return fils; // return file list
        }

        /// <summary>
        /// Unzip files.
        /// </summary>
        /// <param name="zipPathAndFile">The compressed file.</param>
        /// <param name="outputFolder">The folder to extract.</param>
        /// <param name="password">The file password.</param>
        /// <param name="deleteZipFile">if set to <c>true</c> [delete zip file] after extract.</param>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile)
        {
            //create the zip input stream
            ZipInputStream inputStream = new ZipInputStream(File.OpenRead(zipPathAndFile));
            if (password != null && password != String.Empty)
            {
                inputStream.Password = password;
            }

            // will finde all the zip ZipEntries
            ZipEntry theEntry;
            while ((theEntry = inputStream.GetNextEntry()) != null)
            {
                //  the output folder
                string outputFileName = outputFolder;
                // An empty file name means the entry is a directory and is not written.
                string fileName = Path.GetFileName(theEntry.Name);

                // create the directory if is doesnt exists
                if (outputFileName != "")
                    Directory.CreateDirectory(outputFileName);

                // Entries whose path contains ".ini" anywhere are skipped.
                if (fileName != String.Empty && theEntry.Name.IndexOf(".ini") < 0)
                {
                    string fullPath = outputFileName + "\\" + theEntry.Name;
                    // Removes a space that follows a separator, so entry names beginning with a
                    // space lose it.
                    fullPath = fullPath.Replace("\\ ", "\\");

                    // only extract entries that resolve to a location inside the output folder
                    string basePath = Path.GetFullPath((outputFileName + "\\").Replace("\\ ", "\\"));
                    if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        basePath += Path.DirectorySeparatorChar;
                    fullPath = Path.GetFullPath(fullPath);
                    // Entries that resolve outside the output folder, for example through "..",
                    // are skipped, and the rest of the archive is still extracted.
                    if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        continue;

                    string fullDirPath = Path.GetDirectoryName(fullPath);
                    if (!Directory.Exists(fullDirPath)) Directory.CreateDirectory(fullDirPath);

                    // create a new file stream and write the 
                    // uncompressed file entry to it
                    FileStream streamWriter = File.Create(fullPath);

                    // Copies in 2048-byte chunks until Read returns 0 at the end of the entry.
                    int size = 2048;
                    byte[] data = new byte[2048];
                    while (true)
                    {
                        // read and write the data using the specified buffer size
                        size = inputStream.Read(data, 0, data.Length);
                        if (size > 0)
                            streamWriter.Write(data, 0, size);
                        else
                            break;
                    }

                    streamWriter.Close();
                }
            }
            inputStream.Close();

            // Deletes only after the input stream is closed, because an open handle would block
            // the delete.
            if (deleteZipFile)
                File.Delete(zipPathAndFile);
        }

        /// <summary>
        /// Gets the bytes array from a specific file path.
        /// </summary>
        /// <param name="path">The file path.</param>
        /// <returns></returns>
        public static byte[] GetBytes(string path)
        {
            using (FileStream FS = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Casting to int limits this to files under 2 GB, and the single Read may return
                // fewer bytes than the length.
                byte[] array = new byte[(int)FS.Length];
                FS.Read(array, 0, Convert.ToInt32(FS.Length));
                return array;
            }
        }

        // from http://stackoverflow.com/questions/309485/c-sharp-sanitize-file-name 
        private static Regex illegalInFileName = new Regex(string.Format("[{0}]", Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()))), RegexOptions.Compiled);
        // removing chars that are legal in filenames but not in filepath's.
        private static Regex illegalInFilePath = new Regex(string.Format("[{0}]", Regex.Escape(new string(System.IO.Path.GetInvalidPathChars()))), RegexOptions.Compiled);
        /// <summary>
        /// Removes chars that are invalid in file names from string, and returns it safely to be used as a file name.
        /// 
        /// </summary>
        /// <param name="fileNameCandidate">A candidate to be a file name</param>
        /// <returns>A string that can safely be used as a filename</returns>
        public static string RemoveInvalidCharsFromStringToUseAsFileName(string fileNameCandidate)
        {
            // File-name rules run first and path rules second, so every character either set
            // forbids is removed; the result can be empty.
            return illegalInFilePath.Replace(illegalInFileName.Replace(fileNameCandidate, ""), "");
        }
    }
}

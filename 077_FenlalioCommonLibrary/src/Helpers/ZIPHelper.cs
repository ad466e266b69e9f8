/*
 * Builds and extracts ZIP archives with two libraries: SharpZipLib writes an in-memory archive
 * from named memory streams, and DotNetZip's ZipFile handles archives on disk. The list-based
 * Compress first passes its entries through PrepareZipList, which adds numeric suffixes to
 * colliding archive names, then adds each source file under its prepared name. DeleteZip reports
 * failure through its return value and the log instead of throwing. Decompress extracts entries
 * into the folder that holds the archive.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class ZIPHelper
    {
        /// <summary>
        /// Writes one entry per pair, named by the key and holding the value stream's whole buffer
        /// via ToArray, whatever its Position. compressionLevel runs from 0, stored, to 9, best.
        /// The returned stream is open, at position 0 and owned by the caller.
        /// </summary>
        public static MemoryStream CompressStream(List<KeyValuePair<string, MemoryStream>> streamList, int compressionLevel = 9)
        {
            MemoryStream msZipFile = new MemoryStream();
            ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipOutputStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(msZipFile);

            zipOutputStream.SetLevel(compressionLevel);
            ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
            foreach (KeyValuePair<string, MemoryStream> stream in streamList)
            {
                entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(stream.Key);
                // Every entry is stamped with the current UTC time.
                entry.DateTime = DateTime.UtcNow;
                zipOutputStream.PutNextEntry(entry);
                zipOutputStream.Write(stream.Value.ToArray(), 0, stream.Value.ToArray().Length);
                zipOutputStream.CloseEntry();
            }

            // Clearing IsStreamOwner lets Close finish the archive, including its central
            // directory, without closing msZipFile; otherwise the returned stream would already be
            // closed.
            zipOutputStream.IsStreamOwner = false;
            zipOutputStream.Close();

            // Rewound so the caller can read the archive from its start.
            msZipFile.Position = 0;

            return msZipFile;
        }

        /// <summary>
        /// Compress a file
        /// </summary>
        /// <param name="filePath"></param>
        public void Compress(string filePath)
        {
            // create a ZIP file
            using (ZipFile zip = new ZipFile())
            {
                // add a file to compress
                zip.AddFile(filePath);

                // save the zip
                zip.Save(filePath + ".zip");
            }
        }

        /// <summary>
        /// Compress a list of files to a ZIP file
        /// </summary>
        /// <param name="fileList">Files to be compressed (if the same file name exists, it will append _2, _3, etc)</param>
        /// <param name="ZIPFileName">ZIP name output</param>
        public static void Compress(List<KeyValuePair<string, string>> fileList, string ZIPFileName)
        {
            // Each key is a source path, optionally written as "folderInArchive@@@sourcePath";
            // each value is the file's name inside the archive. Names are made unique before any
            // file is added.
            List<KeyValuePair<string, string>> preparedFileList = PrepareZipList(fileList);

            using (ZipFile zip = new ZipFile())
            {
                // Zip64 extensions are written only when the archive needs them, e.g. when sizes
                // or entry counts exceed the classic ZIP limits.
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                foreach (KeyValuePair<string, string> file in preparedFileList)
                {
                    ZipEntry entry = null;
                    string[] keyParts = file.Key.Split(new[] { "@@@" }, StringSplitOptions.None);
                    if (keyParts != null && keyParts.Count() > 1)
                    {
                        entry = zip.AddFile(keyParts[1], keyParts[0]);
                        // AddFile places the file in the given folder under its source file name;
                        // that name, the text after the last backslash of the source path, is then
                        // replaced by the prepared name. For "docs@@@C:\in\a.pdf" with value
                        // "b.pdf", the entry becomes b.pdf inside docs.
                        entry.FileName = entry.FileName.Replace(keyParts[1].Split(new[] { "\\" }, StringSplitOptions.None).Last(), file.Value);
                    }
                    else
                    {
                        entry = zip.AddFile(file.Key);
                        // Without the separator, the entry name becomes the prepared name alone,
                        // so the file lands at the archive root.
                        entry.FileName = file.Value;
                    }
                }

                FileInfo fileInfo = new FileInfo(ZIPFileName);
                // The output folder is created when missing so Save does not fail on a new path.
                if (!fileInfo.Directory.Exists)
                {
                    fileInfo.Directory.Create();
                }

                zip.Save(ZIPFileName);
            }
        }

        /// <summary>
        /// Returns true only when the file existed and was deleted; a missing file gives false
        /// without logging, and a failed delete is logged through LogHelper and also gives false.
        /// </summary>
        public static bool DeleteZip(string ZIPFileName)
        {
            bool isDeleted = false;

            FileInfo fileInfo = new FileInfo(ZIPFileName);
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                    isDeleted = true;
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);
                }
            }

            return isDeleted;
        }

        /// <summary>
        /// Compress a directory
        /// </summary>
        /// <param name="dirPath"></param>
        public static void CompressDirectory(string dirPath, string ZIPFileName)
        {
            // create a ZIP file
            using (ZipFile zip = new ZipFile())
            {
                // add a directory to compress
                zip.AddDirectory(dirPath);

                // save the zip
                zip.Save(ZIPFileName);
            }
        }

        /// <summary>
        /// Decompress a ZIP file
        /// </summary>
        /// <param name="zipPath"></param>
        /// <param name="action"></param>
        public void Decompress(string zipPath, ExtractExistingFileAction action)
        {
            // A missing archive returns silently. The action argument decides what happens to
            // files already in the target folder. The FileStream is closed in finally whether or
            // not extraction throws.
            FileStream fs = null;
            try
            {
                if (!File.Exists(zipPath))
                {
                    return;
                }

                fs = new FileStream(zipPath, FileMode.Open, FileAccess.Read);
                using (ZipFile zip = ZipFile.Read(fs))
                {
                    zip.ExtractAll((new FileInfo(zipPath).Directory).ToString(), action);
                }
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Makes archive names unique, comparing them case-insensitively. A name that occurs more
        /// than once in the input has all its occurrences added where the first one stands,
        /// suffixed _1, _2 and so on before the extension. A name that is unique in the input but
        /// matches an already renamed result gets that result's name plus a further suffix. For
        /// a.pdf, a.pdf, a_1.pdf the output is a_1.pdf, a_2.pdf, a_1_1.pdf.
        /// </summary>
        private static List<KeyValuePair<string, string>> PrepareZipList(List<KeyValuePair<string, string>> fileList)
        {
            List<KeyValuePair<string, string>> resultList = new List<KeyValuePair<string, string>>();
            List<string> originalSourceFileNameList = new List<string>();
            IEnumerable<KeyValuePair<string, string>> duplicatedResultList;
            foreach (KeyValuePair<string, string> file in fileList)
            {
                // This check is case-sensitive, but the grouped branch records every case variant
                // of a duplicated name, so later occurrences of any variant are skipped.
                if (!originalSourceFileNameList.Contains(file.Value))
                {
                    duplicatedResultList = fileList
                        .Where(elem => elem.Value.ToUpper().Equals(file.Value.ToUpper()));

                    if (duplicatedResultList.Count() > 1)
                    {
                        for (int i = 0; i < duplicatedResultList.Count(); i++)
                        {
                            // LastIndexOf puts the suffix before the final extension only, so
                            // "x.tar.gz" becomes "x.tar_1.gz"; a name without a dot gets the
                            // suffix at its end.
                            int extPos = duplicatedResultList.ElementAt(i).Value.LastIndexOf('.');

                            if (extPos == -1)
                            {
                                string currentFileName = duplicatedResultList.ElementAt(i).Value;
                                resultList.Add(new KeyValuePair<string, string>(duplicatedResultList.ElementAt(i).Key, string.Format("{0}_{1}", currentFileName, i + 1)));
                            }
                            else
                            {
                                string currentFileName = duplicatedResultList.ElementAt(i).Value.Substring(0, extPos);
                                string currentFileExt = duplicatedResultList.ElementAt(i).Value.Substring(extPos);
                                resultList.Add(new KeyValuePair<string, string>(duplicatedResultList.ElementAt(i).Key, string.Format("{0}_{1}{2}", currentFileName, i + 1, currentFileExt)));
                            }

                            originalSourceFileNameList.Add(duplicatedResultList.ElementAt(i).Value);
                        }
                    }
                    else
                    {
                        duplicatedResultList = resultList
                            .Where(elem => elem.Value.ToUpper().Equals(file.Value.ToUpper()));

                        if (duplicatedResultList.Count() > 0)
                        {
                            for (int i = 0; i < duplicatedResultList.Count(); i++)
                            {
                                int extPos = duplicatedResultList.ElementAt(i).Value.LastIndexOf('.');

                                if (extPos == -1)
                                {
                                    string currentFileName = duplicatedResultList.ElementAt(i).Value;
                                    resultList.Add(new KeyValuePair<string, string>(file.Key, string.Format("{0}_{1}", currentFileName, i + 1)));
                                }
                                else
                                {
                                    string currentFileName = duplicatedResultList.ElementAt(i).Value.Substring(0, extPos);
                                    string currentFileExt = duplicatedResultList.ElementAt(i).Value.Substring(extPos);
                                    resultList.Add(new KeyValuePair<string, string>(file.Key, string.Format("{0}_{1}{2}", currentFileName, i + 1, currentFileExt)));
                                }

                                originalSourceFileNameList.Add(duplicatedResultList.ElementAt(i).Value);
                            }
                        }
                        else
                        {
                            resultList.Add(file);
                            originalSourceFileNameList.Add(file.Value);
                        }
                    }
                }
            }

            return resultList;
        }
    }
}

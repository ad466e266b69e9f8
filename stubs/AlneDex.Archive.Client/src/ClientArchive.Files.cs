// Stand-in for the AlneDex Archive client's file calls, kept in the same local "MagicBucket" folder
// as the temp files (see ClientArchive.cs). The archive's owner checks (the categories and types
// passed in) have no counterpart here and are not applied; a file missing from the bucket is read
// as null. URI parameters are a query string whose first value is the file id
// ("?FileId=<id>&FileName=<name>"), as the callers read them. Only the members this project calls.
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Text;
using AlneDex.Services.Archive;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        public string RetrieveFileURIParameters(string fileId, string fileName, string[] categories, string[] types)
        {
            return UriParameters(fileId, fileName);
        }

        /// <summary>Files kept by name (signatures) use the name as their id.</summary>
        public string RetrieveFileByNameURIParameters(string fileHash, string fileName, string[] categories, string[] types)
        {
            return UriParameters(fileName, fileName);
        }

        public byte[] RetrieveFileData(string fileId, string[] categories, string[] types)
        {
            return ReadOrNull(fileId);
        }

        public byte[] RetrieveFileDataByName(string fileName, string fileHash, string[] categories, string[] types)
        {
            return ReadOrNull(fileName);
        }

        public byte[] RetrieveFileDataWithoutValidation(string fileId)
        {
            return ReadOrNull(fileId);
        }

        /// <summary>Copies the temp file to the local "Repository" folder under the same id; false when it is not in the bucket.</summary>
        public bool RetrieveTempFile(string fileId, string userCode, string companyCode)
        {
            if (!File.Exists(PathOf(fileId)))
            {
                return false;
            }
            File.Copy(PathOf(fileId), ConfigurationManager.AppSettings["Repository"] + fileId, true);
            return true;
        }

        /// <summary>Stores the text (UTF-8) like a temp file and returns its id.</summary>
        public string StoreFileFromString(string fileName, string content)
        {
            return StoreTempFileFromByteArr(fileName, Encoding.UTF8.GetBytes(content), null, null);
        }

        /// <summary>Stores the bytes like a temp file and returns its id.</summary>
        public string StorePublicFileFromByteArr(string fileName, byte[] data)
        {
            return StoreTempFileFromByteArr(fileName, data, null, null);
        }

        /// <summary>The file URI of the stored public file.</summary>
        public string RetrievePublicFileURI(string fileHash, string fileName)
        {
            return new Uri(Path.GetFullPath(PathOf(fileHash))).AbsoluteUri;
        }

        /// <summary>Removes the file from the bucket, if it is there.</summary>
        public void DeleteAsyncFiles(string fileId, string keyLocation)
        {
            if (File.Exists(PathOf(fileId)))
            {
                File.Delete(PathOf(fileId));
            }
        }

        /// <summary>Zips the files into a temp file of the user and company and returns its URI parameters.</summary>
        public string RetrieveZIPFileURLParameters(FileToZIPInfo[] files, string zipFileName, string userCode, string companyCode)
        {
            return UriParameters(StoreTempFileFromByteArr(zipFileName, Zip(files), userCode, companyCode), zipFileName);
        }

        /// <summary>Zips the files into the bucket under the given unique identifier and returns its URI parameters.</summary>
        public string RetrieveZIPFileURLParameters(FileToZIPInfo[] files, string zipFileName, string docUniqueIdentifier)
        {
            File.WriteAllBytes(PathOf(docUniqueIdentifier), Zip(files));
            return UriParameters(docUniqueIdentifier, zipFileName);
        }

        public string RetrieveZIPAsyncFileURLParametersByDocument(FileToZIPInfo[] files, string zipFileName, string uniqueIdentifier)
        {
            return RetrieveZIPFileURLParameters(files, zipFileName, uniqueIdentifier);
        }

        private static string UriParameters(string fileId, string fileName)
        {
            return "?FileId=" + Uri.EscapeDataString(fileId) + "&FileName=" + Uri.EscapeDataString(fileName ?? string.Empty);
        }

        private static byte[] ReadOrNull(string fileId)
        {
            return File.Exists(PathOf(fileId)) ? File.ReadAllBytes(PathOf(fileId)) : null;
        }

        /// <summary>A ZIP of the bucket files, each under its folder path and original name.</summary>
        private static byte[] Zip(FileToZIPInfo[] files)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new ZipArchive(output, ZipArchiveMode.Create))
                {
                    foreach (FileToZIPInfo file in files)
                    {
                        string name = string.IsNullOrEmpty(file.FolderPath) ? file.OriginalName : file.FolderPath.TrimEnd('/', '\\') + "/" + file.OriginalName;
                        using (Stream entry = zip.CreateEntry(name).Open())
                        {
                            byte[] data = File.ReadAllBytes(PathOf(file.FileHash));
                            entry.Write(data, 0, data.Length);
                        }
                    }
                }
                return output.ToArray();
            }
        }
    }
}

// Stand-in for the AlneDex Archive's Azure file-share helper: no Azure share can be reached here, so
// the share is the local folder named by the "AzureFileShareRoot" app setting (the system temp
// folder's AzureFileShare when unset); a share directory is a sub-folder of it and a file is kept
// under its id. Only the members this project calls.
using System.Configuration;
using System.IO;

namespace AlneDex.Archive.Azure.Storage
{
    public static class AzureStorageFileShareHelper
    {
        private static string ShareRoot
        {
            get
            {
                return ConfigurationManager.AppSettings["AzureFileShareRoot"] ?? Path.Combine(Path.GetTempPath(), "AzureFileShare");
            }
        }

        private static string ShareFile(string directory, string fileId)
        {
            return Path.Combine(Path.Combine(ShareRoot, (directory ?? string.Empty).TrimStart('/', '\\')), fileId);
        }

        /// <summary>Uploads the local file into the share directory under fileId.</summary>
        public static void UploadFile(string localFile, string directory, string fileId)
        {
            var target = ShareFile(directory, fileId);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(localFile, target, true);
        }

        /// <summary>Downloads fileId from the share directory into destination.</summary>
        public static void DownloadFile(string fileId, string directory, FileInfo destination)
        {
            Directory.CreateDirectory(destination.DirectoryName);
            File.Copy(ShareFile(directory, fileId), destination.FullName, true);
        }
    }
}

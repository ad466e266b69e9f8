// Stand-in for the AlneDex Archive service proxy: the archive is the local "MagicBucket" folder
// (see ClientArchive.cs), with files kept flat under their id, so the location and the owner
// arguments have no counterpart here and are not applied. Only the members this project calls.
using System;
using System.Configuration;
using System.IO;

namespace AlneDex.Services.Archive
{
    public class ArchiveServiceClient : IDisposable
    {
        private static string PathOf(string fileId)
        {
            return ConfigurationManager.AppSettings["MagicBucket"] + fileId;
        }

        /// <summary>True when the bucket holds the file.</summary>
        public bool FileExists(string fileId, string location)
        {
            return File.Exists(PathOf(fileId));
        }

        /// <summary>Copies the file to the local "Repository" folder under the same id; false when it is not in the bucket.</summary>
        public bool RetrieveFile(string fileId, string documentsEndpointUrl, string[] ownerCodes, string[] ownerTypes)
        {
            if (!File.Exists(PathOf(fileId)))
            {
                return false;
            }
            File.Copy(PathOf(fileId), ConfigurationManager.AppSettings["Repository"] + fileId, true);
            return true;
        }

        public void Dispose()
        {
        }
    }
}

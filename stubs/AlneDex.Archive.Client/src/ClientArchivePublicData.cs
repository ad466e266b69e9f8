// Stand-in for the AlneDex Archive client's public file and assembly calls, written as extension
// methods so that ClientArchive.cs stays as it is: the data is read from the same local
// "MagicBucket" folder as the temp files, under the identifier the caller gives. Only the members
// this project calls.
using System.Configuration;
using System.IO;

namespace AlneDex.Archive.Client
{
    public static class ClientArchivePublicData
    {
        /// <summary>The bytes of the public file stored under the file id.</summary>
        public static byte[] RetrievePublicFileData(this ClientArchive client, string fileId)
        {
            return File.ReadAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + fileId);
        }

        /// <summary>The bytes of the assembly stored under its full name.</summary>
        public static byte[] RetrieveAssembly(this ClientArchive client, string assemblyFullName)
        {
            return File.ReadAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + assemblyFullName);
        }
    }
}

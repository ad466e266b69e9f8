// Stand-in for the AlneDex Archive client's NIE data calls, written as extension methods so that
// ClientArchive.cs stays as it is: the data is kept in the same local "MagicBucket" folder as the
// temp files, under the identifier the caller gives. Only the members this project calls.
using System.Configuration;
using System.IO;
using System.Text;

namespace AlneDex.Archive.Client
{
    public static class ClientArchiveNIEData
    {
        /// <summary>Writes the bytes to the bucket under the identifier and returns it as the file id.</summary>
        public static string StoreNIEData(this ClientArchive client, string nieIdentifier, byte[] data)
        {
            File.WriteAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + nieIdentifier, data);
            return nieIdentifier;
        }

        /// <summary>Writes the text (UTF-8) to the bucket under the identifier and returns it as the file id.</summary>
        public static string StoreNIEData(this ClientArchive client, string nieIdentifier, string data)
        {
            return client.StoreNIEData(nieIdentifier, Encoding.UTF8.GetBytes(data));
        }

        /// <summary>The bytes stored under the file id.</summary>
        public static byte[] RetrieveNIEData(this ClientArchive client, string fileId)
        {
            return File.ReadAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + fileId);
        }
    }
}

/*
 * Declares what a storage adapter exposes: storing, appending, copying, moving, deleting and
 * retrieving files, plus MD5 and SHA1 hashes and sizes. Most operations have overloads with and
 * without a path argument. AdapterType is settable so that AdapterFactory can tag each adapter
 * after building it.
 */
using System.IO;
using Fenlalio.CommonLibrary.Helpers;
using IAdapter.Configurations;

namespace IAdapter
{
    public interface IAdapterInterface
    {

        bool Append(string file, string path, byte[] data);


        bool Exists(string file);

        bool Exists(string file, string path);

        bool Store(string file, string path, byte[] data);

        bool Store(string file);

        /// <summary>
        /// Copy and Move return a bool and hand back a message through errorMessage.
        /// </summary>
        bool Copy(string file, string newFile, out string errorMessage);

        /// <summary>
        /// renameOnExistingFile and persistResource both default to false.
        /// </summary>
        bool Move(string file, ArchiveFileResourceMap resource, string destination, out string errorMessage, bool renameOnExistingFile = false, bool persistResource = false);

        bool Store(string file, string path);

        bool Store(string file, string path, bool overwrite);

        bool StoreXmlData(string file, string xmlData);

        void Delete(string fileToDelete);

        void Delete(string fileToDelete, string path);


        FileInfo Retrieve(string fileToRetrieve);

        FileInfo Retrieve(string fileToRetrieve, string path);

        string GetFilePath(string fileToRetrieve, string path);

        string GetMD5Hash(string file);

        string GetSHA1Hash(string file);

        long GetSize(string file);

        string TempPath { get; }

        string StorePath { get; }

        FolderPathTypeEnum AdapterType { get; set; }

        StorageResourcesManagement ResourcesManagementConf { get; set; }
    }
}

// Stand-in for the AlneDex Archive client: the store, copy, move and backup calls that parts 045
// (archive consumer agent) and 065 (archive dispatcher agent) make, over the same local
// "MagicBucket" folder as the other file calls (see ClientArchive.cs). Files reach the bucket
// before these calls, so storing one means finding it there; key locations and timestamping belong
// to the archive service and have no counterpart here.
using System;
using System.IO;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>Registers a file already written to the bucket; true when it is there.</summary>
        public bool StoreFile(long fileObjectId, string fileHashName, bool validateWithDB, bool noExistingSignatures)
        {
            return File.Exists(PathOf(fileHashName));
        }

        /// <summary>Registers a public file already written to the bucket; true when it is there.</summary>
        public bool StorePublicFile(string fileHashName, string userCode, bool validateWithDB, bool noExistingSignatures)
        {
            return File.Exists(PathOf(fileHashName));
        }

        /// <summary>The file stays under its id (the bucket has no key locations); false, with the
        /// error set, when it is not there.</summary>
        public bool CopyToLocation(long fileObjectId, string fileHashName, string originalKeyLocation, string newKeyLocation, ref string errors, bool validateWithDB)
        {
            if (File.Exists(PathOf(fileHashName)))
            {
                return true;
            }
            errors = "File not found in archive: " + fileHashName;
            return false;
        }

        /// <summary>Moves the file aside to "&lt;id&gt;.corrupt" in the bucket; false, with the error set,
        /// when it cannot be moved.</summary>
        public bool MoveCorruptFile(string fileHashName, ref string errors)
        {
            try
            {
                File.Move(PathOf(fileHashName), PathOf(fileHashName) + ".corrupt");
                return true;
            }
            catch (IOException ex)
            {
                errors = ex.Message;
                return false;
            }
        }

        /// <summary>Copies the local backup file into the bucket under its file name.</summary>
        public bool StoreBackup(string fileName)
        {
            File.Copy(fileName, PathOf(Path.GetFileName(fileName)), true);
            return true;
        }

        /// <summary>Timestamping is done by the archive service, which is not available here.</summary>
        public bool StoreBackupCreateTimestamp(string fileName, string table, string hashSha1)
        {
            throw new InvalidOperationException("The AlneDex Archive timestamp service is not available in this deployment (StoreBackupCreateTimestamp).");
        }
    }
}

// Stand-in for the AlneDex Archive client: the removal of unused files that part 015 (unused
// storage dispatcher agent) calls. The archive here is the local "MagicBucket" folder, so the
// marked files are removed from it at once.
using System.Collections.Generic;
using System.IO;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>Removes the files from the bucket; a file already gone counts as removed.
        /// False, with the error message set, when a file cannot be removed.</summary>
        public bool MarkFilesForRemoval(List<string> fileIds, ref string errorMessage, bool validateWithDB)
        {
            foreach (string fileId in fileIds)
            {
                try
                {
                    string path = PathOf(fileId);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch (IOException ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }
            }
            return true;
        }
    }
}

// Stand-in for the AlneDex Archive client: the file-existence check that part 001 calls, over the
// same local "MagicBucket" folder as the other file calls (see ClientArchive.cs). The archive's
// owner check (the category passed in) has no counterpart here and is not applied.
using System.IO;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>True when the file with this id is in the bucket.</summary>
        public bool FileExists(string fileId, string category)
        {
            return File.Exists(PathOf(fileId));
        }
    }
}

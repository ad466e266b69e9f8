// Stand-in for the AlneDex Archive client, the member part 079 (Translator web: sentence import)
// calls: the temp files live in the local bucket folder and never move there, so asking for a
// file's current location answers the same file id once the file is found. Only this member.
using System.IO;

namespace AlneDex.Archive.Client
{
    public partial class ClientArchive
    {
        /// <summary>The current id of a stored temp file; throws FileNotFoundException when it is not in the bucket.</summary>
        public string RetrieveTempFileURIParameters(string fileId, string fileName, string userCode, string companyCode)
        {
            if (!File.Exists(PathOf(fileId)))
                throw new FileNotFoundException("The temp file is not in the archive bucket.", fileName);
            return fileId;
        }
    }
}

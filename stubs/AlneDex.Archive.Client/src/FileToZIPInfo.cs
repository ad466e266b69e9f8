// Stand-in for the AlneDex Archive service's description of a file to put in a ZIP; only the
// members this project sets.
namespace AlneDex.Services.Archive
{
    public class FileToZIPInfo
    {
        /// <summary>The archive id of the file.</summary>
        public string FileHash { get; set; }

        /// <summary>The name the file gets inside the ZIP.</summary>
        public string OriginalName { get; set; }

        public string KeyLocation { get; set; }

        /// <summary>The folder inside the ZIP, if any.</summary>
        public string FolderPath { get; set; }
    }
}

// Stand-in for the AlneDex Community document client: the Community document service is not
// available here, so no extension list or user name is ever found (null, which the callers turn
// into empty lists). Only the members this project calls.
namespace AlneDex.Community.Document.Client
{
    /// <summary>A file extension as the document service lists it.</summary>
    public class FileExtension
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public string Icon { get; set; }
        public bool Restricted { get; set; }
    }

    public static class DocClient
    {
        /// <summary>Null: the company's blocked extensions cannot be read without the service.</summary>
        public static FileExtension[] FileExtensionBlackList(string companyCode, string userCode)
        {
            return null;
        }

        /// <summary>Null: the company's allowed extensions cannot be read without the service.</summary>
        public static FileExtension[] FileExtensionAllowedList(string companyCode, string userCode)
        {
            return null;
        }

        /// <summary>Null: the user's name cannot be looked up without the service.</summary>
        public static string GetUserName(string companyCode, string userCode, string ownerUserCode)
        {
            return null;
        }
    }
}

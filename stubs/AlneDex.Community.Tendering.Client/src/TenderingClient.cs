// Stand-in for the AlneDex Community tendering client: the tendering service is not available
// here, so no receipt is ever added to a contract notice. Only the members this project calls.
namespace AlneDex.Community.Tendering.Client
{
    /// <summary>The tendering product's own application enum (callers cast numbers to it); no names are used.</summary>
    public enum ApplicationNamesEnum
    {
    }

    public static class TenderingClient
    {
        /// <summary>Answers false: the receipt cannot be added without the tendering service.</summary>
        public static bool AddMessageReceipt(string ppiUniqueIdentifier, string procedureRequestUniqueIdentifier, FenlalioReceipt receipt, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return false;
        }
    }
}

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class InitSendReportModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string Title { get; set; }
        public string Detail { get; set; }
        public string StackTrace { get; set; }
        public string PageId { get; set; }
        public string CurrentUrl { get; set; }

        public InitSendReportModelBusinessTransactionOuputGenerated()
        {
        }
    }
}

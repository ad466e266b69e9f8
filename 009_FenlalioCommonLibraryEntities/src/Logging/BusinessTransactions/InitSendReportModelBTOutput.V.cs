/*
 * Inherits Title, Detail, StackTrace, PageId and CurrentUrl strings, none of which ExecuteInternal
 * fills in.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class InitSendReportModelBusinessTransactionOuput : InitSendReportModelBusinessTransactionOuputGenerated
    {
        public InitSendReportModelBusinessTransactionOuput()
            : base()
        {
        }
    }
}

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class InitSendReportModelBusinessTransactionInputGenerated
    {
        public InitSendReportModelBusinessTransactionInputGenerated()
        {
        }
    }
}

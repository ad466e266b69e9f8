/*
 * Adds nothing to its generated base, which has no properties, so this input carries no data.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class InitSendReportModelBusinessTransactionInput : InitSendReportModelBusinessTransactionInputGenerated
    {
        public InitSendReportModelBusinessTransactionInput()
            : base()
        {
        }
    }
}

/*
 * Inherits a nullable int MaxResults, which is still null after ExecuteInternal creates this
 * output.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class InitPOTWarningPageModelBusinessTransactionOuput : InitPOTWarningPageModelBusinessTransactionOuputGenerated
    {
        public InitPOTWarningPageModelBusinessTransactionOuput()
            : base()
        {
        }
    }
}

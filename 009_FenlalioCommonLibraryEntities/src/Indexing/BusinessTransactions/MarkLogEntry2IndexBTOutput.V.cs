/*
 * Inherits a nullable NIELogId and the BusinessTransactionOutput members from its generated base
 * without adding any.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class MarkLogEntry2IndexBusinessTransactionOuput : MarkLogEntry2IndexBusinessTransactionOuputGenerated
    {
        public MarkLogEntry2IndexBusinessTransactionOuput()
            : base()
        {
        }
    }
}

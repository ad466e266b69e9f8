using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class MarkLogEntry2IndexBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public long? NIELogId { get; set; }

        public MarkLogEntry2IndexBusinessTransactionOuputGenerated()
        {
        }
    }
}

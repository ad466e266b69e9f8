/*
 * Adds nothing to its generated base, which declares no properties, so this input carries no data.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class MarkLogEntry2IndexBusinessTransactionInput : MarkLogEntry2IndexBusinessTransactionInputGenerated
    {
        public MarkLogEntry2IndexBusinessTransactionInput()
            : base()
        {
        }
    }
}

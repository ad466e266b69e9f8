namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class MarkLogEntry2IndexBusinessTransactionInputGenerated
    {

        public MarkLogEntry2IndexBusinessTransactionInputGenerated()
        {
        }
    }
}

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }

        public NIEIndexDataGetAllBusinessTransactionInputGenerated()
        {
        }
    }
}

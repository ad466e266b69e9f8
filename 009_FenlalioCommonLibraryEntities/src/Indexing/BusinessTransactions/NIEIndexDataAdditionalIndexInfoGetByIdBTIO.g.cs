namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }

        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInputGenerated()
        {
        }
    }
}

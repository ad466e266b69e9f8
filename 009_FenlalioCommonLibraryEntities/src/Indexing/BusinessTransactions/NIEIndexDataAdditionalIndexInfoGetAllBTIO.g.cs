namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }

        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInputGenerated()
        {
        }
    }
}

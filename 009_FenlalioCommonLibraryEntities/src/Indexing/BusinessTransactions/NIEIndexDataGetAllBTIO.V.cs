/*
 * Inherits a nullable GetAuditFields flag that the transaction passes to the NIEIndexData
 * repository's GetAll.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataGetAllBusinessTransactionInput : NIEIndexDataGetAllBusinessTransactionInputGenerated
    {
        public NIEIndexDataGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}

/*
 * Inherits a long Id, zero unless set, and a nullable GetAuditFields for the repository's GetById
 * lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataGetByIdBusinessTransactionInput : NIEIndexDataGetByIdBusinessTransactionInputGenerated
    {
        public NIEIndexDataGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}

/*
 * Inherits a long Id, zero unless set, and a nullable GetAuditFields, both passed to the
 * repository's GetById.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInput : NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInputGenerated
    {
        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}

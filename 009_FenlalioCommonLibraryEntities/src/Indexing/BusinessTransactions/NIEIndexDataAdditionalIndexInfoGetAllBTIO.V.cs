/*
 * Inherits a nullable GetAuditFields flag, which the GetAll transaction passes unchanged to the
 * repository's GetAll call.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInput : NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInputGenerated
    {
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}

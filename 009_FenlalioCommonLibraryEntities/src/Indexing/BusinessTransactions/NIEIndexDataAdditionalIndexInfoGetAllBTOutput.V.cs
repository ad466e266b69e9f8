/*
 * Inherits QueryResult, a CustomList of NIEIndexDataAdditionalIndexInfo that the GetAll
 * transaction fills from the repository.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuput : NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuputGenerated
    {
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuput()
            : base()
        {
        }
    }
}

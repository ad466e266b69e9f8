/*
 * Inherits QueryResult, a CustomList of NIEIndexData that execution fills from the repository's
 * GetAll.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataGetAllBusinessTransactionOuput : NIEIndexDataGetAllBusinessTransactionOuputGenerated
    {
        public NIEIndexDataGetAllBusinessTransactionOuput()
            : base()
        {
        }
    }
}

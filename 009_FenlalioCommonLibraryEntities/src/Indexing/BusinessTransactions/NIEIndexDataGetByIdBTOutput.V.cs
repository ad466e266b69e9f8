/*
 * Inherits a single NIEIndexData QueryResult that execution sets from the repository's GetById
 * call.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataGetByIdBusinessTransactionOuput : NIEIndexDataGetByIdBusinessTransactionOuputGenerated
    {
        public NIEIndexDataGetByIdBusinessTransactionOuput()
            : base()
        {
        }
    }
}

/*
 * Inherits a single NIEIndexDataAdditionalIndexInfo QueryResult that the GetById transaction sets
 * from the repository lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuput : NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuputGenerated
    {
        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuput()
            : base()
        {
        }
    }
}

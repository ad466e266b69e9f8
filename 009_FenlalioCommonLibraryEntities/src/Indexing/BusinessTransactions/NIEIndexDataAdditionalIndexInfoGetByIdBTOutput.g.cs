using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public NIEIndexDataAdditionalIndexInfo QueryResult { get; set; }

        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuputGenerated()
        {
        }
    }
}

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public NIEIndexData QueryResult { get; set; }

        public NIEIndexDataGetByIdBusinessTransactionOuputGenerated()
        {
        }
    }
}

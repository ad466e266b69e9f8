using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NIEIndexData> QueryResult { get; set; }

        public NIEIndexDataGetAllBusinessTransactionOuputGenerated()
        {
        }
    }
}

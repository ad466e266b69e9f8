using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<NIEIndexDataAdditionalIndexInfo> QueryResult { get; set; }

        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuputGenerated()
        {
        }
    }
}

/*
 * Holds the list of NIEIndexData records produced for a bulk index data request.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class GetBulkIndexDataBusinessTransactionOutput
    {
        public CustomList<NIEIndexData> IndexData { get; set; }
    }
}

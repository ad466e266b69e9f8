/*
 * Carries the list of long ids that a bulk index data request takes.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public class GetBulkIndexDataBusinessTransactionInput
    {
        public CustomList<long> Ids { get; set; }
    }
}

/*
 * Holds the three change sets for a BusinessUnitEntry save: entries to insert, entries to update
 * and ids of entries to delete. The transaction skips any list that is null or empty.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDBusinessUnitEntryBusinessTransactionInputGenerated
    {

#region Properties

        public CustomList<BusinessUnitEntry> EntitiesToCreate { get; set; }
        
        public CustomList<BusinessUnitEntry> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }
#endregion
    }
}

/*
 * Carries the DocClassificationEntry changes to apply: entities to create, entities to update and
 * ids to delete. A null or empty list is ignored.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDDocClassificationEntryBusinessTransactionInputGenerated
    {

#region Properties

        public CustomList<DocClassificationEntry> EntitiesToCreate { get; set; }
        
        public CustomList<DocClassificationEntry> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }
#endregion
    }
}

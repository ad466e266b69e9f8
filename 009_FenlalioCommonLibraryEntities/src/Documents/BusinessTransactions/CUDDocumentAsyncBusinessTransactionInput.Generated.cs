/*
 * Input for a DocumentAsync save: entities to insert, entities to update and ids to delete. Lists
 * that are null or empty are skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDDocumentAsyncBusinessTransactionInputGenerated
    {

#region Properties

        public CustomList<DocumentAsync> EntitiesToCreate { get; set; }
        
        public CustomList<DocumentAsync> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }
#endregion
    }
}

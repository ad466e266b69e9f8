/*
 * Input for a Document save: documents to insert, documents to update and ids to delete. A null or
 * empty list is skipped. Documents to update are also scanned for removed signatures.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDDocumentBusinessTransactionInputGenerated
    {

#region Properties

        public CustomList<Document> EntitiesToCreate { get; set; }
        
        public CustomList<Document> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }
#endregion
    }
}

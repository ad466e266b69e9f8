/*
 * Output of a Document save, listing the created and updated documents. Each list is null when its
 * input was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class CUDDocumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
#region Properties

        public CustomList<Document> CreatedEntities { get; set; }

        public CustomList<Document> UpdatedEntities { get; set; }
#endregion
    }
}

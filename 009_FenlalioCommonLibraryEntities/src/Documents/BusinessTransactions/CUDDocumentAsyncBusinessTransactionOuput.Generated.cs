/*
 * Output of a DocumentAsync save. It lists created and updated entities, and each list is null
 * when its input was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class CUDDocumentAsyncBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
#region Properties

        public CustomList<DocumentAsync> CreatedEntities { get; set; }

        public CustomList<DocumentAsync> UpdatedEntities { get; set; }
#endregion
    }
}

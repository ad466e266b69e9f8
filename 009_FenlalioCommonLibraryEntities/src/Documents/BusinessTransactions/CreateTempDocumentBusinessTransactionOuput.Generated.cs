/*
 * Result of creating a temporary document, holding the document's Id as read after it was
 * persisted.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class CreateTempDocumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
#region Properties

        public long DocumentID { get; set; } 

#endregion
    }
}

/*
 * Result fields filled by the document-list persist transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Document = Fenlalio.CommonLibrary.Entities.Documents.Document;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class PersistDocumentListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set to true at the start of execution.
        /// </summary>
        public bool DocumentsPersisted { get; set; }
        /// <summary>
        /// The inserted document, with its owner list attached.
        /// </summary>
        public Document CreatedDocuments { get; set; }
    }
}

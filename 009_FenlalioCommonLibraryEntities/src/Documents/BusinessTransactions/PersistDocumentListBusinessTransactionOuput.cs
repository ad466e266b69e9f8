/*
 * Caller-facing output type for the document-list persist transaction; it adds nothing to its
 * base.
 */
using Fenlalio.CommonLibrary.Collections;
using Document = Fenlalio.CommonLibrary.Entities.Documents.Document;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class PersistDocumentListBusinessTransactionOuput : PersistDocumentListBusinessTransactionOuputGenerated
    {

    }
}

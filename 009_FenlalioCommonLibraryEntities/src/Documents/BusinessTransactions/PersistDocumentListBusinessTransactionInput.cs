/*
 * Caller-facing input type for the document-list persist transaction; it adds nothing to its
 * generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Helpers;
using Document = Fenlalio.CommonLibrary.Entities.Documents.Document;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class PersistDocumentListBusinessTransactionInput : PersistDocumentListBusinessTransactionInputGenerated
    {

    }
}

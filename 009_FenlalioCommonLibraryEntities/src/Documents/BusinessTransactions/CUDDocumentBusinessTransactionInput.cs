/*
 * Concrete input type for the Document save transaction, adding no members of its own.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDDocumentBusinessTransactionInput : CUDDocumentBusinessTransactionInputGenerated
    {
    }
}

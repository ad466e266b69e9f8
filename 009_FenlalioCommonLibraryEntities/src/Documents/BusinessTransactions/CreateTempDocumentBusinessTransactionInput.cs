/*
 * Concrete input type for the temporary-document transaction, with no added members.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CreateTempDocumentBusinessTransactionInput : CreateTempDocumentBusinessTransactionInputGenerated
    {
    }
}

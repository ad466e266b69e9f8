/*
 * Concrete output type for the DocumentAsync save transaction, with no added members.
 */
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class CUDDocumentAsyncBusinessTransactionOuput : CUDDocumentAsyncBusinessTransactionOuputGenerated
    {
    }
}

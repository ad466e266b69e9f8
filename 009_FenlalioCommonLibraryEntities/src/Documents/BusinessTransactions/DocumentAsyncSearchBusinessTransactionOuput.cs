/*
 * Output type for the async-document search; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentAsyncSearchBusinessTransactionOuput : DocumentAsyncSearchBusinessTransactionOuputGenerated
                    { 
                       

                    }
}

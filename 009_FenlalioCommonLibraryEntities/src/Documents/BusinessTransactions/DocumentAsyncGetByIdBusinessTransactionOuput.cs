/*
 * Output type for reading one async document; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{ 
   public class DocumentAsyncGetByIdBusinessTransactionOuput : DocumentAsyncGetByIdBusinessTransactionOuputGenerated
                    { 
                       

                    }
}

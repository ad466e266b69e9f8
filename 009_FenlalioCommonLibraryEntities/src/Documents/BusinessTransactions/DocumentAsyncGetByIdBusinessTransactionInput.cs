/*
 * Input type for reading one async document; its fields come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentAsyncGetByIdBusinessTransactionInput : DocumentAsyncGetByIdBusinessTransactionInputGenerated
                    { 
                       

                    }
}

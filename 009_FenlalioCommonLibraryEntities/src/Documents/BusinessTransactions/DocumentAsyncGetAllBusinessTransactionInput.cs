/*
 * Input type for the get-all query on async documents; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentAsyncGetAllBusinessTransactionInput : DocumentAsyncGetAllBusinessTransactionInputGenerated
                    { 
                       

                    }
}

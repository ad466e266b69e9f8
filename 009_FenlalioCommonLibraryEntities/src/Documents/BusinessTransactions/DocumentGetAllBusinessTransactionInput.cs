/*
 * Input type for listing all documents; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentGetAllBusinessTransactionInput : DocumentGetAllBusinessTransactionInputGenerated
                    { 
                       

                    }
}

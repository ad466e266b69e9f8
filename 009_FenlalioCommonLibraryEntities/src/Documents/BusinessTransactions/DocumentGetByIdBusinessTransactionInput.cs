/*
 * Input type for reading one document; its fields come from the base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentGetByIdBusinessTransactionInput : DocumentGetByIdBusinessTransactionInputGenerated
                    { 
                       

                    }
}

/*
 * Output type for reading one document; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{ 
   public class DocumentGetByIdBusinessTransactionOuput : DocumentGetByIdBusinessTransactionOuputGenerated
                    { 
                       

                    }
}

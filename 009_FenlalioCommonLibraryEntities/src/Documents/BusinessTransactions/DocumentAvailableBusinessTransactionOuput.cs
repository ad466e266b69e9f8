/*
 * Output type for the availability check; its fields come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentAvailableBusinessTransactionOuput : DocumentAvailableBusinessTransactionOuputGenerated
                    { 
                       

                    }
}

/*
 * Input type for the availability check; the two optional ids come from its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentAvailableBusinessTransactionInput : DocumentAvailableBusinessTransactionInputGenerated
                    { 
                       

                    }
}

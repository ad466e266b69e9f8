/*
 * Input type for the by-ids query; the id list comes from the generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   public class DocumentGetByIdsOwnerModelListBusinessTransactionInput : DocumentGetByIdsOwnerModelListBusinessTransactionInputGenerated
                    { 
                       

                    }
}

/*
 * Holds a single nullable flag that is forwarded unchanged to the repository's GetAll.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentGetAllBusinessTransactionInputGenerated
                    { 
                        public bool? GetAuditFields { get; set; }
                    }
}

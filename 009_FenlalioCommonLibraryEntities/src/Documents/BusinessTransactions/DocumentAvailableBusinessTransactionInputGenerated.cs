/*
 * Either id selects what to check; DocumentId is used when both are set.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAvailableBusinessTransactionInputGenerated
                    { 
                        public long? DocumentId { get; set; }
                        public long? FileId { get; set; }
                    }
}

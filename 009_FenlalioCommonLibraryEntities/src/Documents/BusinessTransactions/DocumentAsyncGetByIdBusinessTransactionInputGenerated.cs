/*
 * Both values are passed unchanged to the async-document repository's GetById.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAsyncGetByIdBusinessTransactionInputGenerated
                    { 
                        /// <summary>
                        /// This is a non-nullable long, so an unset Id reaches the repository as 0.
                        /// </summary>
                        public long Id { get; set; }
                        public bool? GetAuditFields { get; set; }
                    }
}

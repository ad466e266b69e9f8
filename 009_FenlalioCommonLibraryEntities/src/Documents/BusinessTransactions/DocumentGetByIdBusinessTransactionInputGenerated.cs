/*
 * Both values go unchanged to the document repository's GetById.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentGetByIdBusinessTransactionInputGenerated
                    { 
                        /// <summary>
                        /// Non-nullable, so an unset Id is sent as 0.
                        /// </summary>
                        public long Id { get; set; }
                        public bool? GetAuditFields { get; set; }
                    }
}

/*
 * Carries the search parameters that are handed unchanged to the repository's async-document
 * search.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAsyncSearchBusinessTransactionInputGenerated
                    { 
                        public DocumentAsyncSearchQueryParameters QueryParameters { get; set; }
                    }
}

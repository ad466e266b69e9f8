/*
 * Output shape of the async-document get-by-id query: the common transaction output plus the
 * single entity that was read.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{ 
                public class DocumentAsyncGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public DocumentAsync QueryResult { get; set; }
                    }
}

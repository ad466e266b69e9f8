/*
 * Output shape of the async-document get-all query, which extends the common transaction output
 * with the list that was read.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAsyncGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        /// <summary>
                        /// Holds the list of async documents as the caller receives it.
                        /// </summary>
                        public CustomList<DocumentAsync> QueryResult { get; set; }
                    }
}

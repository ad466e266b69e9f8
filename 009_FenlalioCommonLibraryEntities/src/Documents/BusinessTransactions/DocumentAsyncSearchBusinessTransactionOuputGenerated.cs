/*
 * Output shape of the async-document search: the common transaction output plus a list of search
 * result rows rather than full entities.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAsyncSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public CustomList<DocumentAsyncSearchQueryResultSet> QueryResult { get; set; }
                    }
}

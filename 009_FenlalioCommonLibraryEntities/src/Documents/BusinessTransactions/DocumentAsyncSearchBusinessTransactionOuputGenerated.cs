using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SecuredData;
using Fenlalio.CommonLibrary.ApplicationData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataProviders.DatabaseData;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.SoftDelete;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentAsyncSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        /// <summary>
                        /// One row per matching job in the search result set.
                        /// </summary>
                        public CustomList<DocumentAsyncSearchQueryResultSet> QueryResult { get; set; }
                    }
}

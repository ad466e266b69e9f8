using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SecuredData;
using Fenlalio.CommonLibrary.ApplicationData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataProviders.DatabaseData;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.SoftDelete;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        /// <summary>
                        /// Every document the repository returns.
                        /// </summary>
                        public CustomList<Document> QueryResult { get; set; }
                    }
}

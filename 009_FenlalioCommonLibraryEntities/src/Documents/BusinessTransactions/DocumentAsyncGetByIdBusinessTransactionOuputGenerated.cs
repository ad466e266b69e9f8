using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SecuredData;
using Fenlalio.CommonLibrary.ApplicationData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataProviders.DatabaseData;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.SoftDelete;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{ 
                /// <summary>
                /// QueryResult holds whatever the repository returned for the id.
                /// </summary>
                public class DocumentAsyncGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public DocumentAsync QueryResult { get; set; }
                    }
}

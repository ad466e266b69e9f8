/*
 * Output of the list-all query: the document list exactly as the repository returned it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
                public class DocumentGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public CustomList<Document> QueryResult { get; set; }
                    }
}

/*
 * Output shape of the document get-by-id query: the common transaction output plus the single
 * document that was read.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Repositories;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{ 
                public class DocumentGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
                    { 
                        public Document QueryResult { get; set; }
                    }
}

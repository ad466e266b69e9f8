/*
 * Result data for sentence codes, holding the groups returned by the sentence repository.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllSentenceCodesBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the repository result.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<SentenceGarbageDeployGroup> QueryResult { get; set; }

        public GetAllSentenceCodesBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}

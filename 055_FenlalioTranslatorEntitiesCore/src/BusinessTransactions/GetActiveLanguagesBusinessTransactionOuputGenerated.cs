/*
 * Result data for active languages, holding the query rows.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetActiveLanguagesBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal stores the repository result.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetActiveLanguagesQueryResultSet> QueryResult { get; set; }

        public GetActiveLanguagesBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}

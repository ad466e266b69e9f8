/*
 * Result data for active vertical languages, holding the repository's query rows.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllActiveVerticalLanguagesBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the repository result.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetAllActiveVerticalLanguagesQueryResultSet> QueryResult { get; set; }

        public GetAllActiveVerticalLanguagesBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}

/*
 * Result data for find-duplicates: QueryResult holds the rows returned by the repository query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class FindDuplicatesBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal stores the repository result.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<FindDuplicatesQueryResultSet> QueryResult { get; set; }

        public FindDuplicatesBusinessTransactionOuputGenerated()
        {        
        }
            
    }
}

/*
 * Wraps the repository's list of cache rows as QueryResult, with no paging flag set by the
 * transaction shown.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentenceValueDataForCacheBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetSentenceValueDataForCacheQueryResultSet> QueryResult { get; set; }

    }

    public class GetSentenceValueDataForCacheBusinessTransactionOuput : GetSentenceValueDataForCacheBusinessTransactionOuputGenerated
    {
    }
}

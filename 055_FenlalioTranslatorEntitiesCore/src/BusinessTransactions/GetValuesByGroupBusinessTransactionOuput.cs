/*
 * Wraps the SentenceGroup repository's rows for a group and language as QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetValuesByGroupBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetValuesByGroupQueryResultSet> QueryResult { get; set; }

    }

    public class GetValuesByGroupBusinessTransactionOuput : GetValuesByGroupBusinessTransactionOuputGenerated
    {
    }
}

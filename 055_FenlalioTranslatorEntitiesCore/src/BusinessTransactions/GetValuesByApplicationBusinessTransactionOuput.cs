/*
 * Wraps the application listing rows as QueryResult, whose HasMoreEntities flag marks a page with
 * rows beyond EndIndex.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetValuesByApplicationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetValuesByApplicationQueryResultSet> QueryResult { get; set; }

    }

    public class GetValuesByApplicationBusinessTransactionOuput : GetValuesByApplicationBusinessTransactionOuputGenerated
    {
    }
}

/*
 * Wraps the Sentence repository's result list for a language code as QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentencesByLanguageCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<GetSentencesByLanguageCodeQueryResultSet> QueryResult { get; set; }

    }

    public class GetSentencesByLanguageCodeBusinessTransactionOuput : GetSentencesByLanguageCodeBusinessTransactionOuputGenerated
    {
    }
}

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business Transaction input for getting the sentences by fallback sentence id
    /// </summary>
    public class GetSentenceListByFallbackSentenceIdBusinessTransactionInput : GetSentenceListByFallbackSentenceIdBusinessTransactionInputGenerated
    {

    }
    /// <summary>
    /// Business Transaction output that encapsulates a list of sentences
    /// </summary>
    public class GetSentenceListByFallbackSentenceIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// A list of sentences (<see cref="GetSentenceListByFallbackSentenceIdQueryResultSet"/>) found by fallback sentence id
        /// </summary>
	    public CustomList<GetSentenceListByFallbackSentenceIdQueryResultSet> QueryResult { get; set; }

    }
    /// <summary>
    /// Business Transaction output that encapsulates a list of sentences
    /// </summary>
    public class GetSentenceListByFallbackSentenceIdBusinessTransactionOuput : GetSentenceListByFallbackSentenceIdBusinessTransactionOuputGenerated
    {
    }
}

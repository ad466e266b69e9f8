using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Holds exactly what the repository's DeleteDuplicates call returns.
    /// </summary>
    public class DeleteDuplicatesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Result
        /// Gets or sets the QueryResult.
        /// </summary>
        public CustomList<SentenceValue> QueryResult { get; set; }

    }
}

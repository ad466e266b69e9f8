using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Null or empty lists are skipped at run time; deletions are given as ids.
    /// </summary>
    public class CUDSentenceValueBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of entities to create.
        /// </summary>
        public CustomList<SentenceValue> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to update.
        /// </summary>
        public CustomList<SentenceValue> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }
}

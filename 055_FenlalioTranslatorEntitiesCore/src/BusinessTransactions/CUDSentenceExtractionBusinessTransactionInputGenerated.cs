using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Null or empty lists are skipped at run time; EntitiesToDelete holds ids rather than
    /// entities.
    /// </summary>
    public class CUDSentenceExtractionBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of entities to create.
        /// </summary>
        public CustomList<SentenceExtraction> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to update.
        /// </summary>
        public CustomList<SentenceExtraction> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }
}

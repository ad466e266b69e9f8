using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Null or empty lists are ignored; deletions are given as ids, not entities.
    /// </summary>
    public class CUDSentenceBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of entities to create.
        /// </summary>
        public CustomList<Sentence> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to update.
        /// </summary>
        public CustomList<Sentence> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }
}

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Null or empty lists are ignored; deletions are given by id.
    /// </summary>
    public class CUDSentenceGroupBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of entities to create.
        /// </summary>
        public CustomList<SentenceGroup> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to update.
        /// </summary>
        public CustomList<SentenceGroup> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of entities to delete.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }
}

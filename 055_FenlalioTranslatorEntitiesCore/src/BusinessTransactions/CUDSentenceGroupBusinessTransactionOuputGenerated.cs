using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Deleted ids are not returned; a list is null when no entities of that kind were sent.
    /// </summary>
    public class CUDSentenceGroupBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created entities.
        /// </summary>
        public CustomList<SentenceGroup> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated entities.
        /// </summary>
        public CustomList<SentenceGroup> UpdatedEntities { get; set; }

    }
}

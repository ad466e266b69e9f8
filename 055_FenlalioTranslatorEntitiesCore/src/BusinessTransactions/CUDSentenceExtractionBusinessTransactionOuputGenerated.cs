using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Only created and updated extractions are returned, and a list is null when nothing of that
    /// kind was sent.
    /// </summary>
    public class CUDSentenceExtractionBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created entities.
        /// </summary>
        public CustomList<SentenceExtraction> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated entities.
        /// </summary>
        public CustomList<SentenceExtraction> UpdatedEntities { get; set; }

    }
}

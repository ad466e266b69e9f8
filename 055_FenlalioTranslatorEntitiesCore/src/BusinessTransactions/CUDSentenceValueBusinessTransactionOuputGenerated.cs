using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Only created and updated values are returned; a list is null when none of that kind was
    /// sent.
    /// </summary>
    public class CUDSentenceValueBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created entities.
        /// </summary>
        public CustomList<SentenceValue> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated entities.
        /// </summary>
        public CustomList<SentenceValue> UpdatedEntities { get; set; }

    }
}

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Deleted ids are not echoed back; only created and updated entities are returned.
    /// </summary>
    public class CUDSentenceBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created entities.
        /// </summary>
        public CustomList<Sentence> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated entities.
        /// </summary>
        public CustomList<Sentence> UpdatedEntities { get; set; }

    }
}

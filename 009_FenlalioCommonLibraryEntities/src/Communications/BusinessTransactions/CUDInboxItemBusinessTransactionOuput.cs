using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Filled only after a successful Save. Each list is null, never empty, when the matching input
    /// list was null or empty.
    /// </summary>
    public class CUDInboxItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InboxItem created.
        /// </summary>
        public CustomList<InboxItem> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InboxItem updated.
        /// </summary>
        public CustomList<InboxItem> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the transaction's Output type.
    /// </summary>
    public class CUDInboxItemBusinessTransactionOuput : CUDInboxItemBusinessTransactionOuputGenerated
    {
    }
}

using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Filled only after Save succeeds. Each list is null rather than empty when the matching input
    /// list had no items.
    /// </summary>
    public class CUDInvitationNoticeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InvitationNotice created.
        /// </summary>
        public CustomList<InvitationNotice> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InvitationNotice updated.
        /// </summary>
        public CustomList<InvitationNotice> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the transaction's Output type.
    /// </summary>
    public class CUDInvitationNoticeBusinessTransactionOuput : CUDInvitationNoticeBusinessTransactionOuputGenerated
    {
    }
}

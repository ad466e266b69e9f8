using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Holds the change sets for one run. Any list may be null or empty, and that set is then
    /// skipped. EntitiesToDelete carries ids only, which need not appear in the other lists.
    /// </summary>
    public class CUDInvitationNoticeBusinessTransactionInputGenerated
    {
        #region Attributes

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InvitationNotice to create.
        /// </summary>
        public CustomList<InvitationNotice> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InvitationNotice to update.
        /// </summary>
        public CustomList<InvitationNotice> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets list of entity ids of type CommonLibrary.EntitiesBase.Communications.InvitationNotice to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty subclass that the transaction's Input property is typed to, kept apart from the
    /// generated members.
    /// </summary>
    public class CUDInvitationNoticeBusinessTransactionInput : CUDInvitationNoticeBusinessTransactionInputGenerated
    {
    }


}

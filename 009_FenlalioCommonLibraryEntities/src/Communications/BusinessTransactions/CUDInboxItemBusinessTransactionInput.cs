using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Holds the three change sets for one run. Each list may be null or empty, and that set is
    /// then skipped. Ids in EntitiesToDelete need no matching entity in the other lists.
    /// </summary>
    public class CUDInboxItemBusinessTransactionInputGenerated
    {
        #region Attributes

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InboxItem to create.
        /// </summary>
        public CustomList<InboxItem> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InboxItem to update.
        /// </summary>
        public CustomList<InboxItem> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets list of entity ids of type CommonLibrary.EntitiesBase.Communications.InboxItem to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty subclass that the transaction's Input property is typed to, kept apart from the
    /// generated members.
    /// </summary>
    public class CUDInboxItemBusinessTransactionInput : CUDInboxItemBusinessTransactionInputGenerated
    {
    }


}

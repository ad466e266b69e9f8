using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Holds the three change sets for one run. A null or empty list means that kind of change is
    /// skipped. Delete entries are ids, not entities.
    /// </summary>
    public class CUDInterestNoticeBusinessTransactionInputGenerated
    {
        #region Attributes

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InterestNotice to create.
        /// </summary>
        public CustomList<InterestNotice> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InterestNotice to update.
        /// </summary>
        public CustomList<InterestNotice> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets list of entity ids of type CommonLibrary.EntitiesBase.Communications.InterestNotice to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty subclass that the transaction's Input property is typed to, kept apart from the
    /// generated members.
    /// </summary>
    public class CUDInterestNoticeBusinessTransactionInput : CUDInterestNoticeBusinessTransactionInputGenerated
    {
    }


}

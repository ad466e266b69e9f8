using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Filled only after Save succeeds. Each list is null, not empty, when the matching input list
    /// was null or empty.
    /// </summary>
    public class CUDInterestNoticeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InterestNotice created.
        /// </summary>
        public CustomList<InterestNotice> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.InterestNotice updated.
        /// </summary>
        public CustomList<InterestNotice> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the transaction's Output type.
    /// </summary>
    public class CUDInterestNoticeBusinessTransactionOuput : CUDInterestNoticeBusinessTransactionOuputGenerated
    {
    }
}

using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Holds the change sets for one run. Any list may be null or empty and is then skipped.
    /// EntitiesToDelete holds ids, not entities.
    /// </summary>
    public class CUDMailContactBusinessTransactionInputGenerated
    {
        #region Attributes

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailContact to create.
        /// </summary>
        public CustomList<MailContact> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailContact to update.
        /// </summary>
        public CustomList<MailContact> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets list of entity ids of type CommonLibrary.EntitiesBase.Communications.MailContact to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty subclass that the transaction's Input property is typed to, kept apart from the
    /// generated members.
    /// </summary>
    public class CUDMailContactBusinessTransactionInput : CUDMailContactBusinessTransactionInputGenerated
    {
    }


}

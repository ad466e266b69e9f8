using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Filled only after Save succeeds. Each list is null rather than empty when its matching input
    /// list was null or empty.
    /// </summary>
    public class CUDMailContactBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailContact created.
        /// </summary>
        public CustomList<MailContact> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailContact updated.
        /// </summary>
        public CustomList<MailContact> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the transaction's Output type.
    /// </summary>
    public class CUDMailContactBusinessTransactionOuput : CUDMailContactBusinessTransactionOuputGenerated
    {
    }
}

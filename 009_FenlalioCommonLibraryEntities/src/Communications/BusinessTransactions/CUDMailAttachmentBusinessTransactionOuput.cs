using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Filled only after a successful Save. Each list is null, not empty, when its input list was
    /// null or empty.
    /// </summary>
    public class CUDMailAttachmentBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailAttachment created.
        /// </summary>
        public CustomList<MailAttachment> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailAttachment updated.
        /// </summary>
        public CustomList<MailAttachment> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Empty subclass used as the transaction's Output type.
    /// </summary>
    public class CUDMailAttachmentBusinessTransactionOuput : CUDMailAttachmentBusinessTransactionOuputGenerated
    {
    }
}

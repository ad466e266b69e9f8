using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// Holds the three change sets for one run. Null or empty lists are skipped. Deletes are given
    /// as ids, so no loaded entity is needed to remove a record.
    /// </summary>
    public class CUDMailAttachmentBusinessTransactionInputGenerated
    {
        #region Attributes

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailAttachment to create.
        /// </summary>
        public CustomList<MailAttachment> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets list of entities of type CommonLibrary.EntitiesBase.Communications.MailAttachment to update.
        /// </summary>
        public CustomList<MailAttachment> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets list of entity ids of type CommonLibrary.EntitiesBase.Communications.MailAttachment to remove.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty subclass that the transaction's Input property is typed to, kept apart from the
    /// generated members.
    /// </summary>
    public class CUDMailAttachmentBusinessTransactionInput : CUDMailAttachmentBusinessTransactionInputGenerated
    {
    }


}

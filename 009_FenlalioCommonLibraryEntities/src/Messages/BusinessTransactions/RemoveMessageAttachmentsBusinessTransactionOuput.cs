/*
 * Result data for removing attachments from a message.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class RemoveMessageAttachmentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Attachments re-read after removal, or null when the state check rejected the request.
        /// </summary>
        public CustomList<Document> MessageAttachments { get; set; }

        /// <summary>
        /// False only when the state check rejected the request.
        /// </summary>
        public Boolean Success { get; set; }

        /// <summary>
        /// Translated error text, set only alongside Success false.
        /// </summary>
        public String ErrorMessage { get; set; }
    }

    public class RemoveMessageAttachmentsBusinessTransactionOuput : RemoveMessageAttachmentsBusinessTransactionOuputGenerated
    {
        public RemoveMessageAttachmentsBusinessTransactionOuput()
        {
        }
    }
}

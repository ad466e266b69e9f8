/*
 * Request data for removing attachments from a message.
 */
using System;
using CommonLibrarySentences = Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonLibrarySentences;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class RemoveMessageAttachmentsBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Message id used both to load the message and to list its current attachments.
        /// </summary>
        public long Message { get; set; }

        /// <summary>
        /// Only each document's UniqueIdentifier is used, to match it against the message's real
        /// attachments.
        /// </summary>
        public CustomList<Document> Attachments { get; set; }

        /// <summary>
        /// Only true enables the None/Draft state check; null and false skip it.
        /// </summary>
        public Boolean? NeedToCheckMessageState { get; set; }

    }

    public class RemoveMessageAttachmentsBusinessTransactionInput : RemoveMessageAttachmentsBusinessTransactionInputGenerated
    {
        public RemoveMessageAttachmentsBusinessTransactionInput()
        {
        }
    }
}

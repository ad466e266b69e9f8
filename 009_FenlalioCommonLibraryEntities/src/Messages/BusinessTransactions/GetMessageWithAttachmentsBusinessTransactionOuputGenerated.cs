/*
 * Generated half of the output class, extending BusinessTransactionOutput with a Message entity
 * and its attachments.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using Fenlalio.CommonLibrary.Entities;
	
	using Fenlalio.CommonLibrary.Collections;
	
	using Fenlalio.CommonLibrary.Common;
	
	using Fenlalio.CommonLibrary.BusinessTransactions;
	
	public partial class GetMessageWithAttachmentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Message Message { get; set; }
    
        /// <summary>
        /// Attachments are Document entities from the Documents namespace, held in a CustomList
        /// apart from the Message itself.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document> MessageAttachments { get; set; }
    }
}

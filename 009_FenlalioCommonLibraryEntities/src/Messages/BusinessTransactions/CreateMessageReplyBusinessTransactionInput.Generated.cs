/*
 * Holds the reply request: the original message, the company and user codes for the sender,
 * whether attachments are enabled, and whether this is reply-all. For reply-all it also holds the
 * recipient list. The recipient group is an optional integer cast to an enum.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CreateMessageReplyBusinessTransactionInputGenerated 
	{
        public Message OriginalMessage { get; set; }
		public string CompanyCode { get; set; }
		public string UserCode { get; set; }
		public string SignedByUserCode { get; set; }
        public bool EnableAttachments { get; set; }
        public bool? ReplyAll { get; set; }
		public CustomList<MessageRecipient> MessageRecipients { get; set; }
		public Int32? MessageRecipientsGroup { get; set; }
		
		public CreateMessageReplyBusinessTransactionInputGenerated()
		{
		}
	}
}

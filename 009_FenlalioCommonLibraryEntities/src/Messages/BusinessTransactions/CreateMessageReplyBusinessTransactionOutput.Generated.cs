/*
 * Holds the reply's result: the new message's UniqueIdentifier and Id, and the type of the message
 * box it was created in.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CreateMessageReplyBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public Guid MessageUniqueIdentifier { get; set; }
		public MessageBoxTypeEnum MessageBoxType { get; set; }
		public Int64 MessageId { get; set; }
		
		public CreateMessageReplyBusinessTransactionOuputGenerated()
		{
		}
	}
}

/*
 * This is the concrete reply result created at the start of execution; it declares no members of
 * its own.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CreateMessageReplyBusinessTransactionOuput : CreateMessageReplyBusinessTransactionOuputGenerated
	{
		public CreateMessageReplyBusinessTransactionOuput() 
		{
		}
	}
}

/*
 * Input type for the message template deactivation transaction. It adds nothing to its base type,
 * and its constructor sets no state.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateDeactivateBusinessTransactionInput : MessageTemplateDeactivateBusinessTransactionInputGenerated
	{
		public MessageTemplateDeactivateBusinessTransactionInput()
		{
		}
	}
}

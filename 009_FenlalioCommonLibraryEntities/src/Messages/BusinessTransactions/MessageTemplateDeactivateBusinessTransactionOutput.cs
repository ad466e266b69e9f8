/*
 * Output types for the message template deactivation transaction: a base layer over
 * BusinessTransactionOutput and a subclass over that layer. Neither adds members, so any result
 * data comes from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public MessageTemplateDeactivateBusinessTransactionOuputGenerated ()
		{
		}    
	}
	public class MessageTemplateDeactivateBusinessTransactionOuput : MessageTemplateDeactivateBusinessTransactionOuputGenerated
	{
		public MessageTemplateDeactivateBusinessTransactionOuput()
		{
		}
	}
}

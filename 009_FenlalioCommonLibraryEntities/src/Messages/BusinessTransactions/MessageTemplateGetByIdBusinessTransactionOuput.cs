/*
 * Result types for the get-by-id message template transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Holds whatever GetById returned for the requested id. It is null until ExecuteInternal
		/// assigns it.
		/// </summary>
		public MessageTemplate QueryResult { get; set; }
    }
    
	public class MessageTemplateGetByIdBusinessTransactionOuput : MessageTemplateGetByIdBusinessTransactionOuputGenerated
	{
		public MessageTemplateGetByIdBusinessTransactionOuput()
		{
		}
	}
}

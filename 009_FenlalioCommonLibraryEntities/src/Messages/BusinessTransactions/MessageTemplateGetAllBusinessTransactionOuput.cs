/*
 * Result types for the get-all message template transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Holds the MessageTemplate list the repository returned. It stays null until
		/// ExecuteInternal assigns it on a freshly created output.
		/// </summary>
		public CustomList<MessageTemplate> QueryResult { get; set; }
    }
    
	public class MessageTemplateGetAllBusinessTransactionOuput : MessageTemplateGetAllBusinessTransactionOuputGenerated
	{
		public MessageTemplateGetAllBusinessTransactionOuput()
		{
		}
	}
}

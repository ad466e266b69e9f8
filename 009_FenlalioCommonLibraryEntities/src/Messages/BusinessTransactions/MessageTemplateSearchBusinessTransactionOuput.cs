/*
 * Result types for the message template search.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Rows returned by MessageTemplateSearch. The list stays null until ExecuteInternal
		/// assigns it.
		/// </summary>
		public CustomList<MessageTemplateSearchQueryResultSet> QueryResult { get; set; }
    }
    
	public class MessageTemplateSearchBusinessTransactionOuput : MessageTemplateSearchBusinessTransactionOuputGenerated
	{
		public MessageTemplateSearchBusinessTransactionOuput()
		{
		}
	}
}

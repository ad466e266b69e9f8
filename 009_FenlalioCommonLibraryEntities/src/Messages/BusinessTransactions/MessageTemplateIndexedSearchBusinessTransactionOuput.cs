/*
 * Result types for the indexed message template search.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Result rows returned by MessageTemplateIndexedSearch. The list is null until
		/// ExecuteInternal assigns it.
		/// </summary>
		public CustomList<MessageTemplateIndexedSearchQueryResultSet> QueryResult { get; set; }
    }
    
	public class MessageTemplateIndexedSearchBusinessTransactionOuput : MessageTemplateIndexedSearchBusinessTransactionOuputGenerated
	{
		public MessageTemplateIndexedSearchBusinessTransactionOuput()
		{
		}
	}
}

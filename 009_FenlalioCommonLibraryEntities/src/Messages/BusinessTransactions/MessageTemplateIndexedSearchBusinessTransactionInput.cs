/*
 * Request data for the indexed message template search.
 */
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateIndexedSearchBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Query parameters passed unchanged to MessageTemplateIndexedSearch; ExecuteInternal adds
		/// no defaults or validation.
		/// </summary>
		public MessageTemplateIndexedSearchQueryParameters QueryParameters { get; set; }
    }
	
	public class MessageTemplateIndexedSearchBusinessTransactionInput : MessageTemplateIndexedSearchBusinessTransactionInputGenerated
	{
		public MessageTemplateIndexedSearchBusinessTransactionInput()
		{
		}
	}
}

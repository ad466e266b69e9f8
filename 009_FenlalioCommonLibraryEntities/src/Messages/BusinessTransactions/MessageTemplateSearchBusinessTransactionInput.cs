/*
 * Request data for the message template search.
 */
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateSearchBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Query parameters passed unchanged to MessageTemplateSearch; no validation or defaults
		/// are applied here.
		/// </summary>
		public MessageTemplateSearchQueryParameters QueryParameters { get; set; }
    }
	
	public class MessageTemplateSearchBusinessTransactionInput : MessageTemplateSearchBusinessTransactionInputGenerated
	{
		public MessageTemplateSearchBusinessTransactionInput()
		{
		}
	}
}

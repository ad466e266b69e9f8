/*
 * Request data for the get-by-id message template transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateGetByIdBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Identifier passed to the repository's GetById. It is 0 unless the caller sets it.
		/// </summary>
		public Int64 Id {get; set;}
		/// <summary>
		/// Optional flag forwarded unchanged along with Id.
		/// </summary>
		public Boolean? GetAuditFields { get; set; }
    }
	
	public class MessageTemplateGetByIdBusinessTransactionInput : MessageTemplateGetByIdBusinessTransactionInputGenerated
	{
		public MessageTemplateGetByIdBusinessTransactionInput()
		{
		}
	}
}

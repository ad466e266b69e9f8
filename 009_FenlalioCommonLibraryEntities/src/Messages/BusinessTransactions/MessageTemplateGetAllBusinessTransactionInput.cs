/*
 * Request data for the get-all message template transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageTemplateGetAllBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Nullable flag handed unchanged to the repository's GetAll, so leaving it null passes
		/// null through.
		/// </summary>
		public Boolean? GetAuditFields { get; set; }
    }
	
	public class MessageTemplateGetAllBusinessTransactionInput : MessageTemplateGetAllBusinessTransactionInputGenerated
	{
		public MessageTemplateGetAllBusinessTransactionInput()
		{
		}
	}
}

/*
 * Defines the request and response shapes for fetching every message box owner. The input carries
 * only a nullable audit-fields flag, and the output adds a list of owners to the shared business
 * transaction output fields.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class MessageBoxOwnerGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}

	public class MessageBoxOwnerGetAllBusinessTransactionInput : MessageBoxOwnerGetAllBusinessTransactionInputGenerated
	{
	}

	public class MessageBoxOwnerGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Collections.CustomList<MessageBoxOwner> QueryResult { get; set; }
	}

	public class MessageBoxOwnerGetAllBusinessTransactionOuput : MessageBoxOwnerGetAllBusinessTransactionOuputGenerated
	{
	}

}

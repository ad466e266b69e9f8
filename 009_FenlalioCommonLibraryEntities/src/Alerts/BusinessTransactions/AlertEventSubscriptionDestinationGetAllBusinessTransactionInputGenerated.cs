/*
 * Input for the destination GetAll transaction, holding only an optional audit-fields flag.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
	public class AlertEventSubscriptionDestinationGetAllBusinessTransactionInputGenerated
	{
	
	public System.Nullable<bool> GetAuditFields { get; set; }
	}
}

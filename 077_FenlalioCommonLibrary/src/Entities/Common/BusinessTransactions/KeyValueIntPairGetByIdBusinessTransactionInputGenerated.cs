/*
 * Parameters for the by-id lookup: the long Id to find and an optional audit-fields flag that
 * stays null unless set.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValueIntPairGetByIdBusinessTransactionInputGenerated
	{
	public 	long Id  { get; set; }
		
		public Boolean? GetAuditFields { get; set; }
	}
}

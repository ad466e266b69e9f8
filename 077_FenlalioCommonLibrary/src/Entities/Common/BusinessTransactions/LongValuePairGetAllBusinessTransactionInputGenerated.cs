/*
 * Optional audit-fields flag for the get-all call, left null when the caller does not set it.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongValuePairGetAllBusinessTransactionInputGenerated
	{
				public Boolean? GetAuditFields { get; set; }
	}
}

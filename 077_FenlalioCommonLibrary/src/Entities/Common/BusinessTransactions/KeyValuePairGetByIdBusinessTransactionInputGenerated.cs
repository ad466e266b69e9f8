/*
 * Lookup parameters: Id defaults to 0 when never set, and GetAuditFields defaults to null.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetByIdBusinessTransactionInputGenerated
	{
	public 	long Id  { get; set; }
		
		public Boolean? GetAuditFields { get; set; }
	}
}

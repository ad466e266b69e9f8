/*
 * By-id parameters: Id is a long that defaults to 0, and GetAuditFields defaults to null.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongGetByIdBusinessTransactionInputGenerated
	{
	public 	long Id  { get; set; }
		
		public Boolean? GetAuditFields { get; set; }
	}
}

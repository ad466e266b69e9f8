using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Data.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Lookup parameters: the record id and the audit-field flag.
	/// </summary>
	public class LongGetByIdBusinessTransactionInputGenerated
	{
	public 	long Id  { get; set; }
		
		public Boolean? GetAuditFields { get; set; }
	}
}

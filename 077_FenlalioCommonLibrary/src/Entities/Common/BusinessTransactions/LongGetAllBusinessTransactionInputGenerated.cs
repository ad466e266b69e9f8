using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Data.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// The only parameter is whether to load audit fields.
	/// </summary>
	public class LongGetAllBusinessTransactionInputGenerated
	{
				public Boolean? GetAuditFields { get; set; }
	}
}

/*
 * Get-all input; GetAuditFields is passed unchanged, possibly null, to GetAll.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}
}

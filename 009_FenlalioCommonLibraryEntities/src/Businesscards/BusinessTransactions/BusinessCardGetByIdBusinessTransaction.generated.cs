/*
 * Get-by-id input; Id is not nullable, so an unset Id is sent as 0.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
	}
}

/*
 * Holds the id to look up and an optional audit-fields flag for the PlatformExternalItem get-by-id
 * query.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemGetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
		
		/// <summary>
		/// Nullable, and passed to the repository as it is, null included.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
}

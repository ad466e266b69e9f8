/*
 * Holds the id to look up and an optional audit-fields flag for the integration-errors get-by-id
 * query.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	/// <summary>
	/// Extension point for the integration-errors get-by-id output; the result field is inherited.
	/// </summary>
	public class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
		
		public bool? GetAuditFields { get; set; }
	}
}

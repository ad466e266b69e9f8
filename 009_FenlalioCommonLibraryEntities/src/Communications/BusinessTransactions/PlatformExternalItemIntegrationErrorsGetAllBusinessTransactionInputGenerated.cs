/*
 * Carries only the optional audit-fields flag for the integration-errors get-all query.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionInputGenerated
	{		
		/// <summary>
		/// Nullable, and handed to GetAll as it is, so null reaches the repository.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
}

/*
 * Carries the company code and an optional audit-field flag into the lookup of service direct
 * invitation configurations, whose matches come back in the output's QueryResult list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Input of the BusinessTransaction
	/// </summary>
	public partial class GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInputGenerated
	{
		public string CompanyCode
		{
			get; set;
		}

		/// <summary>
		/// Nullable, so a request that leaves the flag unset stays distinct from an explicit false.
		/// </summary>
		public bool? GetAuditFields
		{
			get; set;
		}
	}
}

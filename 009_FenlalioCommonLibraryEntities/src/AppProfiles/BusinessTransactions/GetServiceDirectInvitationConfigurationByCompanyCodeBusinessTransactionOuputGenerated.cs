using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Output of the BusinessTransaction
	/// </summary>
	public partial class GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// A list rather than a single object, so the caller must handle zero, one or several
		/// configurations.
		/// </summary>
		public CustomList<ServiceDirectInvitationConfiguration> QueryResult
		{
			get; set;
		}
	}
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Input of the BusinessTransaction
	/// </summary>
	public partial class GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput : GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInputGenerated
	{
	}
}

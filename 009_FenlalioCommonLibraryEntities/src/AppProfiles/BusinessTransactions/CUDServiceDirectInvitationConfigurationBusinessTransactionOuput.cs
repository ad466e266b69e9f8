namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Output bag for the Business Transaction "CUDServiceDirectInvitationConfigurationBusinessTransaction".
	/// </summary>
    public class CUDServiceDirectInvitationConfigurationBusinessTransactionOuput : CUDServiceDirectInvitationConfigurationBusinessTransactionOuputGenerated
    {
    }
}

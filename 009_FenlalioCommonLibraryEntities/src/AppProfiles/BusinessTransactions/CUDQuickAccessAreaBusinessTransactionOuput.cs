namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Output bag for the Business Transaction "CUDQuickAccessAreaBusinessTransaction".
	/// </summary>
    public class CUDQuickAccessAreaBusinessTransactionOuput : CUDQuickAccessAreaBusinessTransactionOuputGenerated
    {
    }
}

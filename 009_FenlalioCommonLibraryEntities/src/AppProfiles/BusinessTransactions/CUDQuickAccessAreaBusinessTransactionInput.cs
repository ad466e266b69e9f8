namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Input bag for the Business Transaction "CUDQuickAccessAreaBusinessTransaction".
	/// </summary>
    public class CUDQuickAccessAreaBusinessTransactionInput : CUDQuickAccessAreaBusinessTransactionInputGenerated
    {
    }
}

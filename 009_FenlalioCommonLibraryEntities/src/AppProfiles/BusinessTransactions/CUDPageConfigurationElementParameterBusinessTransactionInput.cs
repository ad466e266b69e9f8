namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Input bag for the Business Transaction "CUDPageConfigurationElementParameterBusinessTransaction".
	/// </summary>
    public class CUDPageConfigurationElementParameterBusinessTransactionInput : CUDPageConfigurationElementParameterBusinessTransactionInputGenerated
    {
    }
}

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Output bag for the Business Transaction "CUDPlatformResourceMetaActionBusinessTransaction".
	/// </summary>
    public class CUDPlatformResourceMetaActionBusinessTransactionOuput : CUDPlatformResourceMetaActionBusinessTransactionOuputGenerated
    {
    }
}

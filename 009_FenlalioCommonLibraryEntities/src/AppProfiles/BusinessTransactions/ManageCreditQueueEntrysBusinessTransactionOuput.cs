namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Output of the BusinessTransaction
	/// </summary>
	public partial class ManageCreditQueueEntrysBusinessTransactionOuput : ManageCreditQueueEntrysBusinessTransactionOuputGenerated
	{
	}
}

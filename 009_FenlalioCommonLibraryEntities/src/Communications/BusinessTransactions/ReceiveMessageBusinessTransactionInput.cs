namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Extension point for the receive-message input; all its fields are inherited.
	/// </summary>
	public class ReceiveMessageBusinessTransactionInput : ReceiveMessageBusinessTransactionInputGenerated
	{
	}
}

/*
 * Extension point for the receive-message output; the acknowledgement flag is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class ReceiveMessageBusinessTransactionOuput : ReceiveMessageBusinessTransactionOuputGenerated
	{
	}
}

/*
 * Holds the delivery acknowledgement flag, which ReceiveMessageBusinessTransaction sets to true
 * after saving.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class ReceiveMessageBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public bool DeliveryAcknowledge { get; set; }
	}
}

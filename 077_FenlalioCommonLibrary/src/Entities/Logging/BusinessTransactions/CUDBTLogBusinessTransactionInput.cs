/*
 * Concrete input type for the BTLog transaction, adding nothing to its base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDBTLogBusinessTransactionInput : CUDBTLogBusinessTransactionInputGenerated
	{
		public CUDBTLogBusinessTransactionInput()
		{
		}
	}
}

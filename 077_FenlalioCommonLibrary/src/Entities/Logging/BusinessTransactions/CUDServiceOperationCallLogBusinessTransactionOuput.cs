/*
 * Concrete output type for the ServiceOperationCallLog transaction, adding nothing to its base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDServiceOperationCallLogBusinessTransactionOuput : CUDServiceOperationCallLogBusinessTransactionOuputGenerated
	{
		public CUDServiceOperationCallLogBusinessTransactionOuput()
		{
		}
	}
}

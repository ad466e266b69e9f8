/*
 * Concrete input type for the StoredProcedureLog transaction, adding nothing to its base.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDStoredProcedureLogBusinessTransactionInput : CUDStoredProcedureLogBusinessTransactionInputGenerated
	{
		public CUDStoredProcedureLogBusinessTransactionInput()
		{
		}
	}
}

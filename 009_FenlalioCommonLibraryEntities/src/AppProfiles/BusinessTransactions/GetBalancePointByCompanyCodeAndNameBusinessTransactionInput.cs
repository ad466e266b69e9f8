/*
 * Adds only an empty constructor to the generated input for the balance-point lookup by company
 * and queue.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByCompanyCodeAndNameBusinessTransactionInput : GetBalancePointByCompanyCodeAndNameBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointByCompanyCodeAndNameBusinessTransactionInput()
        {
		}

		#endregion
    }
}

/*
 * Adds only an empty constructor to the generated input for the balance-point provider lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointProviderByCompanyCodeBusinessTransactionInput : GetBalancePointProviderByCompanyCodeBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointProviderByCompanyCodeBusinessTransactionInput()
        {
		}

		#endregion
    }
}

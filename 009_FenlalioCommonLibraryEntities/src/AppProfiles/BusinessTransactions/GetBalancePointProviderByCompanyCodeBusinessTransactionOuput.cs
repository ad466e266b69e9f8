/*
 * Concrete output type for the balance-point provider lookup. It adds only an empty constructor to
 * the generated output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointProviderByCompanyCodeBusinessTransactionOuput : GetBalancePointProviderByCompanyCodeBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointProviderByCompanyCodeBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

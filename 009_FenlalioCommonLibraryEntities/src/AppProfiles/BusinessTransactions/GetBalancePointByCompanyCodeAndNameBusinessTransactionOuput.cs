/*
 * Concrete output type for the balance-point lookup by company and queue. It adds only an empty
 * constructor to the generated output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput : GetBalancePointByCompanyCodeAndNameBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

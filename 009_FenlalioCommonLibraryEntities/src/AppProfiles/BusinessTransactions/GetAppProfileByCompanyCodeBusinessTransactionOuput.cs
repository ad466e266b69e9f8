/*
 * Concrete output type for the company-code profile lookup. It adds only an empty constructor to
 * the generated output and its QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetAppProfileByCompanyCodeBusinessTransactionOuput : GetAppProfileByCompanyCodeBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetAppProfileByCompanyCodeBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

/*
 * Concrete output type for the company-code and description filter. It adds only an empty
 * constructor to its generated QueryResult holder.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput : GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

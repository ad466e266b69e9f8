/*
 * Adds only an empty constructor to the generated input for the company-code and description
 * filter.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput : GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput()
        {
		}

		#endregion
    }
}

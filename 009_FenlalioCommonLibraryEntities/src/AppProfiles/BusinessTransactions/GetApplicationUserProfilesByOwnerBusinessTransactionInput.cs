/*
 * Adds only an empty constructor to the generated owner-lookup input, whose seven properties feed
 * the repository call.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesByOwnerBusinessTransactionInput : GetApplicationUserProfilesByOwnerBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetApplicationUserProfilesByOwnerBusinessTransactionInput()
        {
		}

		#endregion
    }
}

/*
 * Concrete output type for the owner lookup. It adds only an empty constructor to the generated
 * output holding QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetApplicationUserProfilesByOwnerBusinessTransactionOuput : GetApplicationUserProfilesByOwnerBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetApplicationUserProfilesByOwnerBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

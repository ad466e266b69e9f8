/*
 * Carries the ids of the profiles to delete. ExecuteInternal iterates the list without a null
 * check, so callers must set it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ApplicationUserProfileDeleteBusinessTransactionInputGenerated
    {
	    public CustomList<long> LifOfApplicationProfilesIdsToDelete { get; set; }
    } 
}

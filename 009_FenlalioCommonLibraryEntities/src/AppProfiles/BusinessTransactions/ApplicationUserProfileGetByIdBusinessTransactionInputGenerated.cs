/*
 * Identifies the profile to fetch and says whether audit fields come with it; both values are
 * passed straight to the repository.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ApplicationUserProfileGetByIdBusinessTransactionInputGenerated
    {
	public long Id { get; set; }
	public bool? GetAuditFields { get; set; }
    } 
}

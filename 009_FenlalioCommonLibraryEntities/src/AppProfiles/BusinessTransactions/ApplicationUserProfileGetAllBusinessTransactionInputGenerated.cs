/*
 * Holds the single audit-field option for the get-all query, passed to the repository as is, null
 * included.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ApplicationUserProfileGetAllBusinessTransactionInputGenerated
    {
	public bool? GetAuditFields { get; set; }
    } 
}

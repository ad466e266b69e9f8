/*
 * The only option for the edit-mode get-all query; a null value is passed to the repository
 * unchanged.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ApplicationUserProfileEditModeGetAllBusinessTransactionInputGenerated
    {
	public bool? GetAuditFields { get; set; }
    } 
}

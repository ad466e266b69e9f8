/*
 * Wraps the one query-parameter object that the transaction passes unchanged to the repository;
 * nothing here checks it for null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInputGenerated
    {
	public Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters QueryParameters { get; set; }
    } 
}

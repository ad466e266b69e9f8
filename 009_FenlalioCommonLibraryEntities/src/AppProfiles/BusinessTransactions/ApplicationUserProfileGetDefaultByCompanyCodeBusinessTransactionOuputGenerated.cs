/*
 * Holds the list of result-set rows that the default-by-company-code transaction gets from the
 * repository on each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
	public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> QueryResult { get; set; }
    } 
}

/*
 * Holds the single application user profile returned by the repository's GetById on each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileGetByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
	public Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile QueryResult { get; set; }
    } 
}

/*
 * Holds the list of edit-mode profiles that the get-all transaction assigns from the repository on
 * each run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileEditModeGetAllBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
	public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode> QueryResult { get; set; }
    } 
}

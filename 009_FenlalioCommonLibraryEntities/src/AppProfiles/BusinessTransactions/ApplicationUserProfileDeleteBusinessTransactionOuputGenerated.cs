/*
 * Holds the single flag that the delete transaction sets to true once its id list has been
 * processed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileDeleteBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
	public bool IsToResetMyApplicationProfile { get; set; }
    } 
}

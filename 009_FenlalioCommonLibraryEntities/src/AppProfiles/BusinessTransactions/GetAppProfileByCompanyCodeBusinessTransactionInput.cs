/*
 * Adds only an empty constructor to the generated input, whose CompanyCode and GetAuditFields the
 * lookup forwards to the repository.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetAppProfileByCompanyCodeBusinessTransactionInput : GetAppProfileByCompanyCodeBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetAppProfileByCompanyCodeBusinessTransactionInput()
        {
		}

		#endregion
    }
}

/*
 * Adds only an empty constructor to the generated multi-company resource input.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetByCompaniesCodesBusinessTransactionInput : GetByCompaniesCodesBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetByCompaniesCodesBusinessTransactionInput()
        {
		}

		#endregion
    }
}

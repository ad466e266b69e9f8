/*
 * Concrete output type for the multi-company resource lookup. It adds only an empty constructor to
 * the generated output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetByCompaniesCodesBusinessTransactionOuput : GetByCompaniesCodesBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetByCompaniesCodesBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

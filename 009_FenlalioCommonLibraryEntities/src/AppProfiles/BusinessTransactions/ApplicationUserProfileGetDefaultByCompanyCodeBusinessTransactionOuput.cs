/*
 * Output type for the default-by-company-code query; its result-set list comes from the generated
 * base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
   	public class ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuput : ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuputGenerated
	{
	}
}

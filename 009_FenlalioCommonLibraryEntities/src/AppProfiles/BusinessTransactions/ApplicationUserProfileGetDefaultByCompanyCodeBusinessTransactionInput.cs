/*
 * Input type for the default-by-company-code query; the parameter object comes from its generated
 * base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
   	public class ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInput : ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionInputGenerated
	{
	}
}

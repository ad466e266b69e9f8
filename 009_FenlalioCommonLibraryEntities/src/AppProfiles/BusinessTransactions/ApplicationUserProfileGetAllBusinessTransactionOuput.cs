/*
 * Output type for the profile get-all query; its result list comes from the generated base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
   	public class ApplicationUserProfileGetAllBusinessTransactionOuput : ApplicationUserProfileGetAllBusinessTransactionOuputGenerated
	{
	}
}

/*
 * Input type for the delete transaction; the id list lives in its generated base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
   	public class ApplicationUserProfileDeleteBusinessTransactionInput : ApplicationUserProfileDeleteBusinessTransactionInputGenerated
	{
	}
}

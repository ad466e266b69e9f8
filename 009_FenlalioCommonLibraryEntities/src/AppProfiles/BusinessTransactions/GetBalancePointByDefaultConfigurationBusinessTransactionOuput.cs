/*
 * Concrete output type for the default-configuration lookup. It adds only an empty constructor to
 * the generated output holding one result set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByDefaultConfigurationBusinessTransactionOuput : GetBalancePointByDefaultConfigurationBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointByDefaultConfigurationBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

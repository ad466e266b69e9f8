/*
 * Adds only an empty constructor to the generated input for the default-configuration lookup.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class GetBalancePointByDefaultConfigurationBusinessTransactionInput : GetBalancePointByDefaultConfigurationBusinessTransactionInputGenerated
    {
		#region Constructors (Extended)

        public GetBalancePointByDefaultConfigurationBusinessTransactionInput()
        {
		}

		#endregion
    }
}

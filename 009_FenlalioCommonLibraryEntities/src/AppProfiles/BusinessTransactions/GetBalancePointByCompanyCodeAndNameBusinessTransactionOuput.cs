using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.PostGreScripts.Parameters;
using Fenlalio.CommonLibrary.Entities.ServiceLogic;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Editable output that is not regenerated.
    /// </summary>
    public class GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput : GetBalancePointByCompanyCodeAndNameBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// Holds no data beyond the generated result list.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

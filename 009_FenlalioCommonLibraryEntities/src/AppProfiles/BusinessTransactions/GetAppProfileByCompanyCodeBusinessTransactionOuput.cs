using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.PostGreScripts.Parameters;
using Fenlalio.CommonLibrary.Entities.ServiceLogic;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Editable output that is kept when the generator runs again.
    /// </summary>
    public class GetAppProfileByCompanyCodeBusinessTransactionOuput : GetAppProfileByCompanyCodeBusinessTransactionOuputGenerated
    {
		#region Constructors (Extended)

        /// <summary>
        /// No state beyond the generated list.
        /// </summary>
        public GetAppProfileByCompanyCodeBusinessTransactionOuput()
        {
		}
		#endregion
    }
}

/*
 * Output for the DynamicPage activate transaction. It declares no properties beyond
 * BusinessTransactionOutput, so the run returns no data.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicPageActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        #endregion        
    }

    public class DynamicPageActivateBusinessTransactionOuput : DynamicPageActivateBusinessTransactionOuputGenerated 
    {
    }
}

/*
 * Output for the DynamicItemParameter deactivate transaction. It adds no properties to
 * BusinessTransactionOutput, so the run returns no data.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        #endregion        
    }

    public class DynamicItemParameterDeactivateBusinessTransactionOuput : DynamicItemParameterDeactivateBusinessTransactionOuputGenerated 
    {
    }
}

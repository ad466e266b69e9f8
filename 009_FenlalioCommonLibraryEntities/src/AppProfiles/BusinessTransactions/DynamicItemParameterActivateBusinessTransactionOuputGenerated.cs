/*
 * Output for the DynamicItemParameter activate transaction. It declares no properties, so the
 * caller sees only what BusinessTransactionOutput itself carries.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        #endregion        
    }

    public class DynamicItemParameterActivateBusinessTransactionOuput : DynamicItemParameterActivateBusinessTransactionOuputGenerated 
    {
    }
}

/*
 * Input for the DynamicItemParameter deactivate transaction: an EntityIdListDataRecord of ids to
 * set inactive. A null value makes the run skip all work.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterDeactivateBusinessTransactionInputGenerated
    {
        #region Properties
        public EntityIdListDataRecord DynamicItemParametersToDeactivate { get; set; }
        #endregion        
    }

    public class DynamicItemParameterDeactivateBusinessTransactionInput : DynamicItemParameterDeactivateBusinessTransactionInputGenerated 
    {
    }
}

/*
 * Input for the DynamicItemParameter activate transaction: an EntityIdListDataRecord of ids to set
 * active. Leaving it null makes the transaction do nothing.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterActivateBusinessTransactionInputGenerated
    {
        #region Properties
        public EntityIdListDataRecord DynamicItemParametersToActivate { get; set; }
        #endregion        
    }

    public class DynamicItemParameterActivateBusinessTransactionInput : DynamicItemParameterActivateBusinessTransactionInputGenerated 
    {
    }
}

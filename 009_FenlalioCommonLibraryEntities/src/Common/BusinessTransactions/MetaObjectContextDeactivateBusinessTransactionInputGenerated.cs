using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDeactivate - Includes complete list of MetaObjects - Deactivate - Deactivates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextDeactivateBusinessTransactionInputGenerated
    {      
        /// <summary>
        /// Ids of the contexts to set Inactive. Null makes the transaction a no-op.
        /// </summary>
        public EntityIdListDataRecord MetaObjectContextsToDeactivate { get; set; }
        public MetaObjectContextDeactivateBusinessTransactionInputGenerated()
        {
        }
    }
}

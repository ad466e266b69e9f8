using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDeactivate - Includes complete list of MetaObjects - Deactivate - Deactivates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Carries no data of its own beyond the base output.
        /// </summary>
        public MetaObjectContextDeactivateBusinessTransactionOuputGenerated()
        {
        }
    }
}

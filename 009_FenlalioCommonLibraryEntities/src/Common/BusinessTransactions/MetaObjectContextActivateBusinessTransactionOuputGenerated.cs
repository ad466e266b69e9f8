using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextActivate - Includes complete list of MetaObjects - Activate - Activates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Carries no data of its own beyond the base output.
        /// </summary>
        public MetaObjectContextActivateBusinessTransactionOuputGenerated()
        {
        }
    }
}

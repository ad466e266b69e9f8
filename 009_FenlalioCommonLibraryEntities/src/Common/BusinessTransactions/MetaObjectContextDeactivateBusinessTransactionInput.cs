using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDeactivate - Includes complete list of MetaObjects - Deactivate - Deactivates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextDeactivateBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionInputGenerated
    {
    }
}

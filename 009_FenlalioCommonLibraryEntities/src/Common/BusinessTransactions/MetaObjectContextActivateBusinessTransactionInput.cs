using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextActivate - Includes complete list of MetaObjects - Activate - Activates the metaObjectContexts
    /// </summary>
    public class MetaObjectContextActivateBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextActivateBusinessTransactionInputGenerated
    {
    }
}

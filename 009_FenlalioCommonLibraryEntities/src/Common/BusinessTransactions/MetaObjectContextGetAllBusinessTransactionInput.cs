using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextGetAll - Includes complete list of MetaObjects - gets the metaObjectContexts
    /// </summary>
    public class MetaObjectContextGetAllBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextGetAllBusinessTransactionInputGenerated
    {
    }
}

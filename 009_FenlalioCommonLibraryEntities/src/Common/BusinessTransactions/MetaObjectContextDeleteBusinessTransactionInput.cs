using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDelete - Delete MetaObjectContext - Deletes the MetaObjectContexts by id
    /// </summary>
    public class MetaObjectContextDeleteBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeleteBusinessTransactionInputGenerated
    {
    }
}

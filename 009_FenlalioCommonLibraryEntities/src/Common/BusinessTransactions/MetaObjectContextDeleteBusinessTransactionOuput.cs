using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDelete - Delete MetaObjectContext - Deletes the MetaObjectContexts by id
    /// </summary>
    public class MetaObjectContextDeleteBusinessTransactionOuput : MetaObjectContextDeleteBusinessTransactionOuputGenerated
    {
    }
}

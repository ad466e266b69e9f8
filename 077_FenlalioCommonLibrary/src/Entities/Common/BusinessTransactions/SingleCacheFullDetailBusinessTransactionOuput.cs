using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheFullDetail OutPut
    /// </summary>
    public class SingleCacheFullDetailBusinessTransactionOuput : SingleCacheFullDetailBusinessTransactionOuputGenerated
    {
    }
}

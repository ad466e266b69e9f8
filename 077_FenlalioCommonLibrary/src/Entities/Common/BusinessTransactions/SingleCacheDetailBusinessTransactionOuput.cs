using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail OutPut
    /// </summary>
    public class SingleCacheDetailBusinessTransactionOuput : SingleCacheDetailBusinessTransactionOuputGenerated
    {
    }
}

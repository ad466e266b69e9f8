namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail Custom Input
    /// </summary>
    public class SingleCacheDetailBusinessTransactionInput : SingleCacheDetailBusinessTransactionInputGenerated
    {
   
    }
}

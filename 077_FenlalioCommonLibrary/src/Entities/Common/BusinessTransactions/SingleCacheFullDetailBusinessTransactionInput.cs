namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheFullDetail Custom Input
    /// </summary>
    public class SingleCacheFullDetailBusinessTransactionInput : SingleCacheFullDetailBusinessTransactionInputGenerated
    {
   
    }
}

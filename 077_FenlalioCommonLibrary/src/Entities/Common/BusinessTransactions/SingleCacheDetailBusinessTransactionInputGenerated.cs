namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail Custom Input
    /// </summary>
    public class SingleCacheDetailBusinessTransactionInputGenerated
    {
        /// <summary>
        /// CacheClassName
        /// </summary>
        public string CacheClassName { get; set; }

    }
}

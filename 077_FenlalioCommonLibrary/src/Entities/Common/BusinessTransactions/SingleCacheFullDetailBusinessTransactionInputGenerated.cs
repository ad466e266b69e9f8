namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheFullDetail Custom Input
    /// </summary>
    public class SingleCacheFullDetailBusinessTransactionInputGenerated
    {
        /// <summary>
        /// CacheClassName
        /// </summary>
        public string CacheClassName { get; set; }

    }
}

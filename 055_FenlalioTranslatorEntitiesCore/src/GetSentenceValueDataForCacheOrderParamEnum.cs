namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum GetSentenceValueDataForCacheOrderParamEnum {
        /// <summary>
        /// Sort by Id - Ascending
        /// </summary>
        IdASC,
        /// <summary>
        /// Sort by Id - Descending
        /// </summary>
        IdDESC
    }
}

namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum GetSentenceListByCodeOrderParamEnum {
        /// <summary>
        /// Sort by Code - Ascending
        /// </summary>
        CodeASC,
        /// <summary>
        /// Sort by Code - Descending
        /// </summary>
        CodeDESC,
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

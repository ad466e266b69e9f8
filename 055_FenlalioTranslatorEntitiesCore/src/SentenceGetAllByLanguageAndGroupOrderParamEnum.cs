namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum SentenceGetAllByLanguageAndGroupOrderParamEnum {
        /// <summary>
        /// Sort by Code - Ascending
        /// </summary>
        CodeASC,
        /// <summary>
        /// Sort by Code - Descending
        /// </summary>
        CodeDESC
    }
}

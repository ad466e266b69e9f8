namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum LanguageSearchQueryOrderParamEnum {
        /// <summary>
        /// Sort by name - Ascending
        /// </summary>
        NameASC,
        /// <summary>
        /// Sort by name - Descending
        /// </summary>
        NameDESC,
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

namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum LanguageSearchOrderParamEnum {
        /// <summary>
        /// Sort by Name - Ascending
        /// </summary>
        NameASC,
        /// <summary>
        /// Sort by Name - Descending
        /// </summary>
        NameDESC,
        /// <summary>
        /// Sort by Code - Ascending
        /// </summary>
        CodeASC,
        /// <summary>
        /// Sort by Code - Descending
        /// </summary>
        CodeDESC,
        /// <summary>
        /// Sort by VersionDate - Ascending
        /// </summary>
        VersionDateASC,
        /// <summary>
        /// Sort by VersionDate - Descending
        /// </summary>
        VersionDateDESC
    }
}

namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Sort order type 
    /// </summary>
    public enum SentenceGroupSearchOrderParamEnum {
        /// <summary>
        /// Sort by Code - Ascending
        /// </summary>
        CodeASC,
        /// <summary>
        /// Sort by Code - Descending
        /// </summary>
        CodeDESC,
        /// <summary>
        /// Sort by GroupType - Ascending
        /// </summary>
        GroupTypeASC,
        /// <summary>
        /// Sort by GroupType - Descending
        /// </summary>
        GroupTypeDESC,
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

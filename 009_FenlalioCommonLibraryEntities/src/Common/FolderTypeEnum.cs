namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// AdvancedSearch is 0, the default folder kind.
    /// </summary>
    public enum FolderTypeEnum
    {
        /// <summary>
        /// Constant (ADVANCED_SEARCH) indentifying a Folder containing advanced searches persisted as Context History
        /// </summary>
        AdvancedSearch,

        /// <summary>
        /// Constant (CUSTOM_SEARCH) indentifying a Folder containing custom searches persisted as Context History.
        /// This is used as FILTERS in an entity, not in buyer dossier or opportunity dossier
        /// </summary>
        CustomSearch
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageManagementBulkAction.
    /// </summary>
    public enum LanguageManagementBulkActionInitActionEnum
    {
        
        /// <summary>
        /// Activate means you want to activate selected languages.
        /// </summary>
        Activate = 0,
        
        /// <summary>
        /// Deactivate means you want to deactivate selected languages.
        /// </summary>
        Deactivate = 1,
        
        /// <summary>
        /// Delete means you want to delete selected languages.
        /// </summary>
        Delete = 2,
    }
}

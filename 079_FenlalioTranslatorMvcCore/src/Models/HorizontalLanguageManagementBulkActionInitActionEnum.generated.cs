namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up HorizontalLanguageManagementBulkAction.
    /// </summary>
    public enum HorizontalLanguageManagementBulkActionInitActionEnum
    {
        
        /// <summary>
        /// Activate means you want to activate selected horizontal languages.
        /// </summary>
        Activate = 0,
        
        /// <summary>
        /// Deactivate means you want to deactivate selected horizontal languages.
        /// </summary>
        Deactivate = 1,
        
        /// <summary>
        /// Delete means you want to delete selected horizontal languages.
        /// </summary>
        Delete = 2,
    }
}

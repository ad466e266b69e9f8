namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageManagementBulkAction.
    /// </summary>
    public enum LanguageManagementBulkActionPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageManagementBulkAction Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents LanguageManagementBulkAction Alternative Perspective 'Activate'.
        /// </summary>
        Activate = 1,
        
        /// <summary>
        /// Represents LanguageManagementBulkAction Alternative Perspective 'Deactivate'.
        /// </summary>
        Deactivate = 2,
        
        /// <summary>
        /// Represents LanguageManagementBulkAction Alternative Perspective 'Delete'.
        /// </summary>
        Delete = 3,
    }
}

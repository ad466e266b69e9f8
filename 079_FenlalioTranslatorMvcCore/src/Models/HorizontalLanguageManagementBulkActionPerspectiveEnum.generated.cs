namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up HorizontalLanguageManagementBulkAction.
    /// </summary>
    public enum HorizontalLanguageManagementBulkActionPerspectiveEnum
    {
        
        /// <summary>
        /// Represents HorizontalLanguageManagementBulkAction Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents HorizontalLanguageManagementBulkAction Alternative Perspective 'Activate'.
        /// </summary>
        Activate = 1,
        
        /// <summary>
        /// Represents HorizontalLanguageManagementBulkAction Alternative Perspective 'Deactivate'.
        /// </summary>
        Deactivate = 2,
        
        /// <summary>
        /// Represents HorizontalLanguageManagementBulkAction Alternative Perspective 'Delete'.
        /// </summary>
        Delete = 3,
    }
}

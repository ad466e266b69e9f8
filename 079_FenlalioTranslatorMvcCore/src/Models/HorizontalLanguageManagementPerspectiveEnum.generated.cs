namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up HorizontalLanguageManagement.
    /// </summary>
    public enum HorizontalLanguageManagementPerspectiveEnum
    {
        
        /// <summary>
        /// Represents HorizontalLanguageManagement Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents HorizontalLanguageManagement Alternative Perspective 'LastModifiedHorizontalLanguages'.
        /// </summary>
        LastModifiedHorizontalLanguages = 1,
        
        /// <summary>
        /// Represents HorizontalLanguageManagement Alternative Perspective 'AllHorizontalLanguages'.
        /// </summary>
        AllHorizontalLanguages = 2,
    }
}

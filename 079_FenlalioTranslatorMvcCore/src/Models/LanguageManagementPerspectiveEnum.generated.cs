namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageManagement.
    /// </summary>
    public enum LanguageManagementPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageManagement Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents LanguageManagement Alternative Perspective 'LastModifiedLanguages'.
        /// </summary>
        LastModifiedLanguages = 1,
        
        /// <summary>
        /// Represents LanguageManagement Alternative Perspective 'AllLanguages'.
        /// </summary>
        AllLanguages = 2,
        
        /// <summary>
        /// Represents LanguageManagement Alternative Perspective 'ActiveLanguages'.
        /// </summary>
        ActiveLanguages = 3,
        
        /// <summary>
        /// Represents LanguageManagement Alternative Perspective 'InactiveLanguages'.
        /// </summary>
        InactiveLanguages = 4,
    }
}

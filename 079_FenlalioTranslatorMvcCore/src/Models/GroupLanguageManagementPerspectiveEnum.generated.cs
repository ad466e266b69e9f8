namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up GroupLanguageManagement.
    /// </summary>
    public enum GroupLanguageManagementPerspectiveEnum
    {
        
        /// <summary>
        /// Represents GroupLanguageManagement Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents GroupLanguageManagement Alternative Perspective 'LastModifiedSentenceGroups'.
        /// </summary>
        LastModifiedSentenceGroups = 1,
        
        /// <summary>
        /// Represents GroupLanguageManagement Alternative Perspective 'AllSentenceGroups'.
        /// </summary>
        AllSentenceGroups = 2,
    }
}

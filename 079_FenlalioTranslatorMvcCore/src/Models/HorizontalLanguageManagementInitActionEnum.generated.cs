namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up HorizontalLanguageManagement.
    /// </summary>
    public enum HorizontalLanguageManagementInitActionEnum
    {
        
        /// <summary>
        /// Index means that Horizontal Language Management was opened.
        /// </summary>
        Index = 0,
    }
}

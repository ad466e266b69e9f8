namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up HorizontalLanguageEdit.
    /// </summary>
    public enum HorizontalLanguageEditInitActionEnum
    {
        
        /// <summary>
        /// Create means you want to create a new HorizontalLanguage; is triggered from HorizontalLanguageManagement.
        /// </summary>
        Create = 0,
        
        /// <summary>
        /// Update means you want to modify the current state of HorizontalLanguageEdit; is triggered from HorizontalLanguageDisplay and HorizontalLanguageManagement.
        /// </summary>
        Update = 1,
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageEdit.
    /// </summary>
    public enum LanguageEditInitActionEnum
    {
        
        /// <summary>
        /// Create means you want to create a new Language; is triggered from LanguageManagement.
        /// </summary>
        Create = 0,
        
        /// <summary>
        /// Update means you want to modify the current state of LanguageEdit; is triggered from LanguageDisplay and LanguageManagement.
        /// </summary>
        Update = 1,
    }
}

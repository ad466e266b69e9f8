namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageManagement.
    /// </summary>
    public enum LanguageManagementInitActionEnum
    {
        
        /// <summary>
        /// Index means that Language Management was opened.
        /// </summary>
        Index = 0,
    }
}

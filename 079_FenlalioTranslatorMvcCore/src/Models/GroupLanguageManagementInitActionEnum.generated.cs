namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up GroupLanguageManagement.
    /// </summary>
    public enum GroupLanguageManagementInitActionEnum
    {
        
        /// <summary>
        /// Index means that Group Language Management was opened.
        /// </summary>
        Index = 0,
    }
}

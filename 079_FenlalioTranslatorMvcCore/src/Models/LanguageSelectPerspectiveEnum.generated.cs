namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageSelect.
    /// </summary>
    public enum LanguageSelectPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageSelect Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

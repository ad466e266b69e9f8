namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageDisplay.
    /// </summary>
    public enum LanguageDisplayPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageDisplay Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

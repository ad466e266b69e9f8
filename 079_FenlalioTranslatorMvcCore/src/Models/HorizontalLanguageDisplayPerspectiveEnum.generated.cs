namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up HorizontalLanguageDisplay.
    /// </summary>
    public enum HorizontalLanguageDisplayPerspectiveEnum
    {
        
        /// <summary>
        /// Represents HorizontalLanguageDisplay Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

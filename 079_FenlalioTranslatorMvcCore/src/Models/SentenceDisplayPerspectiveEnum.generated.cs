namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up SentenceDisplay.
    /// </summary>
    public enum SentenceDisplayPerspectiveEnum
    {
        
        /// <summary>
        /// Represents SentenceDisplay Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents SentenceDisplay Alternative Perspective 'Display'.
        /// </summary>
        Display = 1,
        
        /// <summary>
        /// Represents SentenceDisplay Alternative Perspective 'DisplayGroup'.
        /// </summary>
        DisplayGroup = 2,
    }
}

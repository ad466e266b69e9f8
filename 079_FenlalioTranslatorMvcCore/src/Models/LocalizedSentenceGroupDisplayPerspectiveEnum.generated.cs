namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LocalizedSentenceGroupDisplay.
    /// </summary>
    public enum LocalizedSentenceGroupDisplayPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LocalizedSentenceGroupDisplay Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

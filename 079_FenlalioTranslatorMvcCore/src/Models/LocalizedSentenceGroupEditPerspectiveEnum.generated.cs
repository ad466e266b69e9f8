namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LocalizedSentenceGroupEdit.
    /// </summary>
    public enum LocalizedSentenceGroupEditPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LocalizedSentenceGroupEdit Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

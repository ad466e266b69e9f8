namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up HorizontalLanguageDisplay.
    /// </summary>
    public enum HorizontalLanguageDisplayInitActionEnum
    {
        
        /// <summary>
        /// Index means you want to view the current state of HorizontalLanguageDisplay; is triggered from HorizontalLanguageEdit.
        /// </summary>
        Index = 0,
    }
}

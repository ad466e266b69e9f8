namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageDisplay.
    /// </summary>
    public enum LanguageDisplayInitActionEnum
    {
        
        /// <summary>
        /// Index means you want to view the current state of LanguageDisplay; is triggered from LanguageEdit.
        /// </summary>
        Index = 0,
    }
}

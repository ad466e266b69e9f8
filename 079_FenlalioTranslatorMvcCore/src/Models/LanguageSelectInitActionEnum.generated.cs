namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageSelect.
    /// </summary>
    public enum LanguageSelectInitActionEnum
    {
        
        /// <summary>
        /// Index means that Language Select model was opened.
        /// </summary>
        Index = 0,
    }
}

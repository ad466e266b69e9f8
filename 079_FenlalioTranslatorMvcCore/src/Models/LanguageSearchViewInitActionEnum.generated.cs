namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LanguageSearchView.
    /// </summary>
    public enum LanguageSearchViewInitActionEnum
    {
        
        /// <summary>
        /// Single means choosing more than one language is not supported.
        /// </summary>
        Single = 0,
        
        /// <summary>
        /// Multiple means choosing more than one language is supported.
        /// </summary>
        Multiple = 1,
    }
}

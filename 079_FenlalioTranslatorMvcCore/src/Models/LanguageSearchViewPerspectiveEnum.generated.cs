namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageSearchView.
    /// </summary>
    public enum LanguageSearchViewPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageSearchView Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents LanguageSearchView Alternative Perspective 'Single'.
        /// </summary>
        Single = 1,
        
        /// <summary>
        /// Represents LanguageSearchView Alternative Perspective 'Multiple'.
        /// </summary>
        Multiple = 2,
    }
}

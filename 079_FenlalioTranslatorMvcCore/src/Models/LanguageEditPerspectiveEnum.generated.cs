namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up LanguageEdit.
    /// </summary>
    public enum LanguageEditPerspectiveEnum
    {
        
        /// <summary>
        /// Represents LanguageEdit Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents LanguageEdit Alternative Perspective 'LanguageCreate'.
        /// </summary>
        LanguageCreate = 1,
        
        /// <summary>
        /// Represents LanguageEdit Alternative Perspective 'LanguageUpdate'.
        /// </summary>
        LanguageUpdate = 2,
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up HorizontalLanguageEdit.
    /// </summary>
    public enum HorizontalLanguageEditPerspectiveEnum
    {
        
        /// <summary>
        /// Represents HorizontalLanguageEdit Default Perspective 'Default'.
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// Represents HorizontalLanguageEdit Alternative Perspective 'HorizontalLanguageCreate'.
        /// </summary>
        HorizontalLanguageCreate = 1,
        
        /// <summary>
        /// Represents HorizontalLanguageEdit Alternative Perspective 'HorizontalLanguageUpdate'.
        /// </summary>
        HorizontalLanguageUpdate = 2,
    }
}

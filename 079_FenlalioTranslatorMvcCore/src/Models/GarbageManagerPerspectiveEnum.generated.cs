namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the visual perspectives available when you bring up GarbageManager.
    /// </summary>
    public enum GarbageManagerPerspectiveEnum
    {
        
        /// <summary>
        /// Represents GarbageManager Default Perspective 'Default'.
        /// </summary>
        Default = 0,
    }
}

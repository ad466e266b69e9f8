namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up GarbageManager.
    /// </summary>
    public enum GarbageManagerInitActionEnum
    {
        
        /// <summary>
        /// Index means that Garbage Manager was opened.
        /// </summary>
        Index = 0,
    }
}

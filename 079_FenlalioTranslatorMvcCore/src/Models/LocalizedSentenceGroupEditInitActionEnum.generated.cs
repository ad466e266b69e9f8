namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LocalizedSentenceGroupEdit.
    /// </summary>
    public enum LocalizedSentenceGroupEditInitActionEnum
    {
        
        /// <summary>
        /// Update means you want to modify the current state of LocalizedSentenceGroupEdit; is triggered from LocalizedSentenceGroupDisplay.
        /// </summary>
        Update = 0,
    }
}

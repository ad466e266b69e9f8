namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up LocalizedSentenceGroupDisplay.
    /// </summary>
    public enum LocalizedSentenceGroupDisplayInitActionEnum
    {
        
        /// <summary>
        /// Index means you want to view the current state of LocalizedSentenceGroupDisplay; is triggered from LocalizedSentenceGroupEdit.
        /// </summary>
        Index = 0,
    }
}

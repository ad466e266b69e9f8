namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up SentenceDisplay.
    /// </summary>
    public enum SentenceDisplayInitActionEnum
    {
        
        /// <summary>
        /// Index means you want to view the current state of SentenceDisplay.
        /// </summary>
        Index = 0,
        
        /// <summary>
        /// IndexGroup means you want to view providing sentencegroup in SentenceDisplay.
        /// </summary>
        IndexGroup = 1,
    }
}

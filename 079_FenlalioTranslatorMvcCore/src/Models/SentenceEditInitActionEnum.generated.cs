namespace Fenlalio.Translator.Mvc.Core.Models
{
    
    
    /// <summary>
    /// Represents the actions available when you bring up SentenceEdit.
    /// </summary>
    public enum SentenceEditInitActionEnum
    {
        
        /// <summary>
        /// Update means you want to modify the current state of SentenceEdit; is triggered from SentenceDisplay, SentenceGroupManagement, SentenceManagement.
        /// </summary>
        Update = 0,
        
        /// <summary>
        /// UpdateGroup means you want to modify the current state of SentenceEdit by group; is triggered from SentenceGroupManagement.
        /// </summary>
        UpdateGroup = 1,
    }
}

using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for GetAllSentencesByFallbackSentenceIdOperation operation.
    /// </summary>
    public class GetAllSentencesByFallbackSentenceIdQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the SentenceId.
        /// </summary>
        /// <value>
        /// The SentenceId.
        /// </value>
        public long? SentenceId
        {
            // Nullable, so the id can be left unset rather than sent as zero.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether audit fields should be returned.
        /// </summary>
        /// <value>
        ///   <c>true</c> if audit fields should be returned; otherwise, <c>false</c>.
        /// </value>
        public bool? GetAuditFields
        {
            // Nullable, so callers can leave audit field selection unset instead of forcing true
            // or false.
            get;
            set;
        }
    }
}

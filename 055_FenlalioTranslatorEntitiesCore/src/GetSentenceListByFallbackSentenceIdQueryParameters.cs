using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for GetSentenceListByFallbackSentenceIdOperation operation.
    /// </summary>
    public class GetSentenceListByFallbackSentenceIdQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the FallBackSentenceId.
        /// </summary>
        /// <value>
        /// The FallBackSentenceId.
        /// </value>
        public long? FallBackSentenceId
        {
            // Nullable; an unset id stays distinct from an id of zero.
            get;
            set;
        }
    }
}

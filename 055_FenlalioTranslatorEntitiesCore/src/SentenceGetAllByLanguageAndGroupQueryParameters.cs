using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for SentenceGetAllByLanguageAndGroup operation.
    /// </summary>
    public class SentenceGetAllByLanguageAndGroupQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the MasterLanguageId.
        /// </summary>
        /// <value>
        /// The MasterLanguageId.
        /// </value>
        public long MasterLanguageId
        {
            // Not nullable, so an unset master language is sent as zero rather than left out.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LanguageId.
        /// </summary>
        /// <value>
        /// The LanguageId.
        /// </value>
        public long LanguageId
        {
            // Not nullable; defaults to zero when not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SentenceGroupId.
        /// </summary>
        /// <value>
        /// The SentenceGroupId.
        /// </value>
        public long SentenceGroupId
        {
            // Not nullable; defaults to zero when not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OrderParam.
        /// </summary>
        /// <value>
        /// The OrderParam.
        /// </value>
        public SentenceGetAllByLanguageAndGroupOrderParamEnum? OrderParam
        {
            // The only optional member of this class; the three ids above are always sent.
            get;
            set;
        }
    }
}

using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for SentenceGetSentenceValuesAllLanguages operation.
    /// </summary>
    public class SentenceGetSentenceValuesAllLanguagesQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the SentenceId.
        /// </summary>
        /// <value>
        /// The SentenceId.
        /// </value>
        public long SentenceId
        {
            // Not nullable, so an unset sentence id is sent as zero.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the HorizontalLanguageCode.
        /// </summary>
        /// <value>
        /// The HorizontalLanguageCode.
        /// </value>
        public string HorizontalLanguageCode
        {
            // A plain string with no checks; null when not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ActiveLanguages.
        /// </summary>
        /// <value>
        /// The ActiveLanguages.
        /// </value>
        public bool? ActiveLanguages
        {
            // Nullable, so this filter can be left unset rather than forced to true or false.
            get;
            set;
        }
    }
}

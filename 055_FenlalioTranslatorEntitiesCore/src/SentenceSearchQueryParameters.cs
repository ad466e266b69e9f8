using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for SentenceSearch operation.
    /// </summary>
    public class SentenceSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the AllWords2Search.
        /// </summary>
        /// <value>
        /// The AllWords2Search.
        /// </value>
        public string AllWords2Search
        {
            // The four word-search strings are independent fields and are stored as given, with no
            // parsing here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExactPhrase2Search.
        /// </summary>
        /// <value>
        /// The ExactPhrase2Search.
        /// </value>
        public string ExactPhrase2Search
        {
            // Stored as given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OneOrMoreWords2Search.
        /// </summary>
        /// <value>
        /// The OneOrMoreWords2Search.
        /// </value>
        public string OneOrMoreWords2Search
        {
            // Stored as given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the WordsToExclude2Search.
        /// </summary>
        /// <value>
        /// The WordsToExclude2Search.
        /// </value>
        public string WordsToExclude2Search
        {
            // Stored as given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        /// <value>
        /// The Code.
        /// </value>
        public string Code
        {
            // Null when not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SentenceType.
        /// </summary>
        /// <value>
        /// The SentenceType.
        /// </value>
        public SentenceTypeEnum? SentenceType
        {
            // Nullable, so the type filter can be left out instead of defaulting to the enum's
            // zero value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ValueToSearch.
        /// </summary>
        /// <value>
        /// The ValueToSearch.
        /// </value>
        public string ValueToSearch
        {
            // Stored as given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OrderParam.
        /// </summary>
        /// <value>
        /// The OrderParam.
        /// </value>
        public SentenceSearchOrderParamEnum? OrderParam
        {
            // Nullable, so the sort order can be left unset.
            get;
            set;
        }
    }
}

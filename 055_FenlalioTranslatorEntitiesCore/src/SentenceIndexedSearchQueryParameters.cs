using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for SentenceIndexedSearchOperation operation.
    /// </summary>
    public class SentenceIndexedSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        /// <value>
        /// The Code.
        /// </value>
        public string Code
        {
            // All the string criteria in this class are null when not set.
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
            // Stored as given, with no trimming or checks.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AvailableTranslation.
        /// </summary>
        /// <value>
        /// The AvailableTranslation.
        /// </value>
        public string AvailableTranslation
        {
            // A string, not an id list; stored as given.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OrderParam.
        /// </summary>
        /// <value>
        /// The OrderParam.
        /// </value>
        public SentenceIndexedSearchOrderParamEnum? OrderParam
        {
            // Nullable, so the sort order can be left unset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AllWords2Search.
        /// </summary>
        /// <value>
        /// The AllWords2Search.
        /// </value>
        public string AllWords2Search
        {
            // Stored as given.
            get;
            set;
        }
    }
}

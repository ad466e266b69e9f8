using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for SentenceGetAvailableTranslations operation.
    /// </summary>
    public class SentenceGetAvailableTranslationsQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the SentenceIds.
        /// </summary>
        /// <value>
        /// The SentenceIds.
        /// </value>
        public EntityIdListDataRecord SentenceIds
        {
            // Holds the whole id list as one value; it is null until assigned.
            get;
            set;
        }
    }
}

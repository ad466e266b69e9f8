using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query parameters for GetSentenceListByCodeOperation operation.
    /// </summary>
    public class GetSentenceListByCodeQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        /// <value>
        /// The Code.
        /// </value>
        public string Code
        {
            // May be null when not set; the property does no checking of its own.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OrderParam.
        /// </summary>
        /// <value>
        /// The OrderParam.
        /// </value>
        public GetSentenceListByCodeOrderParamEnum? OrderParam
        {
            // Nullable, so the sort order can be left unset.
            get;
            set;
        }
    }
}

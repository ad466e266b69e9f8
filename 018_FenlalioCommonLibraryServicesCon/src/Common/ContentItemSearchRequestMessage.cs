using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Gets the information of a ContentItem.
    /// </summary>
    [MessageContract]
    public class ContentItemSearchRequestMessage : Generated.ContentItemSearchRequestMessageGenerated
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        protected ContentItemSearchRequestMessage() {
        }

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public ContentItemSearchRequestMessage(SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public ContentItemSearchRequestMessage(SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}

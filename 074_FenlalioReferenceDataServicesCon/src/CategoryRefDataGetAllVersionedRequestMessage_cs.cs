using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a request message to get all versioned category ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryRefDataGetAllVersionedRequestMessage : Generated.CategoryRefDataGetAllVersionedRequestMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class.
        /// </summary>
        protected CategoryRefDataGetAllVersionedRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryRefDataGetAllVersionedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryRefDataGetAllVersionedRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    }
}

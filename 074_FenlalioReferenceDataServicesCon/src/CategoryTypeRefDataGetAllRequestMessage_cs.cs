using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a request message to get all category type ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryTypeRefDataGetAllRequestMessage : Generated.CategoryTypeRefDataGetAllRequestMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class.
        /// </summary>
        protected CategoryTypeRefDataGetAllRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryTypeRefDataGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryTypeRefDataGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    }
}

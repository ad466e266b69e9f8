using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a request message to get a category ref data by id.
    /// </summary>
    [MessageContract]
    public partial class CategoryRefDataGetByIdRequestMessage : Generated.CategoryRefDataGetByIdRequestMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class.
        /// </summary>
        protected CategoryRefDataGetByIdRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryRefDataGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryRefDataGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    }
}

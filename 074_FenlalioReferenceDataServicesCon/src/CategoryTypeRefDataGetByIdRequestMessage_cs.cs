using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a request message to get a category type ref data by id.
    /// </summary>
    [MessageContract]
    public partial class CategoryTypeRefDataGetByIdRequestMessage : Generated.CategoryTypeRefDataGetByIdRequestMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetByIdRequestMessage"/> class.
        /// </summary>
        protected CategoryTypeRefDataGetByIdRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetByIdRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryTypeRefDataGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetByIdRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryTypeRefDataGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    }
}

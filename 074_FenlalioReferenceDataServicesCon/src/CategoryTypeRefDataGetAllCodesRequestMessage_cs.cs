using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a request message to get all codes of category type ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryTypeRefDataGetAllCodesRequestMessage : Generated.CategoryTypeRefDataGetAllCodesRequestMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesRequestMessage"/> class.
        /// </summary>
        protected CategoryTypeRefDataGetAllCodesRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryTypeRefDataGetAllCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryTypeRefDataGetAllCodesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

    }
}

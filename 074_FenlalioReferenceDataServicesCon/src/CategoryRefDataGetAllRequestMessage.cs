/*
 * Request message for fetching all categories. The optional GetAuditFields flag comes from the
 * base class, and this class only passes its constructor arguments on.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [MessageContractAttribute()]
    public class CategoryRefDataGetAllRequestMessage : CategoryRefDataGetAllRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to supply either a request caller or request info.
        /// </summary>
        protected CategoryRefDataGetAllRequestMessage() { }

        public CategoryRefDataGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CategoryRefDataGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

    }
}

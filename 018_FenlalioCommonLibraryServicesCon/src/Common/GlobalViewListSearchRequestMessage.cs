/*
 * Concrete list-search request message that forwards each of its three constructors to
 * GlobalViewListSearchRequestMessageGenerated. The parameterless one stays protected, so outside
 * code must supply an IRequestCaller or a RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalViewListSearchRequestMessage : GlobalViewListSearchRequestMessageGenerated
    {

        protected GlobalViewListSearchRequestMessage() : base()
        {
        }

        public GlobalViewListSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public GlobalViewListSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}

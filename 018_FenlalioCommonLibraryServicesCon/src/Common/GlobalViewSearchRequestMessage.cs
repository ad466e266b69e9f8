/*
 * Concrete single-object search request message whose constructors pass straight to
 * GlobalViewSearchRequestMessageGenerated. The protected parameterless one leaves outside callers
 * to choose between an IRequestCaller and a RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalViewSearchRequestMessage : GlobalViewSearchRequestMessageGenerated
    {

        protected GlobalViewSearchRequestMessage() : base()
        {
        }

        public GlobalViewSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public GlobalViewSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}

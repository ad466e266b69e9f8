/*
 * Exposes the POT search request message in the Logging namespace without adding any members. Each
 * constructor passes its argument unchanged to POTSearchRequestMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchRequestMessage : POTSearchRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, as in the base, so outside code must supply a caller or
        /// request info.
        /// </summary>
        protected POTSearchRequestMessage()
        {
        }
        
        public POTSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public POTSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

/*
 * Exposes the cache request message under its final name, adding no members and forwarding each
 * constructor to the matching one in its Generated base.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllDeployedApplicationInfosCacheRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetAllDeployedApplicationInfosCacheRequestMessageGenerated {
        
        /// <summary>
        /// Chains implicitly to the base's protected parameterless constructor, so construction
        /// without arguments stays limited to subclasses.
        /// </summary>
        protected GetAllDeployedApplicationInfosCacheRequestMessage() {
        }
        
        public GetAllDeployedApplicationInfosCacheRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetAllDeployedApplicationInfosCacheRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

#pragma warning restore 1591

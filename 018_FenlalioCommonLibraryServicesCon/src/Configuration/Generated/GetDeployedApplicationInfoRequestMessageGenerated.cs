/*
 * Request for deployed-application information that adds no body parts of its own, so it carries
 * only what RequestMessageDataContract holds. The constructors hand a caller or request info to
 * that base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class GetDeployedApplicationInfoRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while subclasses can
        /// still chain to it.
        /// </summary>
        protected GetDeployedApplicationInfoRequestMessageGenerated() {
        }
        
        public GetDeployedApplicationInfoRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetDeployedApplicationInfoRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

/*
 * Carries a get-all request for deployed-application records. The constructors hand a caller or
 * request info to RequestMessageDataContract, and the only body part this class adds is
 * GetAuditFields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DeployedApplicationInfoGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nullable, so the service can receive true, false, or null when the caller never sets it.
        /// This class picks no default.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected, so outside code can build a request only with a caller or request info, while
        /// subclasses can still chain to this constructor.
        /// </summary>
        protected DeployedApplicationInfoGetAllRequestMessageGenerated() {
        }
        
        public DeployedApplicationInfoGetAllRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DeployedApplicationInfoGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Has no MessageBodyMember or header attribute, so it is not one of the message's parts;
        /// it exists to satisfy IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [MessageBodyMemberAttribute]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
    }
}

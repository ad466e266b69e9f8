/*
 * Asks for a node's data by its string unique Id. The constructors hand a caller or request info
 * to RequestMessageDataContract, and the body parts are NodeUniqueId and GetAuditFields. The
 * protected parameterless constructor lets subclasses chain to it but keeps outside code from
 * creating an unattributed request.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class GetByUniqueIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// String body part with no null or empty check here, so an unset value is sent as it
        /// stands.
        /// </summary>
        private string _nodeUniqueId;
        
        /// <summary>
        /// Nullable, so the service sees true, false, or null when the caller never sets it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        protected GetByUniqueIdRequestMessageGenerated() {
        }
        
        public GetByUniqueIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetByUniqueIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Not a body or header member, so it is not part of the sent message.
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
        public string NodeUniqueId {
            get {
                return this._nodeUniqueId;
            }
            set {
                this._nodeUniqueId = value;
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

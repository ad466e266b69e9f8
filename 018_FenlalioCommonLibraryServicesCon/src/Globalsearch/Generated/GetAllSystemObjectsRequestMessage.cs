/*
 * Defines the request message that asks for all system objects. It is split into a generated class
 * that holds the single body part and a derived class that only forwards its constructors. A
 * caller builds the derived message from either an IRequestCaller or a RequestMessageInfo, which
 * goes unchanged to the RequestMessageDataContract base, and then sets GetAuditFields before
 * sending.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllSystemObjectsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so null, true and false are three distinct values on the wire; a request whose
        /// property is never set sends null, not false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Excluded from [Serializable]-driven field serialization; the value is reachable only
        /// through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must pick one of the public constructors
        /// and supply caller information.
        /// </summary>
        protected GetAllSystemObjectsRequestMessageGenerated() {
        }
        
        public GetAllSystemObjectsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetAllSystemObjectsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Carries no MessageBodyMember or header attribute, so it is not a part of the message; it
        /// only holds what is assigned to it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    /// <summary>
    /// The command to request all system objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllSystemObjectsRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GetAllSystemObjectsRequestMessageGenerated {
        /// <summary>
        /// Each constructor forwards unchanged to the ...Generated base, and this class adds no
        /// state of its own.
        /// </summary>
        protected GetAllSystemObjectsRequestMessage() {
        }
        
        public GetAllSystemObjectsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetAllSystemObjectsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

#pragma warning restore 1591

/*
 * Request message with no body members of its own. Everything it carries comes through the
 * RequestMessageDataContract base, reached through the caller or message info constructors.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CleanAsyncDocumentsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must build the request from a caller or message info.
        /// </summary>
        protected CleanAsyncDocumentsRequestMessageGenerated() {
        }
        
        public CleanAsyncDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CleanAsyncDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Present only for IExtensibleDataObject; as it has no MessageBodyMember attribute, it
        /// adds nothing to the body.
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

#pragma warning restore 1591

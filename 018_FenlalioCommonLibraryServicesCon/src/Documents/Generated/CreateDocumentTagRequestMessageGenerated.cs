/*
 * Request message carrying one TagDataContract as its only body part. Its constructors forward the
 * caller or message info to RequestMessageDataContract.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateDocumentTagRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// One tag per request. Tag is null unless the caller sets it, and this type does not check
        /// for that.
        /// </summary>
        private TagDataContract _tag;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected CreateDocumentTagRequestMessageGenerated() {
        }
        
        public CreateDocumentTagRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateDocumentTagRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public TagDataContract Tag {
            get {
                return this._tag;
            }
            set {
                this._tag = value;
            }
        }

        /// <summary>
        /// Not a body part, because it carries no MessageBodyMember attribute.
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

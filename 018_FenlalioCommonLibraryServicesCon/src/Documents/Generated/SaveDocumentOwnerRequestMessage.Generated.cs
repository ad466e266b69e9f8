namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The message container for the service operation save document owner. The ids must be passed on the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveDocumentOwnerRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _companyCode;
        
        /// <summary>
        /// Document must carry ownerCode, ownerType, userCode and fileId. This class does not check
        /// any of them.
        /// </summary>
        private DocumentDataContract _document;
        
        /// <summary>
        /// Null means there is no draft, so the draft-association step described in the comment is
        /// skipped.
        /// </summary>
        private System.Nullable<long> _documentDraft;
        
        /// <summary>
        /// Protected for serializer use only. Callers must supply caller or request info.
        /// </summary>
        protected SaveDocumentOwnerRequestMessageGenerated() {
        }
        
        public SaveDocumentOwnerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveDocumentOwnerRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Required. The company code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Required. The document to be has ownerCode, ownerType, userCode and fileId fields required.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract Document {
            get {
                return this._document;
            }
            set {
                this._document = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Optional. The document draft id. If this parameter is set then the documents associated with excludedDocumentIds and not associated with the owner will be associated with the defined owner.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DocumentDraft {
            get {
                return this._documentDraft;
            }
            set {
                this._documentDraft = value;
            }
        }
        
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The message container for the service operation recheck document availability. The id of the document must be passed on the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class RecheckDocumentAvailabilityRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from binary serialization. It only carries unknown members for round trips.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Either FileId or DocumentId must be set. Null here means the document id is used.
        /// </summary>
        private string _fileId;
        
        /// <summary>
        /// Being a plain long, an unset DocumentId arrives as 0. 0 is therefore the only way to
        /// tell that the id was not given.
        /// </summary>
        private long _documentId;
        
        /// <summary>
        /// Null, unlike false, means the caller expressed no choice about audit fields.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// The parameterless constructor is protected so that the serializer can build instances
        /// while callers must supply caller or request info.
        /// </summary>
        protected RecheckDocumentAvailabilityRequestMessageGenerated() {
        }
        
        public RecheckDocumentAvailabilityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RecheckDocumentAvailabilityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Optional. The file id of the document. One of fileId or documentId must be set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Optional. The id of the document. One of fileId or documentId must be set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long DocumentId {
            get {
                return this._documentId;
            }
            set {
                this._documentId = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember
        /// If to fetch the document with the audit fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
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

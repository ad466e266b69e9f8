namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The message container for the service operation set file state with file id. The state to set and the file id must be passed on the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SetFileStateWithFileIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _fileId;
        
        /// <summary>
        /// Unlike the document-state request, this one has no state to avoid, so the state is
        /// always requested unconditionally.
        /// </summary>
        private FileStateDataContract _state;
        
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected for serializer use only.
        /// </summary>
        protected SetFileStateWithFileIdRequestMessageGenerated() {
        }
        
        public SetFileStateWithFileIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SetFileStateWithFileIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Required. The file id of the document.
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
        /// Required. The new state to set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public FileStateDataContract State {
            get {
                return this._state;
            }
            set {
                this._state = value;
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The message container for the service operation set document state with file id. The state to set and the file id must be passed on the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SetDocumentStateWithFileIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _fileId;
        
        /// <summary>
        /// Required. A null State reaches the service unchecked.
        /// </summary>
        private DocumentStateDataContract _state;
        
        /// <summary>
        /// Optional. Null means the new state is applied whatever the current state is.
        /// </summary>
        private DocumentStateDataContract _stateToAvoid;
        
        /// <summary>
        /// Null means no choice about audit fields was given.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected for serializer use only.
        /// </summary>
        protected SetDocumentStateWithFileIdRequestMessageGenerated() {
        }
        
        public SetDocumentStateWithFileIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SetDocumentStateWithFileIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public DocumentStateDataContract State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember
        /// Optional. The state to avoid. If the document was processed and is in this state, it won't be changed to the new state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentStateDataContract StateToAvoid {
            get {
                return this._stateToAvoid;
            }
            set {
                this._stateToAvoid = value;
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
        
        /// <summary>
        /// Keeps unknown members for round trips.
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

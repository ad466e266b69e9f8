/*
 * Request message that sets a new state on a file, naming the file by a string FileId and giving
 * the state as a FileStateDataContract. Both are body parts, and the constructors forward the
 * caller or message info to RequestMessageDataContract.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeDocumentStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _fileId;
        
        /// <summary>
        /// Not nullable here, unlike State in the ChangeFile request, so a state is always sent;
        /// one that was never assigned goes out as the type's default value.
        /// </summary>
        private FileStateDataContract _fileState;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so a request can only be built from outside with a caller or message info.
        /// </summary>
        protected ChangeDocumentStateRequestMessageGenerated() {
        }
        
        public ChangeDocumentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ChangeDocumentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileId {
            get {
                return this._fileId;
            }
            set {
                this._fileId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public FileStateDataContract FileState {
            get {
                return this._fileState;
            }
            set {
                this._fileState = value;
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

#pragma warning restore 1591

/*
 * Request message carrying a file's name, a string FileId, a long FileSize and a list of
 * OwnerDataContract owners, each as a body part. It has the same fields as the temporary document
 * request. Its constructors forward the caller or message info to RequestMessageDataContract. The
 * properties store values without checks, so a negative size, a null name or an empty owner list
 * all pass through.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateAsyncDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _fileName;
        
        private string _fileId;
        
        /// <summary>
        /// A long, so sizes above int.MaxValue (2,147,483,647) fit. It is 0 when never set, and
        /// nothing here tells that apart from a real value of 0.
        /// </summary>
        private long _fileSize;
        
        /// <summary>
        /// Owners are full OwnerDataContract objects, whereas the access check request sends owners
        /// as plain strings.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> _owners;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: outside code must pass a caller or message info.
        /// </summary>
        protected CreateAsyncDocumentRequestMessageGenerated() {
        }
        
        public CreateAsyncDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateAsyncDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileName {
            get {
                return this._fileName;
            }
            set {
                this._fileName = value;
            }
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
        public long FileSize {
            get {
                return this._fileSize;
            }
            set {
                this._fileSize = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> Owners {
            get {
                return this._owners;
            }
            set {
                this._owners = value;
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

/*
 * Request message that updates stored details for the file object named by FileObjectId: MD5 and
 * SHA1 hash strings, size, storage and state, each sent as its own body part. Size and State are
 * nullable, so a request can leave either unset. FileObjectId is a plain long and is 0 when never
 * assigned. The properties only store what they are given, and hash formats and storage values are
 * not checked here.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeFileRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Names the file by a long, while the other document requests here name files with a
        /// string FileId.
        /// </summary>
        private long _fileObjectId;
        
        private string _mD5Hash;
        
        private string _sHA1Hash;
        
        /// <summary>
        /// Null means no size was supplied, and 0 is a real value kept distinct from it: Size =
        /// null and Size = 0 arrive as different requests.
        /// </summary>
        private System.Nullable<long> _size;
        
        private string _storage;
        
        /// <summary>
        /// Wrapping FileStateDataContract in Nullable shows it is a value type. Null here means no
        /// state was given, unlike the always-present FileState in ChangeDocumentState requests.
        /// </summary>
        private System.Nullable<FileStateDataContract> _state;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected ChangeFileRequestMessageGenerated() {
        }
        
        public ChangeFileRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ChangeFileRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long FileObjectId {
            get {
                return this._fileObjectId;
            }
            set {
                this._fileObjectId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MD5Hash {
            get {
                return this._mD5Hash;
            }
            set {
                this._mD5Hash = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SHA1Hash {
            get {
                return this._sHA1Hash;
            }
            set {
                this._sHA1Hash = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Size {
            get {
                return this._size;
            }
            set {
                this._size = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Storage {
            get {
                return this._storage;
            }
            set {
                this._storage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<FileStateDataContract> State {
            get {
                return this._state;
            }
            set {
                this._state = value;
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

/*
 * Request message asking about access to one file. It names the file by a string FileId and passes
 * two string lists, Owners and OwnerTypes, as separate body parts. The constructors forward the
 * caller or message info to RequestMessageDataContract. The properties only store what they are
 * given, so nulls and lists of different lengths pass through.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CanAccessDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A string here, while the ChangeFile request names its file with a long FileObjectId.
        /// </summary>
        private string _fileId;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _owners;
        
        /// <summary>
        /// Kept as a list of its own rather than as paired objects, so nothing in this type ties an
        /// entry here to the entry at the same index in Owners.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _ownerTypes;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected CanAccessDocumentRequestMessageGenerated() {
        }
        
        public CanAccessDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CanAccessDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> Owners {
            get {
                return this._owners;
            }
            set {
                this._owners = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> OwnerTypes {
            get {
                return this._ownerTypes;
            }
            set {
                this._ownerTypes = value;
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

/*
 * Request message that batches document changes into one call. New documents go in
 * EntitiesToCreate, changed ones in EntitiesToUpdate, and long values in EntitiesToDelete, each as
 * a separate body part. The constructors pass the caller or message info straight to
 * RequestMessageDataContract. The properties only store and return their lists, so any list may be
 * null or empty, and these properties do not check whether the three sets overlap.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CUDDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentCreateDataContract> _entitiesToCreate;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentUpdateDataContract> _entitiesToUpdate;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code can't build a request without a caller or message info; the
        /// hand-written subclass still chains to it.
        /// </summary>
        protected CUDDocumentRequestMessageGenerated() {
        }
        
        public CUDDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CUDDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentCreateDataContract> EntitiesToCreate {
            get {
                return this._entitiesToCreate;
            }
            set {
                this._entitiesToCreate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentUpdateDataContract> EntitiesToUpdate {
            get {
                return this._entitiesToUpdate;
            }
            set {
                this._entitiesToUpdate = value;
            }
        }
        
        /// <summary>
        /// Deletions carry only long values, not full document contracts, unlike the create and
        /// update lists.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EntitiesToDelete {
            get {
                return this._entitiesToDelete;
            }
            set {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so the message contract does not send ExtensionData
        /// as a body part.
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

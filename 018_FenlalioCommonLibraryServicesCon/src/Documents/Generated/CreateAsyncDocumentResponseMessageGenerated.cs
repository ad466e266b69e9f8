/*
 * Response returning the created document as a single DocumentDataContract body part.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateAsyncDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Returns the whole document contract, while the temporary document response returns only
        /// a long DocumentID. It stays null unless service code sets it.
        /// </summary>
        private DocumentDataContract _document;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
        /// Has no MessageBodyMember attribute, so it is not written to the body.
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

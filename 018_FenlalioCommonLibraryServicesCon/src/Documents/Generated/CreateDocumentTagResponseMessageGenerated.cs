/*
 * Response reporting whether a tag was added, through a Success flag, and returning the tag as
 * TagAdded. Both are body parts.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateDocumentTagResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false when service code never sets it.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Held apart from the request's Tag object. It stays null unless service code sets it,
        /// even when Success is true, as nothing here links the two.
        /// </summary>
        private TagDataContract _tagAdded;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public TagDataContract TagAdded {
            get {
                return this._tagAdded;
            }
            set {
                this._tagAdded = value;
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

/*
 * Response whose only body part is the bool Sucess.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CleanAsyncDocumentsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The property name Sucess is also the body part name in the message, so changing its
        /// spelling changes the wire shape that clients expect; it is false when never set.
        /// </summary>
        private bool _sucess;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess {
            get {
                return this._sucess;
            }
            set {
                this._sucess = value;
            }
        }

        /// <summary>
        /// Not sent as a body part, since only MessageBodyMember properties are.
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

/*
 * Response body with one part, QueryResult, holding at most one SignatureDataContract; it is null
 * until assigned, so readers must handle a response without a record. Only the implicit public
 * parameterless constructor exists.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    [System.ServiceModel.MessageContract()]
    public class SignatureGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Typed as the SignatureDataContract subclass rather than SignatureDataContractGenerated,
        /// so the part follows the contract named Signature.
        /// </summary>
        private SignatureDataContract QueryResultField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public SignatureDataContract QueryResult {
            get {
                return this.QueryResultField;
            }
            set {
                this.QueryResultField = value;
            }
        }
        
        /// <summary>
        /// System.Runtime.Serialization.IExtensibleDataObject, used to retain unknown extension data during deserialization and serialize when reserializing.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

/*
 * Response body with two parts, AllValid and InvalidSignaturesId, each set on its own. No code
 * here derives AllValid from the list or keeps the two in step, so the sender alone decides how
 * they relate.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    [System.ServiceModel.MessageContract()]
    public class SignaturesValidResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A plain bool, so a response in which AllValid was never assigned reports false.
        /// </summary>
        private bool AllValidField;
        
        /// <summary>
        /// Null until assigned, so a missing list and an empty list are different values that a
        /// reader must handle.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> InvalidSignaturesIdField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AllValid {
            get {
                return this.AllValidField;
            }
            set {
                this.AllValidField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> InvalidSignaturesId {
            get {
                return this.InvalidSignaturesIdField;
            }
            set {
                this.InvalidSignaturesIdField = value;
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

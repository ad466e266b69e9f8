/*
 * Request body with a single part, SignaturesIds, a list of ids held in
 * CustomListDataContract<long>. The three constructors forward a caller, an info object or nothing
 * to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    [System.ServiceModel.MessageContract()]
    public class SignaturesValidRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Null until assigned; nothing here rejects a null or empty list or repeated ids.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SignaturesIdsField;
        
        /// <summary>
        /// Protected so only derived types such as SignaturesValidRequestMessage can build a
        /// request without a caller or info object.
        /// </summary>
        protected SignaturesValidRequestMessageGenerated() : 
                base() {
        }
        
        public SignaturesValidRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SignaturesValidRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SignaturesIds {
            get {
                return this.SignaturesIdsField;
            }
            set {
                this.SignaturesIdsField = value;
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

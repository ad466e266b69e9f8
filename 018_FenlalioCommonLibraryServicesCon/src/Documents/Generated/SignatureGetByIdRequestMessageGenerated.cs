/*
 * Request body for fetching one signature, with Id and GetAuditFields as the two message body
 * parts. The constructors pass a caller or info object unchanged to RequestMessageDataContract.
 * Neither part is checked here, and with no Order set the body parts are written alphabetically,
 * GetAuditFields before Id.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    [System.ServiceModel.MessageContract()]
    public class SignatureGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A long, so a request whose Id was never set carries 0.
        /// </summary>
        private long IdField;
        
        /// <summary>
        /// Nullable, so an omitted flag stays without a value, which differs from an explicit
        /// false.
        /// </summary>
        private System.Nullable<bool> GetAuditFieldsField;
        
        /// <summary>
        /// Protected so outside code must supply a caller or info object, while derived types such
        /// as SignatureGetByIdRequestMessage can still chain to it.
        /// </summary>
        protected SignatureGetByIdRequestMessageGenerated() : 
                base() {
        }
        
        public SignatureGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SignatureGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this.GetAuditFieldsField;
            }
            set {
                this.GetAuditFieldsField = value;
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

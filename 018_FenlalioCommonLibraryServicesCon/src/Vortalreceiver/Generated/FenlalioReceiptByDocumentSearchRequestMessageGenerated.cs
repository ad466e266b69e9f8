/*
 * Message contract for a receipt-by-document search request. It has three string body parts that a
 * caller fills in after building the message with either a request caller or request info, and
 * both of those are handed unchanged to the RequestMessageDataContract base. The properties do no
 * validation, so any of them may be null or empty when sent.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    [global::System.ServiceModel.MessageContract()]
    public class FenlalioReceiptByDocumentSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract , global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _documentDescription;
        
        private string _documentReference;
        
        private string _hashData;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code has to supply a caller or request info, while subclasses can
        /// still build an empty message.
        /// </summary>
        protected FenlalioReceiptByDocumentSearchRequestMessageGenerated() : base() { }

        public FenlalioReceiptByDocumentSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) { }

        public FenlalioReceiptByDocumentSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) { }

        /// <summary>
        /// Each MessageBodyMember property is written as its own element in the SOAP body; with no
        /// Order set, body members are placed alphabetically.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }

        /// <summary>
        /// A plain string with no format or length check.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string HashData {
            get {
                return this._hashData;
            }
            set {
                this._hashData = value;
            }
        }
        
        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not written as a body part of this
        /// message.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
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

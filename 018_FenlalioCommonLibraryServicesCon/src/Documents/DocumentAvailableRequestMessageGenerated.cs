/*
 * Builds the request that asks whether a document or a file is available. It is a WCF message
 * contract with two optional numeric body members, DocumentId and FileId. Both are Nullable<long>,
 * so a caller can send either one, both or neither, and this code sets no rule between them. As in
 * the search request, the public constructors take an IRequestCaller or a RequestMessageInfo and
 * pass it to the RequestMessageDataContract base, while the parameterless constructors are
 * protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.ServiceModel;
    using System;
    
    
    [MessageContractAttribute()]
    public class DocumentAvailableRequestMessage : Generated.DocumentAvailableRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so code outside the hierarchy must supply caller or request information.
        /// </summary>
        protected DocumentAvailableRequestMessage() : 
                base() {
        }
        
        public DocumentAvailableRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DocumentAvailableRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAvailableRequestMessage</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [MessageContractAttribute()]
    public class DocumentAvailableRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {


        /// <summary>
        /// Both identifiers start as null until set.
        /// </summary>
        private Nullable<long> _DocumentId;

        private Nullable<long> _FileId;

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected DocumentAvailableRequestMessageGenerated() {
        }
        
        public DocumentAvailableRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DocumentAvailableRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Sent as its own body element. Without an Order value, WCF orders the body members by
        /// name.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<long> DocumentId {
            get {
                return this._DocumentId;
            }
            set {
                this._DocumentId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> FileId {
            get {
                return this._FileId;
            }
            set {
                this._FileId = value;
            }
        }
        
        /// <summary>
        /// Not a body member or header, so it does not appear in the message.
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

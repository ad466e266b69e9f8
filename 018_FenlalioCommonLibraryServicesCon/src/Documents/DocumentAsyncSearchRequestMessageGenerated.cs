/*
 * Wraps the search criteria in a WCF message contract for the asynchronous document search. The
 * body carries a single QueryParameters element, and request metadata comes from the
 * RequestMessageDataContract base. The public constructors take either an IRequestCaller or a
 * RequestMessageInfo and pass it unchanged through both levels to that base. The parameterless
 * constructors are protected, so code outside the class hierarchy must build an instance from one
 * of the two.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.ServiceModel;
    using System;
    
    
    [MessageContractAttribute()]
    public class DocumentAsyncSearchRequestMessage : Generated.DocumentAsyncSearchRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so only derived code can create a request without an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected DocumentAsyncSearchRequestMessage() : 
                base() {
        }
        
        public DocumentAsyncSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DocumentAsyncSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System;
    
    /// <summary>
    /// Quando necessitar de alterar algo, por favor altere a classe de <see>Documents.DocumentAsyncSearchRequestMessage</see>.
    /// Esta classe foi gerada automaticamente.
    /// </summary>
    [MessageContractAttribute()]
    public class DocumentAsyncSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {


        /// <summary>
        /// Stays null until a caller assigns the criteria. No constructor creates a default
        /// instance.
        /// </summary>
        private DocumentAsyncSearchQueryParametersDataContract _QueryParameters;

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected DocumentAsyncSearchRequestMessageGenerated() {
        }
        
        public DocumentAsyncSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DocumentAsyncSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The only body member declared here. A null value is stored as it is and not replaced.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public DocumentAsyncSearchQueryParametersDataContract QueryParameters {
            get {
                return this._QueryParameters;
            }
            set {
                this._QueryParameters = value;
            }
        }
        
        /// <summary>
        /// Has neither a MessageBodyMember nor a MessageHeader attribute, so it is not written as
        /// part of the message.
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

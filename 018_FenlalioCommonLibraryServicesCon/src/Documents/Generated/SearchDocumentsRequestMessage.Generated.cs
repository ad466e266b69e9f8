/*
 * Request message for the document search operation, wrapping a single body part, QueryParameters,
 * which holds every filter. An instance is built through a constructor that passes an
 * IRequestCaller or a RequestMessageInfo to the RequestMessageDataContract base, and the body is
 * then set through the property.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Defines the parameters for the search documents service.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SearchDocumentsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null until set. The summary marks it required, but this class does not enforce that.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so outside code must supply caller or request information, while derived
        /// classes such as SearchDocumentsRequestMessage can still chain to it.
        /// </summary>
        protected SearchDocumentsRequestMessageGenerated() {
        }
        
        public SearchDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SearchDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Required.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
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

/*
 * Defines the WCF message contract for the plain search request, whose body is one
 * BatchInputProcessSearchQueryParametersDataContract, and matches the indexed search request in
 * shape. The parameterless constructor is protected. Outside code builds the message from an
 * IRequestCaller or a RequestMessageInfo, each passed unchanged to RequestMessageDataContract, and
 * then assigns QueryParameters.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class BatchInputProcessSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private BatchInputProcessSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so only derived types can create the message without a caller or message
        /// info.
        /// </summary>
        protected BatchInputProcessSearchRequestMessageGenerated() {
        }
        
        public BatchInputProcessSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BatchInputProcessSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Only body or header members enter a message contract, so the ExtensionData property
        /// below is not sent. QueryParameters is null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BatchInputProcessSearchQueryParametersDataContract QueryParameters {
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
#pragma warning restore 1591

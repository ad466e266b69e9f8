/*
 * Defines the WCF message contract for the indexed search request, whose body is one
 * BatchInputProcessIndexedSearchQueryParametersDataContract.
 * BatchInputProcessIndexedSearchRequestMessageGenerated carries the body and the extension data.
 * BatchInputProcessIndexedSearchRequestMessage derives from it and repeats each constructor,
 * forwarding the argument unchanged. Callers build a message from an IRequestCaller or a
 * RequestMessageInfo, both passed on to RequestMessageDataContract, and then assign
 * QueryParameters.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class BatchInputProcessIndexedSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private BatchInputProcessIndexedSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so outside code cannot build a message without a caller or message info. It
        /// implicitly runs the base parameterless constructor.
        /// </summary>
        protected BatchInputProcessIndexedSearchRequestMessageGenerated() {
        }
        
        public BatchInputProcessIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BatchInputProcessIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Only members marked MessageBodyMember or MessageHeader become parts of a message
        /// contract, so QueryParameters is the one body part declared in this class and
        /// ExtensionData is not part of the message. It is null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BatchInputProcessIndexedSearchQueryParametersDataContract QueryParameters {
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


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class BatchInputProcessIndexedSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessIndexedSearchRequestMessageGenerated {
        
        /// <summary>
        /// Constructors are not inherited in C#, so each one is repeated here and forwards to its
        /// counterpart. A constructor added to the base class is reachable through this type only
        /// once a matching one is added here.
        /// </summary>
        protected BatchInputProcessIndexedSearchRequestMessage() {
        }
        
        public BatchInputProcessIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BatchInputProcessIndexedSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591

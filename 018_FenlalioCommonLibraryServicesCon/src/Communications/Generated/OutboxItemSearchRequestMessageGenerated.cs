/*
 * Wraps an outbox item search as a WCF message contract. The QueryParameters object travels as a
 * body member of the request, while caller and request information go through the
 * RequestMessageDataContract base constructors. The derived OutboxItemSearchRequestMessage in the
 * outer namespace repeats each constructor, since C# constructors are not inherited, and forwards
 * to this class, which forwards to the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No constructor sets it, so it stays null until a caller assigns QueryParameters after
        /// construction.
        /// </summary>
        private OutboxItemSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must build a message from an IRequestCaller or
        /// a RequestMessageInfo.
        /// </summary>
        protected OutboxItemSearchRequestMessageGenerated() : 
                base() {
        }
        
        public OutboxItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public OutboxItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public OutboxItemSearchQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class OutboxItemSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemSearchRequestMessageGenerated {

        protected OutboxItemSearchRequestMessage() : 
                base() {
        }
        
        public OutboxItemSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public OutboxItemSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

/*
 * Defines the request message that starts a global search. A ...Generated class holds one body
 * part, a GlobalSearchParametersDataContract, and a derived class only forwards the constructors.
 * A caller creates the message from an IRequestCaller or a RequestMessageInfo, both passed
 * unchanged to the RequestMessageDataContract base, and then assigns Parameters.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalSearchPerformSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; the constructors do not create a parameters object.
        /// </summary>
        private GlobalSearchParametersDataContract _parameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use a constructor that supplies caller information,
        /// while derived classes can still construct without it.
        /// </summary>
        protected GlobalSearchPerformSearchRequestMessageGenerated() {
        }
        
        public GlobalSearchPerformSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GlobalSearchPerformSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// The only body member, so the whole search definition travels inside this single
        /// parameters object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GlobalSearchParametersDataContract Parameters {
            get {
                return this._parameters;
            }
            set {
                this._parameters = value;
            }
        }
        
        /// <summary>
        /// Has no message body or header attribute, so it is not sent as a message part.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalSearchPerformSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.GlobalSearchPerformSearchRequestMessageGenerated {
        /// <summary>
        /// Each constructor forwards unchanged to the ...Generated base, and this class adds no
        /// state.
        /// </summary>
        protected GlobalSearchPerformSearchRequestMessage() {
        }
        
        public GlobalSearchPerformSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GlobalSearchPerformSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}

#pragma warning restore 1591

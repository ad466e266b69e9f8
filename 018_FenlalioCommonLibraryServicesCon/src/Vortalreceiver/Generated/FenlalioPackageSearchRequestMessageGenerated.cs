/*
 * Wraps the search parameters as a WCF message contract. QueryParameters becomes the message body
 * part, and the constructors forward a caller or request info to RequestMessageDataContract.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// MessageContractAttribute shapes the SOAP message directly, so only members marked as message
    /// body or header members go on the wire.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class FenlalioPackageSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private FenlalioPackageSearchQueryParametersDataContract _queryParameters;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create the message without a caller or request
        /// info.
        /// </summary>
        protected FenlalioPackageSearchRequestMessageGenerated() {
        }
        
        public FenlalioPackageSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public FenlalioPackageSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// A body part named after the property, so renaming QueryParameters changes the message
        /// shape.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public FenlalioPackageSearchQueryParametersDataContract QueryParameters {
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

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Gets the information of a ContentItem.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ContentItemSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Only the data contract serializer uses this, to round-trip unknown members.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null unless set; the filter values and paging live inside this one object.
        /// </summary>
        private ContentItemSearchQueryParametersDataContract _queryParametersField;
        
        /// <summary>
        /// Empty constructor.
        /// </summary>
        protected ContentItemSearchRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public ContentItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public ContentItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Gets or Sets the Query Parameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ContentItemSearchQueryParametersDataContract QueryParameters {
            // The single body member of the request.
            get {
                return this._queryParametersField;
            }
            set {
                this._queryParametersField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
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
#pragma warning restore 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    /// <summary>
    /// Represents a request for the operation 'GetUnprocessedDigestNotificationItemByPeriodicity' on the service 'DigestNotificationItemService'
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated
        /// </summary>
        protected GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated with the given request caller
        /// </summary>
        /// <param name="reqCaller">the information regarding who is calling the service</param>
        public GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Creates a new instance of GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated with the given request information
        /// </summary>
        /// <remarks>NOTE: This constructor is intended for advanced usages, thus we don't guarantee it will remain intact if the underlying service or WSDL is changed</remarks>
        /// <param name="reqInfo">advanced requester information, allows to indicate the caller unique id (for analytics purpose) and API key (for operations that require it).</param>
        public GetUnprocessedDigestNotificationItemByPeriodicityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Extension data is kept for the serializer round trip but dropped from [Serializable]
        /// copies.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The member name is spelled Periciodity, and that spelling is the wire name. Correcting
        /// it on one side only breaks the binding with the other side.
        /// </summary>
        private PericiodityDataContract _periciodity;
        
        /// <summary>
        /// Leaving this null means the flag is not supplied. Null is distinct from false, and this
        /// contract does not show how the service treats it.
        /// </summary>
        private System.Nullable<bool> _resumeDigestOnly;
        
        /// <summary>
        /// GetAuditFields is also a three-state flag: null, false or true. Default it explicitly if
        /// the service's null behaviour matters.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// MessageBodyMember sets no Order, so the body parts are ordered by the WCF message
        /// contract rules rather than by their declaration here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PericiodityDataContract Periciodity {
            get {
                return this._periciodity;
            }
            set {
                this._periciodity = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ResumeDigestOnly {
            get {
                return this._resumeDigestOnly;
            }
            set {
                this._resumeDigestOnly = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data.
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

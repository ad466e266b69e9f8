#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    
    
    /// <summary>
    /// Gets the information of a Company Counter.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CompanyCounterGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Only the data contract serializer uses this; it keeps unknown members for round trips.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Zero when the caller never sets it, since a long defaults to 0; the message contract
        /// does not mark it required.
        /// </summary>
        private long _idField;
        
        /// <summary>
        /// Nullable so the caller can leave the choice unset instead of forcing false.
        /// </summary>
        private System.Nullable<bool> _getAuditFieldsField;
        
        /// <summary>
        /// Empty constructor.
        /// </summary>
        protected CompanyCounterGetByIdRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CompanyCounterGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CompanyCounterGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            // The identifier of the counter to fetch.
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        /// <summary>
        /// Determines if the AuditFields (CreationUser, CreationDate, LastUpdateUser and LastUpdateDate) should be returned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            // Null means the caller expressed no preference; what the service then does is decided
            // by the handler.
            get {
                return this._getAuditFieldsField;
            }
            set {
                this._getAuditFieldsField = value;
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

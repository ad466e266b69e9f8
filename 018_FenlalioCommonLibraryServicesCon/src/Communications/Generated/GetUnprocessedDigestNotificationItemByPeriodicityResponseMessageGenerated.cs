namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {
    
    /// <summary>
    /// Represents a response for the operation 'GetUnprocessedDigestNotificationItemByPeriodicity' on the service 'DigestNotificationItemService'
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class GetUnprocessedDigestNotificationItemByPeriodicityResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// QueryResult is the only body part. It is null until assigned, so callers should check it
        /// before reading its items.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestNotificationItemDataContract> _queryResult;
        
        /// <summary>
        /// Information regarding the return of the operation
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestNotificationItemDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Unknown body content from a newer service version is kept here rather than
            // discarded.
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}

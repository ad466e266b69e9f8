/*
 * Defines the request message for fetching one menu configuration by its unique identifier, with
 * an optional flag asking for audit fields. As a message contract, the two body members go into
 * the message body, while the caller or request info handed to the constructors is passed to the
 * base RequestMessageDataContract. MenuConfigurationGetByUniqueIdentifierRequestMessage derives
 * from it and repeats the same three constructors.
 */
#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated {
    
    
    /// <summary>
    /// Classe MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _uniqueIdentifier;
        
        /// <summary>
        /// Three states: true, false, or null when the caller did not set it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected, so only derived types such as
        /// MenuConfigurationGetByUniqueIdentifierRequestMessage can create an instance without a
        /// caller or request info.
        /// </summary>
        protected MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands reqCaller unchanged to the base request contract; nothing else is set here.
        /// </summary>
        public MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Passes reqInfo to the base constructor; both body members start as null.
        /// </summary>
        public MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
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
